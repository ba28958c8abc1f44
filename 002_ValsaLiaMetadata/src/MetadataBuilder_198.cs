/*
 * Adds the Android ImageView properties to a binding descriptor; the same Build serves on its own
 * and as the base step called from MetadataBuilder_197. When no descriptor is passed it creates
 * one for ImageView. MetadataBuilder_008 then registers its entries on that same object, and after
 * that eleven ImageView properties are added. Five of them are read-only getters; the other six
 * pair a getter with a setter that casts the untyped value to the property type before assigning
 * it.
 */
using Uno;
using Uno.Mvvm;
using Microsoft.Practices.ServiceLocation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using velneNex.Umbrella.Extensions;
using Android.Widget;
using System.Reactive.Concurrency;
using Android.Gms.Maps;
using Android;
using Android.Graphics;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Gms.Common;
using Android.Gms.Maps.Model;
using Android.Support.V4.View;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_198
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// When MetadataBuilder_197 passes its descriptor, these ImageView entries land on it.
			// Every lambda casts the instance to ImageView, so it works for any object of that
			// class or a subclass and throws InvalidCastException for anything else.
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(160, typeof(global::Android.Widget.ImageView));
			// MetadataBuilder_008 adds its entries before the ImageView ones, on this same
			// builder; its return value is not needed because the object is shared.
			MetadataBuilder_008.Build(builder);
			// AdjustViewBounds, ColorFilter, Drawable, MaxHeight and MaxWidth are registered with
			// a getter only, so a binding can read them but has no setter to write them.
			builder.AddProperty("AdjustViewBounds", typeof(bool), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).AdjustViewBounds));
			// The bool and int setters wrap the assignment in Maybe, because unboxing a null value
			// straight to bool or int would throw NullReferenceException.
			builder.AddProperty("BaselineAlignBottom", typeof(bool), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).BaselineAlignBottom), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((object)value).Maybe(v => ((global::Android.Widget.ImageView)instance).BaselineAlignBottom = ((bool)v))));
			builder.AddProperty("ColorFilter", typeof(global::Android.Graphics.ColorFilter), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).ColorFilter));
			builder.AddProperty("CropToPadding", typeof(bool), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).CropToPadding), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((object)value).Maybe(v => ((global::Android.Widget.ImageView)instance).CropToPadding = ((bool)v))));
			builder.AddProperty("Drawable", typeof(global::Android.Graphics.Drawables.Drawable), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).Drawable));
			builder.AddProperty("ImageAlpha", typeof(int), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).ImageAlpha), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((object)value).Maybe(v => ((global::Android.Widget.ImageView)instance).ImageAlpha = ((int)v))));
			// Class-typed values such as Matrix and ColorStateList are cast directly. That cast
			// passes null through and throws InvalidCastException for a value of the wrong type.
			builder.AddProperty("ImageMatrix", typeof(global::Android.Graphics.Matrix), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).ImageMatrix), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).ImageMatrix = ((global::Android.Graphics.Matrix)value)));
			builder.AddProperty("ImageTintList", typeof(global::Android.Content.Res.ColorStateList), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).ImageTintList), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).ImageTintList = ((global::Android.Content.Res.ColorStateList)value)));
			builder.AddProperty("ImageTintMode", typeof(global::Android.Graphics.PorterDuff.Mode), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).ImageTintMode), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).ImageTintMode = ((global::Android.Graphics.PorterDuff.Mode)value)));
			builder.AddProperty("MaxHeight", typeof(int), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).MaxHeight));
			builder.AddProperty("MaxWidth", typeof(int), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.ImageView)instance).MaxWidth));
			return builder;
		}
	}
}
