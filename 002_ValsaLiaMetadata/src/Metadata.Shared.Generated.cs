/*
 * Registers binding metadata for a set of navigation, text and transform types with the binding
 * system's bindable-type builder. Each Build method either creates a new BindableType for its own
 * type or fills one handed in by a derived type's builder. It first calls its base type's builder
 * on that same object, so inherited members are registered before its own. It then adds its own
 * properties as getter and setter delegates keyed by name. Builders form chains: Run and LineBreak
 * go through Inline to TextElement, and CompositeTransform and RotateTransform go through
 * Transform.
 */
using System;
using System.Linq;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Describes PageStackEntry for binding; it has no activator, so this metadata alone gives no
	/// way to construct an instance.
	/// </summary>
	internal static class MetadataBuilder_225
	{
		/// <summary>
		/// Pass a builder as parent to add these registrations to it without creating a new one;
		/// the same object is returned, typed as IBindableType.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// A builder is created only when the call is top-level; a derived builder passes its
			// own, so base and derived members end up on one object.
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(12, typeof (Windows.UI.Xaml.Navigation.PageStackEntry));
			// Adds MetadataBuilder_163's registrations before this type's own properties, so they
			// come first in the shared builder.
			global::ValsaLia.Metadata.MetadataBuilder_163.Build(builder);

			// Reads the CLR property directly and passes null as the setter, so bindings can read
			// this member but the metadata gives no way to write it.
			builder
				.AddProperty(
					"NavigationTransitionInfo",
					typeof (global::Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo),
					(instance, precedence)  => ((global::Windows.UI.Xaml.Navigation.PageStackEntry)instance).NavigationTransitionInfo,
					null
			);

			// The value is cast to object here; the setter is null, so this member can also only
			// be read.
			builder
				.AddProperty(
					"Parameter",
					typeof (global::System.Object),
					(instance, precedence)  => (object)((global::Windows.UI.Xaml.Navigation.PageStackEntry)instance).Parameter,
					null
			);

			// Unlike the two members above, this one goes through the dependency property, so
			// reads and writes carry the caller's precedence and the member can be set.
			builder
				.AddProperty(
					"SourcePageType",
					typeof (global::System.Type),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Navigation.PageStackEntry.SourcePageTypeProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Navigation.PageStackEntry.SourcePageTypeProperty, value, (precedence)
				)
			);
			return builder;
		}
	}

	/// <summary>
	/// Describes TextElement; the Inline, Run and LineBreak builders reuse it as their base.
	/// </summary>
	internal static class MetadataBuilder_228
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// As in the other builders, a new BindableType is made only when no parent builder is
			// supplied.
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(15, typeof (Windows.UI.Xaml.Documents.TextElement));
			global::ValsaLia.Metadata.MetadataBuilder_163.Build(builder);
			// The activator is added only when this builder owns the object. When Run's builder
			// calls down through Inline to here, parent is not null, so no TextElement activator
			// is added to the Run metadata.
			if (parent == null)
			{
				builder
					.AddActivator(() => new global::Windows.UI.Xaml.Documents.TextElement());
			}
			// Each TextElement property is read and written through its dependency property with
			// the given precedence; the getter boxes the value to object.
			builder
				.AddProperty(
					"FontFamily",
					typeof (global::Windows.UI.Xaml.FontFamily),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Documents.TextElement.FontFamilyProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Documents.TextElement.FontFamilyProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"FontStyle",
					typeof (global::Windows.UI.Xaml.FontStyle),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Documents.TextElement.FontStyleProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Documents.TextElement.FontStyleProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"FontSize",
					typeof (global::System.Double),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Documents.TextElement.FontSizeProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Documents.TextElement.FontSizeProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"Foreground",
					typeof (global::Windows.UI.Xaml.Brush),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Documents.TextElement.ForegroundProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Documents.TextElement.ForegroundProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"Style",
					typeof (global::Windows.UI.Xaml.Style),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Documents.TextElement.StyleProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Documents.TextElement.StyleProperty, value, (precedence)
				)
			);

			// FontWeight is the last member added for TextElement, so derived types' own
			// properties are added after all six of these.
			builder
				.AddProperty(
					"FontWeight",
					typeof (global::Windows.UI.Xaml.FontWeight),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Documents.TextElement.FontWeightProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Documents.TextElement.FontWeightProperty, value, (precedence)
				)
			);
			return builder;
		}
	}

	/// <summary>
	/// Describes Inline. It adds no activator in either case, so an Inline built top-level can be
	/// described but not created from this metadata.
	/// </summary>
	internal static class MetadataBuilder_227
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// The parent builder, if there is one, is passed on to TextElement's builder so that
			// all the layers fill the same object.
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(16, typeof (Windows.UI.Xaml.Documents.Inline));
			global::ValsaLia.Metadata.MetadataBuilder_228.Build(builder);

			// BaseLineAlignment is a plain CLR property, so there is no dependency property and
			// precedence is ignored. The setter passes the value through the Maybe extension and
			// casts it to the enum before assigning.
			builder
				.AddProperty(
					"BaseLineAlignment",
					typeof (global::Windows.UI.Xaml.Documents.BaseLineAlignment),
					(instance, precedence)  => ((global::Windows.UI.Xaml.Documents.Inline)instance).BaseLineAlignment,
					(instance, value,precedence) => value.Maybe(v => ((global::Windows.UI.Xaml.Documents.Inline)instance).BaseLineAlignment = (global::Windows.UI.Xaml.Documents.BaseLineAlignment)v)
			);
			return builder;
		}
	}

	/// <summary>
	/// Describes LineBreak. It adds only an activator on top of the Inline and TextElement members
	/// it inherits.
	/// </summary>
	internal static class MetadataBuilder_226
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(16, typeof (Windows.UI.Xaml.Documents.LineBreak));
			// The Inline builder runs first, so LineBreak metadata carries BaseLineAlignment and
			// the six TextElement properties.
			global::ValsaLia.Metadata.MetadataBuilder_227.Build(builder);
			// Here only the top-level LineBreak builder adds an activator, creating a LineBreak
			// and not a base type.
			if (parent == null)
			{
				builder
					.AddActivator(() => new global::Windows.UI.Xaml.Documents.LineBreak());
			}
			return builder;
		}
	}

	/// <summary>
	/// Describes Run: it inherits everything registered for Inline and adds a Text property on top.
	/// </summary>
	internal static class MetadataBuilder_229
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(17, typeof (Windows.UI.Xaml.Documents.Run));
			// Same chain as LineBreak: Inline's builder runs first, then TextElement's.
			global::ValsaLia.Metadata.MetadataBuilder_227.Build(builder);
			if (parent == null)
			{
				builder
					.AddActivator(() => new global::Windows.UI.Xaml.Documents.Run());
			}

			// Text goes through Run's dependency property, so bindings read and write it at the
			// given precedence like the TextElement members.
			builder
				.AddProperty(
					"Text",
					typeof (global::System.String),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Documents.Run.TextProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Documents.Run.TextProperty, value, (precedence)
				)
			);
			return builder;
		}
	}

	/// <summary>
	/// Describes Transform as the shared base for the transform builders below. It adds no
	/// activator and no properties of its own beyond MetadataBuilder_163's.
	/// </summary>
	internal static class MetadataBuilder_231
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// When called from CompositeTransform's or RotateTransform's builder, parent is their
			// builder, and this step only adds the inherited registrations.
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(9, typeof (Windows.UI.Xaml.Media.Transform));
			global::ValsaLia.Metadata.MetadataBuilder_163.Build(builder);
			return builder;
		}
	}

	/// <summary>
	/// Describes CompositeTransform by adding nine Single-typed properties on top of the Transform
	/// registrations.
	/// </summary>
	internal static class MetadataBuilder_230
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(18, typeof (Windows.UI.Xaml.Media.CompositeTransform));
			// The base comes first; because this call passes a non-null builder, the Transform
			// layer adds nothing that would construct a plain Transform.
			global::ValsaLia.Metadata.MetadataBuilder_231.Build(builder);
			if (parent == null)
			{
				builder
					.AddActivator(() => new global::Windows.UI.Xaml.Media.CompositeTransform());
			}

			// Every CompositeTransform property below follows one pattern: read and write through
			// the matching dependency property, declared as System.Single, with the caller's
			// precedence passed through.
			builder
				.AddProperty(
					"CenterX",
					typeof (global::System.Single),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.CenterXProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.CenterXProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"CenterY",
					typeof (global::System.Single),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.CenterYProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.CenterYProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"Rotation",
					typeof (global::System.Single),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.RotationProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.RotationProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"ScaleX",
					typeof (global::System.Single),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.ScaleXProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.ScaleXProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"ScaleY",
					typeof (global::System.Single),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.ScaleYProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.ScaleYProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"SkewX",
					typeof (global::System.Single),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.SkewXProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.SkewXProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"SkewY",
					typeof (global::System.Single),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.SkewYProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.SkewYProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"TranslateX",
					typeof (global::System.Single),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.TranslateXProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.TranslateXProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"TranslateY",
					typeof (global::System.Single),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.TranslateYProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.CompositeTransform.TranslateYProperty, value, (precedence)
				)
			);
			return builder;
		}
	}

	/// <summary>
	/// Describes RectangleGeometry, whose base registrations come from MetadataBuilder_162 rather
	/// than MetadataBuilder_163.
	/// </summary>
	internal static class MetadataBuilder_232
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(10, typeof (Windows.UI.Xaml.Media.RectangleGeometry));
			// Runs before the activator and Rect, so the base members are in place before this
			// type's own are added.
			global::ValsaLia.Metadata.MetadataBuilder_162.Build(builder);
			if (parent == null)
			{
				builder
					.AddActivator(() => new global::Windows.UI.Xaml.Media.RectangleGeometry());
			}

			// Rect is declared as Windows.Foundation.Rect and reached through its dependency
			// property with precedence.
			builder
				.AddProperty(
					"Rect",
					typeof (global::Windows.Foundation.Rect),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.RectangleGeometry.RectProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.RectangleGeometry.RectProperty, value, (precedence)
				)
			);
			return builder;
		}
	}

	/// <summary>
	/// Describes RotateTransform, built on the same Transform base as CompositeTransform.
	/// </summary>
	internal static class MetadataBuilder_233
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(12, typeof (Windows.UI.Xaml.Media.RotateTransform));
			// Transform's builder fills this same object, so RotateTransform metadata also holds
			// what MetadataBuilder_163 adds.
			global::ValsaLia.Metadata.MetadataBuilder_231.Build(builder);
			if (parent == null)
			{
				builder
					.AddActivator(() => new global::Windows.UI.Xaml.Media.RotateTransform());
			}

			// CenterY, CenterX and Angle are declared as System.Single and are reached through
			// RotateTransform's own dependency properties, not CompositeTransform's.
			builder
				.AddProperty(
					"CenterY",
					typeof (global::System.Single),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.RotateTransform.CenterYProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.RotateTransform.CenterYProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"CenterX",
					typeof (global::System.Single),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.RotateTransform.CenterXProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.RotateTransform.CenterXProperty, value, (precedence)
				)
			);

			builder
				.AddProperty(
					"Angle",
					typeof (global::System.Single),
					(instance, precedence) => (object)global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.RotateTransform.AngleProperty, (precedence)),
					(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.RotateTransform.AngleProperty, value, (precedence)
				)
			);
			// The caller gets back the same builder it passed in, or the new one created above,
			// now holding every layer's members.
			return builder;
		}
	}
}
