/*
 * Registers ContentControl as a bindable type and also serves as the base step for
 * MetadataBuilder_279, which calls Build with its SelectorItem type so these entries land on that
 * object. Build takes the entries from MetadataBuilder_272.Build first. It adds a ContentControl
 * activator only when it created the type itself, then adds five properties: four go through
 * GetValue and SetValue with precedence, and one is read directly from a CLR property.
 */
namespace ValsaLia.Metadata
{
	/// <summary>
	/// [Windows.UI.Xaml.Controls.ContentControl] ContentControl
	/// </summary>
	internal static class MetadataBuilder_280
	{
		/// <summary>
		/// Configures the bindable type.
		/// </summary>
		/// <param name="parent">The Parent type (optional)</param>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var thisType = parent ?? new global::Uno.Presentation.Binding.BindableType(index: 214, type: typeof(global::Windows.UI.Xaml.Controls.ContentControl));
			// This call reuses the same object, so a SelectorItem type built through
			// MetadataBuilder_279 receives the 272 entries, then the ContentControl entries, then
			// its own IsSelected.
			global::ValsaLia.Metadata.MetadataBuilder_272.Build(thisType);

			// Skipped when called from MetadataBuilder_279, so the outer builder's activator is
			// the only one on a shared type.
			if (parent == null)
			{
				thisType.AddActivator(() => new global::Windows.UI.Xaml.Controls.ContentControl());
			}



			/********************************************
			 * ContentControl properties bindings
			 ********************************************/

			thisType.AddProperty(
				name: "ContentTemplateRoot",
				type: typeof(global::Android.Views.View),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ContentControl)instance).ContentTemplateRoot,
				setter: null
			);

			// Unlike the ContentTemplateRoot entry above, which reads the property directly,
			// ignores precedence and registers no setter, this entry and the ones after it go
			// through the dependency-property store and can be written.
			thisType.AddProperty(
				name: "Content",
				type: typeof(object),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ContentControl)instance).GetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ContentControl)instance).SetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentProperty, value, precedence)
			);

			thisType.AddProperty(
				name: "ContentTemplate",
				type: typeof(global::Windows.UI.Xaml.DataTemplate),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ContentControl)instance).GetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ContentControl)instance).SetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, value, precedence)
			);

			thisType.AddProperty(
				name: "ContentTemplateSelector",
				type: typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ContentControl)instance).GetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateSelectorProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ContentControl)instance).SetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateSelectorProperty, value, precedence)
			);

			// The cast to ContentControl also succeeds for a SelectorItem instance, since the
			// shown builders reuse these entries on the SelectorItem type.
			thisType.AddProperty(
				name: "ContentTransitions",
				type: typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ContentControl)instance).GetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTransitionsProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ContentControl)instance).SetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTransitionsProperty, value, precedence)
			);

			// Returns parent itself when one was passed, so MetadataBuilder_279 continues working
			// on the same object after this call.
			return thisType;
		}
	}
}
