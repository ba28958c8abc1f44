/*
 * Adds Button's Flyout entry on top of the ButtonBase entries that MetadataBuilder_309 puts on the
 * same record first, with a Button activator only when this call created the record.
 */
using Windows.UI.Xaml.Controls;

namespace ValsaLia.Metadata
{
	#pragma warning disable 219

	internal static class MetadataBuilder_308
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(217, typeof(Button));
			MetadataBuilder_309.Build(bindableType);
			if (parent == null)
			{
				bindableType.AddActivator(() => new Button());
			}
			#region Flyout
			// Flyout is read and written through its dependency property at the caller's
			// precedence; the getter's reference cast to FlyoutBase lets a null value through.
			bindableType.AddProperty("Flyout", typeof(global::Windows.UI.Xaml.Controls.FlyoutBase),
				(object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var reader = (Button)instance;
					return (global::Windows.UI.Xaml.Controls.FlyoutBase) reader.GetValue( Button.FlyoutProperty, precedence);
				}, 
				(object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				{
					var writer = (Button)instance;
					writer.SetValue( Button.FlyoutProperty, value, precedence);
				}
			);
			#endregion
			return bindableType;
		}
	}
}
