/*
 * Describes ComboBox to the binding system with fourteen properties, each backed by a dependency
 * property. Build creates or receives a BindableType and first layers on the entries from
 * MetadataBuilder_272.Build. It then attaches a parameterless ComboBox activator when it owns the
 * object, and adds the ComboBox properties last. The ContentControl builder makes the same
 * MetadataBuilder_272.Build call, so ComboBox and ContentControl start from a shared set of
 * entries. Every getter and setter takes a precedence value and forwards it unchanged to GetValue
 * or SetValue.
 */
namespace ValsaLia.Metadata
{
	/// <summary>
	/// [Windows.UI.Xaml.Controls.ComboBox] ComboBox
	/// </summary>
	internal static class MetadataBuilder_278
	{
		/// <summary>
		/// Configures the bindable type.
		/// </summary>
		/// <param name="parent">The Parent type (optional)</param>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// Passing a BindableType in reuses it, as MetadataBuilder_279 does when it calls
			// MetadataBuilder_280; with no argument, a fresh one is made for ComboBox itself.
			var thisType = parent ?? new global::Uno.Presentation.Binding.BindableType(index: 223, type: typeof(global::Windows.UI.Xaml.Controls.ComboBox));
			// The base entries go in first, on the same object, so the finished type holds them
			// together with the ComboBox entries added below.
			global::ValsaLia.Metadata.MetadataBuilder_272.Build(thisType);

			// When a parent is present, the caller handles activation, so ComboBox's constructor
			// is not registered; otherwise creating an instance from this type calls new
			// ComboBox().
			if (parent == null)
			{
				thisType.AddActivator(() => new global::Windows.UI.Xaml.Controls.ComboBox());
			}



			/********************************************
			 * ComboBox properties bindings
			 ********************************************/

			thisType.AddProperty(
				name: "HeaderTemplate",
				type: typeof(global::Windows.UI.Xaml.DataTemplate),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.HeaderTemplateProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.HeaderTemplateProperty, value, precedence)
			);

			// Header is declared as object, as are SelectedItem and ItemsSource further down, so
			// the registered type gives no narrower hint about what those entries hold; the other
			// entries carry a concrete type such as bool, double, string, Style or a template
			// class.
			thisType.AddProperty(
				name: "Header",
				type: typeof(object),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.HeaderProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.HeaderProperty, value, precedence)
			);

			thisType.AddProperty(
				name: "PlaceholderText",
				type: typeof(string),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.PlaceholderTextProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.PlaceholderTextProperty, value, precedence)
			);

			// IsDropDownOpen and MaxDropDownHeight are declared as bool and double, but the
			// setters pass value through as an object with no conversion in these lambdas, so
			// whatever calls the setter must supply a value SetValue accepts for that property.
			thisType.AddProperty(
				name: "IsDropDownOpen",
				type: typeof(bool),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.IsDropDownOpenProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.IsDropDownOpenProperty, value, precedence)
			);

			thisType.AddProperty(
				name: "MaxDropDownHeight",
				type: typeof(double),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.MaxDropDownHeightProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.MaxDropDownHeightProperty, value, precedence)
			);

			// The getter returns whatever GetValue yields for this precedence, boxed as object,
			// whatever type is declared here.
			thisType.AddProperty(
				name: "DisplayMemberPath",
				type: typeof(string),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.DisplayMemberPathProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.DisplayMemberPathProperty, value, precedence)
			);

			thisType.AddProperty(
				name: "ItemContainerStyle",
				type: typeof(global::Windows.UI.Xaml.Style),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.ItemContainerStyleProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.ItemContainerStyleProperty, value, precedence)
			);

			thisType.AddProperty(
				name: "ItemContainerTransitions",
				type: typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.ItemContainerTransitionsProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.ItemContainerTransitionsProperty, value, precedence)
			);

			// SelectedItem uses the same GetValue/SetValue pattern as the other entries, so reads
			// and writes go through the ComboBox's dependency-property store and not through a CLR
			// property.
			thisType.AddProperty(
				name: "SelectedItem",
				type: typeof(object),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.SelectedItemProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.SelectedItemProperty, value, precedence)
			);

			thisType.AddProperty(
				name: "ItemsPanel",
				type: typeof(global::Windows.UI.Xaml.ItemsPanelTemplate),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.ItemsPanelProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.ItemsPanelProperty, value, precedence)
			);

			thisType.AddProperty(
				name: "ItemsSource",
				type: typeof(object),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.ItemsSourceProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.ItemsSourceProperty, value, precedence)
			);

			thisType.AddProperty(
				name: "ItemTemplate",
				type: typeof(global::Windows.UI.Xaml.DataTemplate),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.ItemTemplateProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.ItemTemplateProperty, value, precedence)
			);

			thisType.AddProperty(
				name: "ItemTemplateSelector",
				type: typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.ItemTemplateSelectorProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.ItemTemplateSelectorProperty, value, precedence)
			);

			// To expose another ComboBox property, add an entry in this same form before the
			// return: a name, its declared type, a getter that casts and calls GetValue with the
			// matching dependency property, and a setter that does the same with SetValue.
			thisType.AddProperty(
				name: "PopupBackground",
				type: typeof(global::Windows.UI.Xaml.Brush),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).GetValue(global::Windows.UI.Xaml.Controls.ComboBox.PopupBackgroundProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ComboBox)instance).SetValue(global::Windows.UI.Xaml.Controls.ComboBox.PopupBackgroundProperty, value, precedence)
			);

			// When a parent was given, the returned object is that parent, so the caller sees
			// every entry added here on the instance it already holds.
			return thisType;
		}
	}
}
