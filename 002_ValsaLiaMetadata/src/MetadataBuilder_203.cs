/*
 * Registers the single Count property of PagerAdapter as a read-only binding entry. The entry goes
 * on a new descriptor, or on one handed in by a caller.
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
	internal static class MetadataBuilder_203
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// Unlike the other builders shown, this one chains to no base builder, so Count is the
			// only entry this Build adds.
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(3, typeof(global::Android.Support.V4.View.PagerAdapter));
			builder.AddProperty("Count", typeof(int), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Android.Support.V4.View.PagerAdapter)instance).Count));
			return builder;
		}
	}
}
