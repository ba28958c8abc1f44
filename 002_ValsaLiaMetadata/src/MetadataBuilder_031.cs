/*
 * Builds binding metadata for DataTemplatePool by handing the bindable to
 * MetadataBuilder_001.Build and adding a parameterless activator only when no parent was supplied.
 * It then registers two properties, a DataTemplate and a string, that proxy the control's
 * dependency properties at the caller's precedence.
 */
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using velneNex.Umbrella.Views.Controls;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_031
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindable = parent ?? new BindableType(215, typeof(velneNex.Umbrella.Views.Controls.DataTemplatePool));
			MetadataBuilder_001.Build(bindable);
			if (parent == null)
			{
				bindable.AddActivator(() => new velneNex.Umbrella.Views.Controls.DataTemplatePool());
			}
				
			bindable.AddProperty("PooledDataTemplate", typeof(DataTemplate), 
				(instance, precedence) => ((DataTemplatePool)instance).GetValue(DataTemplatePool.PooledDataTemplateProperty, precedence), 
				(instance, value, precedence) => ((DataTemplatePool)instance).SetValue(DataTemplatePool.PooledDataTemplateProperty, value, precedence));
			// PoolName is typed string, and the setter passes the value through to SetValue
			// without checking it.
			bindable.AddProperty("PoolName", typeof(string), 
				(instance, precedence) => ((DataTemplatePool)instance).GetValue(DataTemplatePool.PoolNameProperty, precedence), 
				(instance, value, precedence) => ((DataTemplatePool)instance).SetValue(DataTemplatePool.PoolNameProperty, value, precedence));

			return bindable;
		}
	}
}
