/*
 * Makes SelectorItem bindable. Build creates or reuses a BindableType and runs
 * MetadataBuilder_280.Build on it, which adds the MetadataBuilder_272 entries and then the
 * ContentControl entries. It registers an activator only when it owns the object, then adds the
 * IsSelected dependency property.
 */
namespace ValsaLia.Metadata
{
	/// <summary>
	/// [Windows.UI.Xaml.Controls.SelectorItem] SelectorItem
	/// </summary>
	internal static class MetadataBuilder_279
	{
		/// <summary>
		/// Configures the bindable type.
		/// </summary>
		/// <param name="parent">The Parent type (optional)</param>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var thisType = parent ?? new global::Uno.Presentation.Binding.BindableType(index: 215, type: typeof(global::Windows.UI.Xaml.Controls.SelectorItem));
			// Because thisType is non-null here, MetadataBuilder_280 skips creating its own type
			// and skips its ContentControl activator, so only the SelectorItem activator below is
			// registered.
			global::ValsaLia.Metadata.MetadataBuilder_280.Build(thisType);

			if (parent == null)
			{
				thisType.AddActivator(() => new global::Windows.UI.Xaml.Controls.SelectorItem());
			}



			/********************************************
			 * SelectorItem properties bindings
			 ********************************************/

			thisType.AddProperty(
				name: "IsSelected",
				type: typeof(bool),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.SelectorItem)instance).GetValue(global::Windows.UI.Xaml.Controls.SelectorItem.IsSelectedProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.SelectorItem)instance).SetValue(global::Windows.UI.Xaml.Controls.SelectorItem.IsSelectedProperty, value, precedence)
			);

			return thisType;
		}
	}
}
