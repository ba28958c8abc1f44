/*
 * Builds the binding metadata for BindablePagerAdapter. MetadataBuilder_203 first applies its
 * registrations to the same type object, and then three properties are added with typed getter and
 * setter delegates. When another builder passes its own type object in, the properties are added
 * to that object and no activator is registered.
 */
namespace ValsaLia.Metadata {
	using velneNex.Umbrella.Extensions;
	using Uno.Presentation.Binding;
	using Uno.UI.Controls;
	using ValsaLia.Views.Controls;
	
	internal static class MetadataBuilder_202
	{
		internal static IBindableType Build(BindableType parent = default(BindableType)) {
			var rootType = parent ?? new BindableType(6, typeof(global::Uno.UI.Controls.BindablePagerAdapter));
			
			MetadataBuilder_203.Build(rootType);
			
			// Only a standalone build registers a constructor, so a caller that passes its own
			// parent keeps its own activator.
			if(parent == null)
			{
				rootType.AddActivator(() => new global::Uno.UI.Controls.BindablePagerAdapter());
			}
			
				rootType.AddProperty("ItemTemplateId", typeof(int), 
					(instance, precedence) => (object)((global::Uno.UI.Controls.BindablePagerAdapter)instance).ItemTemplateId,
					(instance, value, precedence) => value.Maybe<object>(v => ((global::Uno.UI.Controls.BindablePagerAdapter)instance).ItemTemplateId = (int)v)
				);
				rootType.AddProperty("ItemsSource", typeof(global::System.Collections.IEnumerable), 
					(instance, precedence) => ((global::Uno.UI.Controls.BindablePagerAdapter)instance).ItemsSource,
					(instance, value, precedence) => ((global::Uno.UI.Controls.BindablePagerAdapter)instance).ItemsSource = (global::System.Collections.IEnumerable)value
				);
				rootType.AddProperty("ItemClickCommand", typeof(global::System.Windows.Input.ICommand), 
					(instance, precedence) => ((global::Uno.UI.Controls.BindablePagerAdapter)instance).ItemClickCommand,
					(instance, value, precedence) => ((global::Uno.UI.Controls.BindablePagerAdapter)instance).ItemClickCommand = (global::System.Windows.Input.ICommand)value
				);
			
			return rootType;
		}
	}
}
