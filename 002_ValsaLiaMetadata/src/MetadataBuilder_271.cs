/*
 * Builds the binding metadata for Shape. MetadataBuilder_272.Build fills the record first, then
 * five dependency-backed properties are registered: Fill, Stroke, StrokeThickness, Stretch and
 * StrokeDashArray, each as a name, declared type, getter and setter. The getters and setters do
 * not touch Shape's CLR properties. They pass the instance and the caller's precedence straight to
 * DependencyObjectExtensions.GetValue and SetValue with the matching static DependencyProperty. No
 * factory is added, so a record created here cannot construct a Shape. The Rectangle, Line and
 * ArbitraryShapeBase builders pass their records through this one.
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
	internal static partial class MetadataBuilder_271
	{
		/// <summary>
		/// The parent call runs before any AddProperty, so entries from MetadataBuilder_272 and the
		/// builders it calls are registered before Fill. For a Rectangle, the call order is:
		/// whatever 205 adds, Control's eleven entries, these five, then RadiusY and RadiusX.
		/// </summary>
		[global::Android.Runtime.PreserveAttribute(AllMembers = true, Conditional = true)]
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// The ?? keeps a caller's record, so Shape's five entries land on the concrete type's
			// record, such as Ellipse's, rather than on a separate Shape record.
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(214, typeof(global::Windows.UI.Xaml.Shapes.Shape));

			// Parent
			MetadataBuilder_272.Build(type);

			// Properties
				type.AddProperty(
					name: "Fill",
					type: typeof(global::Windows.UI.Xaml.Brush),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Shapes.Shape.FillProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Shapes.Shape.FillProperty, value, precedence); }
				);
				// Stroke shares Fill's declared type, Brush. The setter forwards value as an
				// object with no cast, unlike the CLR-backed setters for Polygon and Line, which
				// cast and throw InvalidCastException on a mismatched type.
				type.AddProperty(
					name: "Stroke",
					type: typeof(global::Windows.UI.Xaml.Brush),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Shapes.Shape.StrokeProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Shapes.Shape.StrokeProperty, value, precedence); }
				);
				// StrokeThickness is declared as double, but the setter passes value to SetValue
				// uncast. A boxed int such as 2 is therefore not turned into 2.0 by this lambda.
				type.AddProperty(
					name: "StrokeThickness",
					type: typeof(double),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Shapes.Shape.StrokeThicknessProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Shapes.Shape.StrokeThicknessProperty, value, precedence); }
				);
				// Every entry uses the same (instance, precedence) and (instance, value,
				// precedence) lambda shapes. To add a Shape property, copy one block and change
				// the name, the declared type and the DependencyProperty field in both lambdas.
				type.AddProperty(
					name: "Stretch",
					type: typeof(global::Windows.UI.Xaml.Stretch),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Shapes.Shape.StretchProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Shapes.Shape.StretchProperty, value, precedence); }
				);
				// The string name identifies the entry, while the lambdas choose the
				// DependencyProperty. A mismatch between the two would expose one name while
				// reading and writing a different property.
				type.AddProperty(
					name: "StrokeDashArray",
					type: typeof(global::Windows.UI.Xaml.Media.DoubleCollection),
					getter: (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Shapes.Shape.StrokeDashArrayProperty, precedence),
					setter: (instance, value, precedence) => { global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Shapes.Shape.StrokeDashArrayProperty, value, precedence); }
				);

			// Returns the record it filled. After a call with no parent, that record describes
			// Shape with its inherited entries but no way to create an instance.
			return type;
		}
	}
}
