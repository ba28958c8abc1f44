/*
 * Registers binding metadata for ContentPresenter: a record that lists each property by name and
 * type, with delegates that read it from an instance and, except for ContentTemplateRoot, write it
 * back. Build either extends a record handed in by a builder for a derived type or creates its
 * own. It first lets MetadataBuilder_205 add the inherited entries to that same record, then
 * appends the sixteen entries declared here. Only a record created inside this call gets a
 * ContentPresenter activator, so the builder that created the record registers the activator.
 * Every delegate casts the untyped instance, so it must be a ContentPresenter or a subclass.
 */
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Metadata
{
	#pragma warning disable 219

	/// <summary>
	/// Static holder with one entry point and no fields, so nothing is kept between calls and each
	/// call without a parent builds a fresh record.
	/// </summary>
	internal static class MetadataBuilder_304
	{
		/// <summary>
		/// Returns the record it filled, typed as the interface; when a parent is supplied, the
		/// return value is that same parent object.
		/// </summary>
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// The null-coalescing choice decides ownership: a caller's record is extended in
			// place, otherwise a new one is made for ContentPresenter, with 214 passed to the
			// constructor as is.
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(214, typeof(ContentPresenter));
			// Called before any entry below is added and given this record rather than null, so
			// the inherited entries land on the same object ahead of ContentPresenter's own.
			MetadataBuilder_205.Build(bindableType);
			// Skipped when a derived builder passed its record, since that builder registers the
			// activator for its own type; such a caller gets these property entries but no
			// ContentPresenter constructor.
			if (parent == null)
			{
				bindableType.AddActivator(() => new ContentPresenter());
			}
			#region ContentTemplateRoot
			// Registered with a null setter, so this record offers no way to write the value; the
			// getter reads the CLR property directly and ignores the precedence argument, unlike
			// every entry after it.
			bindableType.AddProperty("ContentTemplateRoot", typeof(global::Android.Views.View),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					// A direct cast, so an instance that is not a ContentPresenter throws
					// InvalidCastException here rather than returning null.
					var reader = (ContentPresenter)instance;
					return (global::Android.Views.View) reader.ContentTemplateRoot ;
				}, 
				null
			);
			#endregion
			#region Content
			// From here on each getter calls GetValue and each setter calls SetValue on the
			// matching dependency property, passing the caller's precedence through unchanged so
			// the binding layer chooses which value layer is read or written.
			bindableType.AddProperty("Content", typeof(global::System.Object),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::System.Object) reader.GetValue( ContentPresenter.ContentProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					// The value is handed to SetValue without a cast, so any check of its type is
					// left to the dependency property; only the getter casts to the declared type.
					writer.SetValue( ContentPresenter.ContentProperty, value, precedence);
				}
			);
			#endregion
			#region ContentTemplate
			bindableType.AddProperty("ContentTemplate", typeof(global::Windows.UI.Xaml.DataTemplate),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					// A reference cast, so a null stored template comes back as null instead of
					// throwing.
					return (global::Windows.UI.Xaml.DataTemplate) reader.GetValue( ContentPresenter.ContentTemplateProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.ContentTemplateProperty, value, precedence);
				}
			);
			#endregion
			#region ContentTemplateSelector
			// Kept as its own entry, tied to its own dependency property, so setting a selector
			// leaves the ContentTemplate entry's stored value as it is.
			bindableType.AddProperty("ContentTemplateSelector", typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::Windows.UI.Xaml.Controls.DataTemplateSelector) reader.GetValue( ContentPresenter.ContentTemplateSelectorProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.ContentTemplateSelectorProperty, value, precedence);
				}
			);
			#endregion
			#region ContentTransitions
			// The getter's cast to TransitionCollection is a reference cast, so an unset or null
			// collection is returned as null.
			bindableType.AddProperty("ContentTransitions", typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::Windows.UI.Xaml.Media.Animation.TransitionCollection) reader.GetValue( ContentPresenter.ContentTransitionsProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.ContentTransitionsProperty, value, precedence);
				}
			);
			#endregion
			#region Foreground
			// Foreground and BorderBrush below share the Brush type but read different dependency
			// properties, so writing one never changes the other.
			bindableType.AddProperty("Foreground", typeof(global::Windows.UI.Xaml.Brush),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::Windows.UI.Xaml.Brush) reader.GetValue( ContentPresenter.ForegroundProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.ForegroundProperty, value, precedence);
				}
			);
			#endregion
			#region FontWeight
			// FontWeight is a struct, so the getter unboxes, and the stored object must be a boxed
			// FontWeight for the cast to succeed.
			bindableType.AddProperty("FontWeight", typeof(global::Windows.UI.Xaml.FontWeight),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::Windows.UI.Xaml.FontWeight) reader.GetValue( ContentPresenter.FontWeightProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.FontWeightProperty, value, precedence);
				}
			);
			#endregion
			#region FontSize
			// Unboxing to Double needs a boxed double exactly: a stored boxed int 12 would make
			// this cast throw InvalidCastException rather than yield 12.0.
			bindableType.AddProperty("FontSize", typeof(global::System.Double),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::System.Double) reader.GetValue( ContentPresenter.FontSizeProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.FontSizeProperty, value, precedence);
				}
			);
			#endregion
			#region FontFamily
			bindableType.AddProperty("FontFamily", typeof(global::Windows.UI.Xaml.FontFamily),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::Windows.UI.Xaml.FontFamily) reader.GetValue( ContentPresenter.FontFamilyProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.FontFamilyProperty, value, precedence);
				}
			);
			#endregion
			#region FontStyle
			bindableType.AddProperty("FontStyle", typeof(global::Windows.UI.Xaml.FontStyle),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::Windows.UI.Xaml.FontStyle) reader.GetValue( ContentPresenter.FontStyleProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.FontStyleProperty, value, precedence);
				}
			);
			#endregion
			#region HorizontalContentAlignment
			// The getter unboxes to the HorizontalAlignment enum; the vertical entry below follows
			// the same pattern with its own property.
			bindableType.AddProperty("HorizontalContentAlignment", typeof(global::Windows.UI.Xaml.HorizontalAlignment),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::Windows.UI.Xaml.HorizontalAlignment) reader.GetValue( ContentPresenter.HorizontalContentAlignmentProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.HorizontalContentAlignmentProperty, value, precedence);
				}
			);
			#endregion
			#region VerticalContentAlignment
			bindableType.AddProperty("VerticalContentAlignment", typeof(global::Windows.UI.Xaml.VerticalAlignment),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::Windows.UI.Xaml.VerticalAlignment) reader.GetValue( ContentPresenter.VerticalContentAlignmentProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.VerticalContentAlignmentProperty, value, precedence);
				}
			);
			#endregion
			#region Padding
			// Padding and BorderThickness both use Thickness but are separate entries bound to
			// different dependency properties, so one can be set without touching the other.
			bindableType.AddProperty("Padding", typeof(global::Windows.UI.Xaml.Thickness),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::Windows.UI.Xaml.Thickness) reader.GetValue( ContentPresenter.PaddingProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.PaddingProperty, value, precedence);
				}
			);
			#endregion
			#region BorderThickness
			bindableType.AddProperty("BorderThickness", typeof(global::Windows.UI.Xaml.Thickness),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::Windows.UI.Xaml.Thickness) reader.GetValue( ContentPresenter.BorderThicknessProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.BorderThicknessProperty, value, precedence);
				}
			);
			#endregion
			#region BorderBrush
			bindableType.AddProperty("BorderBrush", typeof(global::Windows.UI.Xaml.Brush),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::Windows.UI.Xaml.Brush) reader.GetValue( ContentPresenter.BorderBrushProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.BorderBrushProperty, value, precedence);
				}
			);
			#endregion
			#region CornerRadius
			// The last entry; like the other struct-typed ones, its getter unboxes the stored
			// value to CornerRadius.
			bindableType.AddProperty("CornerRadius", typeof(global::Windows.UI.Xaml.CornerRadius),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (ContentPresenter)instance;
					return (global::Windows.UI.Xaml.CornerRadius) reader.GetValue( ContentPresenter.CornerRadiusProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (ContentPresenter)instance;
					writer.SetValue( ContentPresenter.CornerRadiusProperty, value, precedence);
				}
			);
			#endregion
			// The returned record now holds the inherited entries plus the sixteen added here,
			// fifteen of them writable.
			return bindableType;
		}
	}
}
