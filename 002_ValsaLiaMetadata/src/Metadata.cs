/*
 * Builds binding metadata descriptors for the text controls TextBox, TextBlock and
 * ImplicitTextBlock, each exposing named, typed properties that read and write the control's
 * dependency properties. Every Build method either creates a fresh BindableType or fills in one
 * passed by a caller, so descriptors chain: MetadataBuilder_302 delegates to MetadataBuilder_303,
 * which delegates to MetadataBuilder_205, while MetadataBuilder_301 delegates to
 * MetadataBuilder_272. The builder named in each call receives the same instance first, and the
 * current type's entries are added after. An activator is registered only by the outermost call,
 * the one that created the descriptor.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Controls;
using Windows.Foundation;
using Windows.UI.Xaml.Input;
using Uno.UI;
using Uno.Collections;
using Uno.UI.Data;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Describes TextBox for the binding system, layering its own properties on top of whatever
	/// MetadataBuilder_272 contributes to the same descriptor.
	/// </summary>
	internal static class MetadataBuilder_301 
	{
		/// <summary>
		/// When parent is null this returns a new standalone descriptor for TextBox. When a parent
		/// is given, the properties are added to that parent and the same instance is returned, so
		/// a derived builder can reuse this one.
		/// </summary>
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// The runtimeType and type pair is fixed here only for a fresh descriptor. A supplied
			// parent keeps whatever identity its creator gave it.
			var builder = parent ?? new Uno.Presentation.Binding.BindableType(
				runtimeType: 221,
				type: typeof (Windows.UI.Xaml.Controls.TextBox)
			);

			// Runs before the TextBox entries so that the descriptor accumulates properties from
			// the more general builder first, then from this one.
			MetadataBuilder_272.Build(builder);

			// Skipping the activator when a parent exists keeps a derived descriptor from being
			// given a factory that constructs TextBox instead of the derived type.
			if (parent == null)
			{
				builder.AddActivator(() => new Windows.UI.Xaml.Controls.TextBox());
			}

			// Each property pairs a name and declared type with lambdas that forward to GetValue
			// and SetValue on the matching TextBox dependency property. The caller's precedence is
			// passed through unchanged, so reads and writes happen at whatever precedence level
			// the binding engine asks for.
			builder.AddProperty(
				name: "Text",
				type: typeof(string),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBox.TextProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBox.TextProperty, value, precedence)
			);

			builder.AddProperty(
				name: "PlaceholderText",
				type: typeof(string),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBox.PlaceholderTextProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBox.PlaceholderTextProperty, value, precedence)
			);

			// Declared as InputScopeNameValue rather than InputScope, so values supplied through
			// this descriptor are expected to be that enum type.
			builder.AddProperty(
				name: "InputScope",
				type: typeof(Windows.UI.Xaml.Input.InputScopeNameValue),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBox.InputScopeProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBox.InputScopeProperty, value, precedence)
			);

			builder.AddProperty(
				name: "MaxLength",
				type: typeof(int),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBox.MaxLengthProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBox.MaxLengthProperty, value, precedence)
			);

			builder.AddProperty(
				name: "AcceptsReturn",
				type: typeof(bool),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBox.AcceptsReturnProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBox.AcceptsReturnProperty, value, precedence)
			);

			builder.AddProperty(
				name: "TextWrapping",
				type: typeof(Windows.UI.Xaml.Controls.TextWrapping),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBox.TextWrappingProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBox.TextWrappingProperty, value, precedence)
			);

			builder.AddProperty(
				name: "IsReadOnly",
				type: typeof(bool),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBox.IsReadOnlyProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBox.IsReadOnlyProperty, value, precedence)
			);

			// Header is typed as object, so any content can be bound. HeaderTemplate below
			// supplies the DataTemplate used to present it.
			builder.AddProperty(
				name: "Header",
				type: typeof(object),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBox.HeaderProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBox.HeaderProperty, value, precedence)
			);

			builder.AddProperty(
				name: "HeaderTemplate",
				type: typeof(Windows.UI.Xaml.DataTemplate),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBox.HeaderTemplateProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBox.HeaderTemplateProperty, value, precedence)
			);

			builder.AddProperty(
				name: "IsSpellCheckEnabled",
				type: typeof(bool),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBox.IsSpellCheckEnabledProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBox.IsSpellCheckEnabledProperty, value, precedence)
			);

			builder.AddProperty(
				name: "IsTextPredictionEnabled",
				type: typeof(bool),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBox.IsTextPredictionEnabledProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBox.IsTextPredictionEnabledProperty, value, precedence)
			);

			// The declared type comes from Android's input-method API, tying this entry to the
			// Android platform the file imports.
			builder.AddProperty(
				name: "ImeOptions",
				type: typeof(Android.Views.InputMethods.ImeAction),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBox.ImeOptionsProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBox.ImeOptionsProperty, value, precedence)
			);

			// Returns the same instance that was created or passed in, now holding the inherited
			// entries plus the twelve TextBox properties.
			return builder;
		}
	}
	/// <summary>
	/// Describes TextBlock, building on the descriptor contents produced by MetadataBuilder_205.
	/// </summary>
	internal static class MetadataBuilder_303 
	{
		/// <summary>
		/// Follows the same contract as the TextBox builder. A null parent yields a new TextBlock
		/// descriptor with an activator, and a non-null parent is extended in place and returned.
		/// </summary>
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new Uno.Presentation.Binding.BindableType(
				runtimeType: 209,
				type: typeof (Windows.UI.Xaml.Controls.TextBlock)
			);

			// Adds the more general entries to the descriptor before the TextBlock-specific ones.
			MetadataBuilder_205.Build(builder);

			// Registered only for a descriptor this method created itself. When
			// MetadataBuilder_302 passes its own descriptor, this branch is skipped, so no
			// TextBlock factory is attached to it.
			if (parent == null)
			{
				builder.AddActivator(() => new Windows.UI.Xaml.Controls.TextBlock());
			}

			// Inlines is exposed as a collection of Inline elements through the same GetValue and
			// SetValue forwarding as the scalar properties.
			builder.AddProperty(
				name: "Inlines",
				type: typeof(System.Collections.Generic.ICollection<Windows.UI.Xaml.Documents.Inline>),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBlock.InlinesProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBlock.InlinesProperty, value, precedence)
			);

			builder.AddProperty(
				name: "FontStyle",
				type: typeof(Windows.UI.Xaml.FontStyle),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBlock.FontStyleProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBlock.FontStyleProperty, value, precedence)
			);

			builder.AddProperty(
				name: "TextWrapping",
				type: typeof(Windows.UI.Xaml.Controls.TextWrapping),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBlock.TextWrappingProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBlock.TextWrappingProperty, value, precedence)
			);

			builder.AddProperty(
				name: "FontWeight",
				type: typeof(Windows.UI.Xaml.FontWeight),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBlock.FontWeightProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBlock.FontWeightProperty, value, precedence)
			);

			builder.AddProperty(
				name: "Text",
				type: typeof(string),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBlock.TextProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBlock.TextProperty, value, precedence)
			);

			builder.AddProperty(
				name: "FontFamily",
				type: typeof(Windows.UI.Xaml.FontFamily),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBlock.FontFamilyProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBlock.FontFamilyProperty, value, precedence)
			);

			// FontSize is declared as double, and MaxLines below is declared as int. These
			// declared types are what the descriptor reports for each name.
			builder.AddProperty(
				name: "FontSize",
				type: typeof(double),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBlock.FontSizeProperty, value, precedence)
			);

			builder.AddProperty(
				name: "MaxLines",
				type: typeof(int),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBlock.MaxLinesProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBlock.MaxLinesProperty, value, precedence)
			);

			builder.AddProperty(
				name: "TextTrimming",
				type: typeof(Windows.UI.Xaml.Controls.TextTrimming),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBlock.TextTrimmingProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBlock.TextTrimmingProperty, value, precedence)
			);

			builder.AddProperty(
				name: "Foreground",
				type: typeof(Windows.UI.Xaml.Brush),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBlock.ForegroundProperty, value, precedence)
			);

			builder.AddProperty(
				name: "TextAlignment",
				type: typeof(Windows.UI.Xaml.TextAlignment),
				getter: (instance, precedence) => instance.GetValue(Windows.UI.Xaml.Controls.TextBlock.TextAlignmentProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(Windows.UI.Xaml.Controls.TextBlock.TextAlignmentProperty, value, precedence)
			);

			return builder;
		}
	}
	/// <summary>
	/// Describes ImplicitTextBlock purely by reuse, because every property it exposes comes from
	/// the TextBlock builder chain.
	/// </summary>
	internal static class MetadataBuilder_302 
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// A fresh ImplicitTextBlock descriptor is given runtimeType 209, the same value the
			// TextBlock builder uses for its own fresh descriptors.
			var builder = parent ?? new Uno.Presentation.Binding.BindableType(
				runtimeType: 209,
				type: typeof (Windows.UI.Xaml.Controls.ImplicitTextBlock)
			);

			// Passing this descriptor in makes MetadataBuilder_303 add all TextBlock properties to
			// it while skipping TextBlock's activator, because parent is non-null there.
			MetadataBuilder_303.Build(builder);

			if (parent == null)
			{
				// This is the only factory on a standalone ImplicitTextBlock descriptor, so
				// activation constructs ImplicitTextBlock rather than TextBlock.
				builder.AddActivator(() => new Windows.UI.Xaml.Controls.ImplicitTextBlock());
			}

			// Returns the descriptor with the properties gathered through MetadataBuilder_303,
			// plus the ImplicitTextBlock activator when this call created it.
			return builder;
		}
	}
}
