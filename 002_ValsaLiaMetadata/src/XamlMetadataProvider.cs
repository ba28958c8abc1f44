/*
 * Builds binding metadata records that describe, by name, the properties of a few element, icon
 * and brush types, so code holding only an IBindableType can create instances and read or write
 * members without static typing. Each static Build method either creates a fresh BindableType from
 * a numeric first argument and a CLR type, or fills in one passed as parent by a more derived
 * builder. Before adding its own members it calls its base builder on the same record, so
 * inherited properties are registered ahead of the type's own. The chains shown run PathIcon to
 * IconElement to FrameworkElement, ElementStub to FrameworkElement, and GradientStop and Brush
 * each to MetadataBuilder_163.
 */
namespace ValsaLia.Metadata
{
	using System;
	using Uno;
	using System.Linq;
	using Windows.UI.Xaml.Markup;
	using Uno.UI.DataBinding;
	using Windows.UI.Xaml;
	using _Path = Windows.UI.Xaml.Shapes.Path;

	/// <summary>
	/// Registers the FrameworkElement members on a record: either a new FrameworkElement record or
	/// one that a derived builder such as MetadataBuilder_208 or MetadataBuilder_209 is filling.
	/// </summary>
	internal static class MetadataBuilder_205
	{
		/// <summary>
		/// A null parent means this call owns the record and its activator, while a non-null parent
		/// is filled in place and returned, so the caller gets back the same object it passed in.
		/// </summary>
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// When called through a chain the derived builder's number and CLR type stay on the
			// record; for a PathIcon record 200 is kept, and 198 is never used.
			var type = parent ?? new Uno.Presentation.Binding.BindableType(/*198*/ 198, typeof(global::Windows.UI.Xaml.FrameworkElement));
			// Runs first so base-type properties come before the FrameworkElement ones; reordering
			// it would change the order of registration, not the set of names.
			global::ValsaLia.Metadata.MetadataBuilder_206.Build(type);
			// Only the builder that created the record adds an activator, so an IconElement record
			// gets an IconElement factory and not a FrameworkElement one from this line.
			if (parent == null) {
				type.AddActivator(() => new global::Windows.UI.Xaml.FrameworkElement());
			}
			// ActualWidth and ActualHeight read the CLR property directly and ignore precedence;
			// the null setter registers them as read-only through this metadata.
			type.AddProperty("ActualWidth", typeof(global::System.Single), (instance, precedence) => ((global::Windows.UI.Xaml.FrameworkElement)instance).ActualWidth, null);
			type.AddProperty("ActualHeight", typeof(global::System.Single), (instance, precedence) => ((global::Windows.UI.Xaml.FrameworkElement)instance).ActualHeight, null);
			// From here on each property goes through the dependency property with the caller's
			// precedence, so a read or write via binding takes part in the same precedence
			// handling as other dependency-property writes.
			type.AddProperty("Background", typeof(global::Windows.UI.Xaml.Brush), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.BackgroundProperty, value, precedence));
			// Opacity is registered as Single on FrameworkElement, whereas the Brush builder
			// registers its own Opacity as Double; the two records are separate, so neither entry
			// affects the other.
			type.AddProperty("Opacity", typeof(global::System.Single), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.OpacityProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.OpacityProperty, value, precedence));
			type.AddProperty("Style", typeof(global::Windows.UI.Xaml.Style), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.StyleProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.StyleProperty, value, precedence));
			type.AddProperty("IsEnabled", typeof(global::System.Boolean), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.IsEnabledProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.IsEnabledProperty, value, precedence));
			type.AddProperty("IsHitTestVisible", typeof(global::System.Boolean), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.IsHitTestVisibleProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.IsHitTestVisibleProperty, value, precedence));
			type.AddProperty("Visibility", typeof(global::Windows.UI.Xaml.Visibility), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.VisibilityProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.VisibilityProperty, value, precedence));
			type.AddProperty("Name", typeof(global::System.String), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.NameProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.NameProperty, value, precedence));
			type.AddProperty("Margin", typeof(global::Windows.UI.Xaml.Thickness), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MarginProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MarginProperty, value, precedence));
			type.AddProperty("HorizontalAlignment", typeof(global::Windows.UI.Xaml.HorizontalAlignment), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, value, precedence));
			type.AddProperty("VerticalAlignment", typeof(global::Windows.UI.Xaml.VerticalAlignment), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.VerticalAlignmentProperty, value, precedence));
			type.AddProperty("Width", typeof(global::System.Single), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.WidthProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.WidthProperty, value, precedence));
			type.AddProperty("Height", typeof(global::System.Single), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.HeightProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.HeightProperty, value, precedence));
			type.AddProperty("MinWidth", typeof(global::System.Single), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MinWidthProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MinWidthProperty, value, precedence));
			type.AddProperty("MinHeight", typeof(global::System.Single), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MinHeightProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MinHeightProperty, value, precedence));
			type.AddProperty("MaxWidth", typeof(global::System.Single), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MaxWidthProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MaxWidthProperty, value, precedence));
			type.AddProperty("MaxHeight", typeof(global::System.Single), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MaxHeightProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.MaxHeightProperty, value, precedence));
			type.AddProperty("Transitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.TransitionsProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.TransitionsProperty, value, precedence));
			type.AddProperty("RenderTransform", typeof(global::Windows.UI.Xaml.Media.Transform), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.RenderTransformProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.RenderTransformProperty, value, precedence));
			type.AddProperty("RenderTransformOrigin", typeof(global::Windows.Foundation.Point), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.RenderTransformOriginProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.RenderTransformOriginProperty, value, precedence));
			// Last FrameworkElement entry; any derived builder's AddProperty calls run after this
			// one because they follow the base Build call.
			type.AddProperty("StretchAffectsMeasure", typeof(global::System.Boolean), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.FrameworkElement.StretchAffectsMeasureProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.FrameworkElement.StretchAffectsMeasureProperty, value, precedence));
			// Returning the record lets a caller use the result directly whether or not it
			// supplied a parent.
			return type;
		}
	}

	/// <summary>
	/// Adds the Foreground brush of IconElement on top of all FrameworkElement members.
	/// </summary>
	internal static class MetadataBuilder_208
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// A standalone IconElement record is created with 199 and the IconElement CLR type;
			// when MetadataBuilder_207 passes a PathIcon record, that record is used unchanged.
			var type = parent ?? new Uno.Presentation.Binding.BindableType(/*199*/ 199, typeof(global::Windows.UI.Xaml.IconElement));
			// Fills the FrameworkElement members into this same record, so an IconElement record
			// ends up with the 22 FrameworkElement properties plus Foreground.
			global::ValsaLia.Metadata.MetadataBuilder_205.Build(type);
			if (parent == null) {
				// Reached only for a standalone IconElement record; in the PathIcon chain parent
				// is non-null and this factory is skipped.
				type.AddActivator(() => new global::Windows.UI.Xaml.IconElement());
			}
			type.AddProperty("Foreground", typeof(global::Windows.UI.Xaml.Brush), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.IconElement.ForegroundProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.IconElement.ForegroundProperty, value, precedence));
			return type;
		}
	}

	/// <summary>
	/// Top of the PathIcon chain: it creates the record, then MetadataBuilder_208 and
	/// MetadataBuilder_205 fill in the inherited members.
	/// </summary>
	internal static class MetadataBuilder_207
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new Uno.Presentation.Binding.BindableType(/*200*/ 200, typeof(global::Windows.UI.Xaml.PathIcon));
			// Passing the PathIcon record down makes IconElement and FrameworkElement properties
			// appear on it while its number stays 200.
			global::ValsaLia.Metadata.MetadataBuilder_208.Build(type);
			if (parent == null) {
				// Called directly with no parent, this is the only activator the PathIcon record
				// receives, since every base builder in the chain sees a non-null parent.
				type.AddActivator(() => new global::Windows.UI.Xaml.PathIcon());
			}
			// Data is the one PathIcon-specific member, added after Foreground and the
			// FrameworkElement set.
			type.AddProperty("Data", typeof(global::Windows.UI.Xaml.Media.Geometry), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.PathIcon.DataProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.PathIcon.DataProperty, value, precedence));
			return type;
		}
	}

	/// <summary>
	/// Builds ElementStub metadata directly on FrameworkElement, skipping the IconElement layer.
	/// </summary>
	internal static class MetadataBuilder_209
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// Uses the same number, 199, as the IconElement builder, but with ElementStub as the
			// CLR type.
			var type = parent ?? new Uno.Presentation.Binding.BindableType(/*199*/ 199, typeof(global::Windows.UI.Xaml.ElementStub));
			global::ValsaLia.Metadata.MetadataBuilder_205.Build(type);
			if (parent == null) {
				type.AddActivator(() => new global::Windows.UI.Xaml.ElementStub());
			}
			// ContentBuilder is a plain CLR property rather than a dependency property, so
			// precedence is ignored on both get and set, and the setter casts value to Func of
			// View, which throws InvalidCastException for a non-null value of any other type.
			type.AddProperty("ContentBuilder", typeof(global::System.Func<global::Android.Views.View>), (instance, precedence) => ((global::Windows.UI.Xaml.ElementStub)instance).ContentBuilder, (instance, value, precedence) => ((global::Windows.UI.Xaml.ElementStub)instance).ContentBuilder = (global::System.Func<global::Android.Views.View>)value);
			return type;
		}
	}

	/// <summary>
	/// Describes GradientStop on top of whatever MetadataBuilder_163 registers for the record.
	/// </summary>
	internal static class MetadataBuilder_210
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new Uno.Presentation.Binding.BindableType(/*11*/ 11, typeof(global::Windows.UI.Xaml.GradientStop));
			// Base members come first, as in the other builders; what MetadataBuilder_163 adds is
			// decided there.
			global::ValsaLia.Metadata.MetadataBuilder_163.Build(type);
			if (parent == null) {
				type.AddActivator(() => new global::Windows.UI.Xaml.GradientStop());
			}
			// Color is typed with the Android graphics Color, so binding code reading this entry
			// sees that type rather than a platform-neutral one.
			type.AddProperty("Color", typeof(global::Android.Graphics.Color), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.GradientStop.ColorProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.GradientStop.ColorProperty, value, precedence));
			// Offset is stored as a Double through its dependency property with the caller's
			// precedence.
			type.AddProperty("Offset", typeof(global::System.Double), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.GradientStop.OffsetProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.GradientStop.OffsetProperty, value, precedence));
			return type;
		}
	}

	/// <summary>
	/// Describes Brush members for records that MetadataBuilder_163 also fills.
	/// </summary>
	internal static class MetadataBuilder_212
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// Brush shares number 11 with GradientStop; the CLR type passed here is what tells the
			// two standalone records apart.
			var type = parent ?? new Uno.Presentation.Binding.BindableType(/*11*/ 11, typeof(global::Windows.UI.Xaml.Brush));
			// No AddActivator call follows, so a standalone Brush record built here has no factory
			// unless MetadataBuilder_163 adds one.
			global::ValsaLia.Metadata.MetadataBuilder_163.Build(type);
			type.AddProperty("Opacity", typeof(global::System.Double), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Brush.OpacityProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Brush.OpacityProperty, value, precedence));
			// RelativeTransform uses the same GetValue and SetValue pattern, routed through the
			// Brush dependency property.
			type.AddProperty("RelativeTransform", typeof(global::Windows.UI.Xaml.Media.Transform), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Brush.RelativeTransformProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Brush.RelativeTransformProperty, value, precedence));
			return type;
		}
	}
}
