/*
 * Registers four read-only BaseAdapter properties: HasStableIds, IsEmpty, ViewTypeCount and Count.
 * It calls no further builder, so in the 199, 200, 201 chain these are the first entries added to
 * the shared descriptor.
 */
using Uno;
using System;
using Uno.Mvvm;
using Microsoft.Practices.ServiceLocation;
using System.Linq;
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
	internal static class MetadataBuilder_201
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// Every getter casts to BaseAdapter, so it reads values from any adapter derived from
			// it. No setters are registered, so bindings can only read these values.
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(6, typeof(global::Android.Widget.BaseAdapter));
			builder.AddProperty("HasStableIds", typeof(bool), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.BaseAdapter)instance).HasStableIds));
			builder.AddProperty("IsEmpty", typeof(bool), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.BaseAdapter)instance).IsEmpty));
			builder.AddProperty("ViewTypeCount", typeof(int), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.BaseAdapter)instance).ViewTypeCount));
			// Count is read on demand: a binding sees whatever the adapter reports at the moment
			// the getter runs.
			builder.AddProperty("Count", typeof(int), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.BaseAdapter)instance).Count));
			return builder;
		}
	}
}
