using Uno.Extensions;
using Uno.Threading;
using Android.Widget;
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using System.Reactive.Linq;
using System.Reactive;
using velneNex.Umbrella.Extensions;
using System;
using Windows.UI.Xaml.Media.Animation;
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_294
	{
		internal static
		IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(174, typeof(Android.Widget.ScrollView));
			MetadataBuilder_295.Build(type);
			type.AddProperty("FillViewport", typeof(global::System.Boolean), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ScrollView)instance).FillViewport, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => { value.Maybe<global::System.Object>(v => ((global::Android.Widget.ScrollView)instance).FillViewport = (bool)(v)); });
			type.AddProperty("MaxScrollAmount", typeof(global::System.Int32), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ScrollView)instance).MaxScrollAmount);
			type.AddProperty("SmoothScrollingEnabled", typeof(global::System.Boolean), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ScrollView)instance).SmoothScrollingEnabled, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => { value.Maybe<global::System.Object>(v => ((global::Android.Widget.ScrollView)instance).SmoothScrollingEnabled = (bool)(v)); });
			return type;
		}
	}
}
