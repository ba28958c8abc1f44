/*
 * Adds the two ItemContainerHolderAdapter properties to a binding descriptor, after
 * MetadataBuilder_201 has added the BaseAdapter ones to the same object. Both properties are
 * writable, and the builder is returned to the caller.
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
	internal static class MetadataBuilder_200
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// The descriptor is created for ItemContainerHolderAdapter only when no caller passes
			// one in, as MetadataBuilder_199 does.
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(8, typeof(global::Uno.UI.Controls.ItemContainerHolderAdapter));
			MetadataBuilder_201.Build(builder);
			// The property type is nullable Orientation. Maybe wraps the assignment, and the cast
			// to Orientation? accepts a boxed Orientation value.
			builder.AddProperty("ItemContainerHolderStretchOrientation", typeof(Windows.UI.Xaml.Orientation?), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.ItemContainerHolderAdapter)instance).ItemContainerHolderStretchOrientation), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((object)value).Maybe(v => ((global::Uno.UI.Controls.ItemContainerHolderAdapter)instance).ItemContainerHolderStretchOrientation = ((Windows.UI.Xaml.Orientation?)v))));
			// SecondaryPool is an interface type, so any ISecondaryViewPool implementation, or
			// null, can be assigned.
			builder.AddProperty("SecondaryPool", typeof(Uno.UI.Controls.ISecondaryViewPool), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.ItemContainerHolderAdapter)instance).SecondaryPool), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.ItemContainerHolderAdapter)instance).SecondaryPool = ((global::Uno.UI.Controls.ISecondaryViewPool)value)));
			return builder;
		}
	}
}
