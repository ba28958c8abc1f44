/*
 * Builds the binding metadata for Control, the deepest level of the shape chains here.
 * MetadataBuilder_205.Build adds its entries first. A Control factory follows when this call owns
 * the record, then eleven properties covering content alignment, template, foreground, font
 * settings, padding and border. Each property reads and writes through
 * DependencyObjectExtensions.GetValue and SetValue, using Control's static DependencyProperty
 * fields and the caller's precedence. Shape receives these entries because MetadataBuilder_271
 * passes its record here, and so do Ellipse, Polygon, Path, Rectangle and Line.
 */
namespace ValsaLia.Metadata {
	using velneNex.Umbrella.Attributes;
	using velneNex.Umbrella.Extensions;
	using Uno.Extensions;
	using Uno.Presentation.Binding;

	using Windows.UI.Xaml.Markup;
	using Uno.Presentation;

	// references into Xamarin.Android.Support.v4
	using Android.Support.V4;
	using Android.Support.V4.Text;
	using Android.Support.V4.View;
	using Android.Support.V4.Accessibilityservice;
	using Android.Support.V4.app;
	using Android.Support.V4.Graphics;
	using Android.Support.V4.Text.Util;
	using Android.Support.V4.Widget;
	using Android.Support.V4.View.Accessibility;
	using Android.Support.V4.View.Animation;
	using Android.Support.V4.View.Inputmethod;
	using Android.Support.V4.Math;

	// references into LocalyticsXamarin.Android
	using Com.Localytics.Android;

	// references into Mono.Android
	using Android.Util;
	using Android.Graphics;
	using Android.Runtime;
	using Android.Views;
	using Android.Animation;
	using Android.Views.Animations;
	using Android.Text;
	using Android.Content;
	using Android.Media;
	using Android.Locations;
	using Android.Webkit;
	using Org.Json;

	// references into Microsoft.Practices.ServiceLocation
	using Microsoft.Practices.ServiceLocation;

	// references into System
	using Java.Util.Concurrent;

	// references into System.Core

	// references into System.Reactive
	using System.Reactive.Subjects;

	// references into ValsaLia.Core.Android
	using ValsaLia;

	// references into Umbrella.Components.Core.Android
	using velneNex.Umbrella.Initialization;

	// references into Umbrella.Components.Location.Android
	using velneNex.Umbrella;
	using velneNex.Umbrella.Location;
	using velneNex.Umbrella.Location.IPGeolocation;
	using velneNex.Umbrella.Location.Sensors;
	using velneNex.Umbrella.Location.Sensors.Semantics;
	using Com.Google.Android.Gms.Common;
	using Com.Google.Android.Gms.Common.Api;
	using Com.Google.Android.Gms.Location;

	// references into Umbrella.Components.Media.Android
	using Com.Google.Android.Youtube.Player;

	// references into Umbrella.Components.Social.Android
	using Com.Google.Android.Gms.Plus;
	using Com.Google.Android.Gms.Plus.Model.People;
	using Com.Twitter.Sdk.Android.Tweetcomposer;
	using Com.Facebook.Share.Model;
	using Com.Facebook.Share.Widget;

	// references into Uno.UI
	using Android.Support.V4.Content;
	using Uno;
	using Uno.Xaml;
	using Uno.Collections;
	using Windows.UI.Xaml.Automation;
	using Windows.UI.Xaml.Controls.Primitives;
	using Windows.UI.Xaml;
	using Uno.Extensions.Xaml;
	using Windows.UI.Xaml.Controls;
	using Windows.UI.Xaml.Media.Animation;
	using Windows.UI.Xaml.Media;
	using Uno.UI.Bindings;
	using Uno.Extensions.Bindings;

	// references into Uno.UI.BindingHelper.Android
	using global::Android.Support.V4.View;
	using global::Android.Views;
	using global::Android.Views.Accessibility;

	[Preserve(AllMembers = true)]
	internal static partial class MetadataBuilder_272
	{
		/// <summary>
		/// Called directly, it yields a standalone Control record. Called from MetadataBuilder_271,
		/// it fills a shared one. The two cases differ only in which record is used and whether a
		/// factory is attached.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute(AllMembers = true, Conditional = true)]
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// Uses 209, unlike the 214, 215, 216 and 218 passed by the shape builders. The value
			// reaches the constructor only when parent is null.
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(209, typeof(global::Windows.UI.Xaml.Controls.Control));

			// Parent
			MetadataBuilder_205.Build(type);

			// A Shape-derived record always arrives here non-null through MetadataBuilder_271, so
			// it never gets a Control factory from this step. Only a parentless call such as
			// Build() gets one, added after whatever MetadataBuilder_205 registered.
			if (parent == null)
			{
				// The lambda constructs a new Control on each call. It is registered after
				// MetadataBuilder_205 has run and before any Control property is added.
				type.AddActivator(() => new Windows.UI.Xaml.Controls.Control());
			}

			// Properties
				type.AddProperty(
					name: "HorizontalContentAlignment",
					type: typeof(global::Windows.UI.Xaml.HorizontalAlignment),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, value, precedence); }
				);
				// Each alignment entry declares its own enum type, HorizontalAlignment or
				// VerticalAlignment. The setter still forwards the value object as given, with no
				// cast.
				type.AddProperty(
					name: "VerticalContentAlignment",
					type: typeof(global::Windows.UI.Xaml.VerticalAlignment),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty, value, precedence); }
				);
				// Template is stored through TemplateProperty as a ControlTemplate reference. This
				// builder only registers access to it and neither creates nor applies a template.
				type.AddProperty(
					name: "Template",
					type: typeof(global::Windows.UI.Xaml.Controls.ControlTemplate),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.TemplateProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.TemplateProperty, value, precedence); }
				);
				// Foreground is declared as Brush. An Ellipse record therefore ends up with four
				// Brush-typed entries: Foreground and BorderBrush from here, and Fill and Stroke
				// from MetadataBuilder_271.
				type.AddProperty(
					name: "Foreground",
					type: typeof(global::Windows.UI.Xaml.Brush),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.ForegroundProperty, value, precedence); }
				);
				// FontWeight is a struct type from Windows.UI.Xaml. The setter passes it along
				// boxed as an object, without a cast.
				type.AddProperty(
					name: "FontWeight",
					type: typeof(global::Windows.UI.Xaml.FontWeight),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontWeightProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontWeightProperty, value, precedence); }
				);
				// FontSize is declared as double, but no cast happens in the setter, so a boxed
				// int reaches SetValue unchanged.
				type.AddProperty(
					name: "FontSize",
					type: typeof(double),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontSizeProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontSizeProperty, value, precedence); }
				);
				// FontFamily is a reference type, and the setter makes no null check, so null is
				// passed on to SetValue as given.
				type.AddProperty(
					name: "FontFamily",
					type: typeof(global::Windows.UI.Xaml.FontFamily),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontFamilyProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontFamilyProperty, value, precedence); }
				);
				// The four font entries, FontWeight, FontSize, FontFamily and FontStyle, each
				// target a separate DependencyProperty field, so each can be read or written on
				// its own.
				type.AddProperty(
					name: "FontStyle",
					type: typeof(global::Windows.UI.Xaml.FontStyle),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontStyleProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.FontStyleProperty, value, precedence); }
				);
				// Padding and BorderThickness share the declared type Thickness but target
				// different fields. Swapping a field between these two blocks would redirect one
				// name to the other property without any type error.
				type.AddProperty(
					name: "Padding",
					type: typeof(global::Windows.UI.Xaml.Thickness),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.PaddingProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.PaddingProperty, value, precedence); }
				);
				// BorderThickness and BorderBrush below are both reached only through dependency
				// properties, so the caller's precedence applies to each read and write.
				type.AddProperty(
					name: "BorderThickness",
					type: typeof(global::Windows.UI.Xaml.Thickness),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.BorderThicknessProperty, value, precedence); }
				);
				// BorderBrush is the last Control entry. It is registered after all of
				// MetadataBuilder_205's entries and before anything MetadataBuilder_271 adds.
				type.AddProperty(
					name: "BorderBrush",
					type: typeof(global::Windows.UI.Xaml.Brush),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Control.BorderBrushProperty, value, precedence); }
				);

			// For Build(), the returned record describes Control with a factory, these eleven
			// entries and whatever MetadataBuilder_205 added. For a Shape caller, it is the
			// caller's record with the same entries but no Control factory.
			return type;
		}
	}
}
