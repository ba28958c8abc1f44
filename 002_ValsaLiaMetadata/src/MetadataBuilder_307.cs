/*
 * Describes Selector's bindable properties: MetadataBuilder_285 first adds the inherited entries
 * to the shared record, then SelectedItem and SelectedIndex are appended with delegates that go
 * through their dependency properties at the caller's precedence. When MetadataBuilder_306 passes
 * in its record, no Selector activator is added and only the FlipView one is registered.
 */
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Metadata
{
	#pragma warning disable 219

	internal static class MetadataBuilder_307
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(219, typeof(Selector));
			MetadataBuilder_285.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(() => new Selector());
			}
			#region SelectedItem
			bindableType.AddProperty("SelectedItem", typeof(global::System.Object),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (Selector)instance;
					return (global::System.Object) reader.GetValue( Selector.SelectedItemProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (Selector)instance;
					writer.SetValue( Selector.SelectedItemProperty, value, precedence);
				}
			);
			#endregion
			#region SelectedIndex
			// The getter unboxes to Int32, so the stored value must be a boxed int for the cast to
			// succeed.
			bindableType.AddProperty("SelectedIndex", typeof(global::System.Int32),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (Selector)instance;
					return (global::System.Int32) reader.GetValue( Selector.SelectedIndexProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (Selector)instance;
					writer.SetValue( Selector.SelectedIndexProperty, value, precedence);
				}
			);
			#endregion
			return bindableType;
		}
	}
}
