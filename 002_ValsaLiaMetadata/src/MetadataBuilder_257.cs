/*
 * Builds the PowerEase model from MetadataBuilder_239's members, an activator for a standalone
 * model, and one Power property.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_257
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var model = parent ?? new global::Uno.Presentation.Binding.BindableType(11, typeof(global::Windows.UI.Xaml.Media.Animation.PowerEase));
			MetadataBuilder_239.Build(model);
			if(parent == null)
			{
				model.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.PowerEase());
			}
			// Power is declared as Int32 and, unlike KeySpline's points, goes through the
			// dependency-property store, so reads and writes use the given precedence.
			model.AddProperty("Power", typeof(global::System.Int32), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Media.Animation.PowerEase.PowerProperty, precedence),(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Media.Animation.PowerEase.PowerProperty, value, precedence));
			return model;
		}
	}
}
