/*
 * Fills a BindableType for StateAwareStrategyPanel. It uses the caller's type or makes a new one,
 * adds MetadataBuilder_023's members first, then adds Registrations and StateSource, each read and
 * written through its dependency property at the caller's precedence.
 */
using Uno.Presentation.Binding;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata {
	internal static class MetadataBuilder_022
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(206L, typeof(velneNex.Umbrella.Views.Panels.StateAwareStrategyPanel));
			ValsaLia.Metadata.MetadataBuilder_023.Build(type);

				// Only a standalone build gets an activator, so a derived type's builder that
				// passes its own type in gets no activator creating this panel.
				if (parent == null)
				{
				type.AddActivator(() => new global::velneNex.Umbrella.Views.Panels.StateAwareStrategyPanel());
				}

			type.AddProperty("Registrations", typeof(velneNex.Umbrella.Views.Panels.StrategyRegistrationCollection), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Panels.StateAwareStrategyPanel.RegistrationsProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Panels.StateAwareStrategyPanel.RegistrationsProperty, value, precedence));
			type.AddProperty("StateSource", typeof(velneNex.Umbrella.Presentation.PageState.IEnumObservableSource), (instance, precedence) => instance.GetValue(velneNex.Umbrella.Views.Panels.StateAwareStrategyPanel.StateSourceProperty, precedence), (instance, value, precedence) => instance.SetValue(velneNex.Umbrella.Views.Panels.StateAwareStrategyPanel.StateSourceProperty, value, precedence));

			return type;
		}
	}
}
