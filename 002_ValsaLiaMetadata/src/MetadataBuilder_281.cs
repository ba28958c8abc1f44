using Uno.Presentation.Binding;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Registers how the binding engine creates a ListView; its bindable properties are those of the types it derives
	/// from (ListViewBase adds none that bindings use).
	/// </summary>
	internal static class MetadataBuilder_281
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// With a parent, the caller's type is reused and only the inherited entries are added to it.
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(221, typeof(global::Windows.UI.Xaml.Controls.ListView));

			// ListView derives from ListViewBase and Selector: the Selector builder adds SelectedItem and
			// SelectedIndex over the ItemsControl and Control entries.
			MetadataBuilder_307.Build(bindableType);

			// Only a ListView registered as itself gets this activator, so a derived type keeps its own.
			if (parent == null)
			{
				bindableType.AddActivator(() => new global::Windows.UI.Xaml.Controls.ListView());
			}

			return bindableType;
		}
	}
}
