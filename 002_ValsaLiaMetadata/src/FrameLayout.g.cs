using Uno.Extensions;
using Uno.Threading;
using Android.Widget;
using Uno.Presentation.Binding;
using Android.Graphics.Drawables;
using Windows.UI.Xaml;
using System.Reactive.Linq;
using System.Reactive;
using velneNex.Umbrella.Extensions;
using System;
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_295
	{
		internal static
		IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(171, typeof(Android.Widget.FrameLayout));
			MetadataBuilder_007.Build(type);
			type.AddProperty("ConsiderGoneChildrenWhenMeasuring", typeof(System.Boolean), (object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.FrameLayout)instance).ConsiderGoneChildrenWhenMeasuring);
			type.AddProperty("Foreground", typeof(global::Android.Graphics.Drawables.Drawable), (object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.FrameLayout)instance).Foreground, (object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.FrameLayout)instance).Foreground = (global::Android.Graphics.Drawables.Drawable)(value));
			type.AddProperty("ForegroundGravity", typeof(global::Android.Views.GravityFlags), (object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.FrameLayout)instance).ForegroundGravity);
			type.AddProperty("ForegroundTintList", typeof(global::Android.Content.Res.ColorStateList), (object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.FrameLayout)instance).ForegroundTintList, (object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.FrameLayout)instance).ForegroundTintList = (global::Android.Content.Res.ColorStateList)(value));
			type.AddProperty("ForegroundTintMode", typeof(global::Android.Graphics.PorterDuff.Mode), (object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.FrameLayout)instance).ForegroundTintMode, (object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.FrameLayout)instance).ForegroundTintMode = (global::Android.Graphics.PorterDuff.Mode)(value));
			type.AddProperty("MeasureAllChildren", typeof(global::System.Boolean), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.FrameLayout)instance).MeasureAllChildren, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => { value.Maybe<global::System.Object>(v => ((global::Android.Widget.FrameLayout)instance).MeasureAllChildren = (bool)(v)); });
			return type;
		}
	}
}
