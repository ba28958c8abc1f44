/*
 * Builds binding metadata for UIElement on top of what MetadataBuilder_165 registers, adding a
 * constructor only for a standalone build, plus two properties.
 */
namespace ValsaLia.Metadata {
	using Uno.Presentation.Binding;
	using Windows.UI.Xaml;
	
	internal static class MetadataBuilder_206
	{
		internal static IBindableType Build(BindableType parent = default(BindableType)) {
			var rootType = parent ?? new BindableType(176, typeof(global::Windows.UI.Xaml.UIElement));
			
			MetadataBuilder_165.Build(rootType);
			
			if(parent == null)
			{
				rootType.AddActivator(() => new global::Windows.UI.Xaml.UIElement());
			}
			
				// A null setter leaves DesiredSize read-only to bindings.
				rootType.AddProperty("DesiredSize", typeof(global::System.Drawing.SizeF), 
					(instance, precedence) => (object)((global::Windows.UI.Xaml.UIElement)instance).DesiredSize,
					null
				);
				// Clip goes through ClipProperty with GetValue and SetValue, so the precedence
				// argument takes effect here.
				rootType.AddProperty("Clip", typeof(global::Windows.UI.Xaml.Media.RectangleGeometry), 
					(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.UIElement.ClipProperty, precedence),
					(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.UIElement.ClipProperty, value, precedence)
				);
			
			return rootType;
		}
	}
}
