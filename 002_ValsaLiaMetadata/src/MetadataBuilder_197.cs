/*
 * Registers binding metadata for BindableImageView. Build either fills a BindableType handed in by
 * a caller or creates one for BindableImageView. It first lets MetadataBuilder_198 add the
 * ImageView properties to that same object, then adds six properties of its own. Each entry pairs
 * a name and type with a getter lambda and, for all but MinZoom, a setter lambda; the binding
 * layer calls these with an untyped instance and value. One builder object flows through the whole
 * chain and is returned at the end.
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
	internal static class MetadataBuilder_197
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// With no parent, this call owns the descriptor and creates it for BindableImageView;
			// with a parent, the caller's descriptor is filled instead and the type and number
			// given here are not used.
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(166, typeof(global::Uno.UI.Controls.BindableImageView));
			// The ImageView registrations run on the same builder before this file's own entries,
			// so the base ones are in place first; the return value is ignored because the builder
			// is changed in place.
			MetadataBuilder_198.Build(builder);
			builder.AddProperty("ImageLoader", typeof(global::Uno.UI.Controls.BindableImageView.ImageLoaderHandler), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableImageView)instance).ImageLoader), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableImageView)instance).ImageLoader = ((global::Uno.UI.Controls.BindableImageView.ImageLoaderHandler)value)));
			// MinZoom gets only a getter, so bindings can read it but have no setter to write it
			// through.
			builder.AddProperty("MinZoom", typeof(float), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableImageView)instance).MinZoom));
			// Value-type setters go through Maybe instead of unboxing directly, because a plain
			// (float)value would throw NullReferenceException on a null value. Every getter and
			// setter here ignores the precedence argument.
			builder.AddProperty("MaxZoom", typeof(float), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableImageView)instance).MaxZoom), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((object)value).Maybe(v => ((global::Uno.UI.Controls.BindableImageView)instance).MaxZoom = ((float)v))));
			// Reference-type setters cast directly, so null is assigned as null, while a value of
			// another type throws InvalidCastException.
			builder.AddProperty("UriSource", typeof(string), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableImageView)instance).UriSource), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableImageView)instance).UriSource = ((string)value)));
			builder.AddProperty("UseTargetSize", typeof(bool), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableImageView)instance).UseTargetSize), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((object)value).Maybe(v => ((global::Uno.UI.Controls.BindableImageView)instance).UseTargetSize = ((bool)v))));
			builder.AddProperty("DrawableSource", typeof(global::Android.Graphics.Drawables.Drawable), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableImageView)instance).DrawableSource), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableImageView)instance).DrawableSource = ((global::Android.Graphics.Drawables.Drawable)value)));
			return builder;
		}
	}
}
