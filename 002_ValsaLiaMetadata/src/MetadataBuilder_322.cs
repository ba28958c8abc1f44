/*
 * Registers binding metadata for Grid: it creates or fills a BindableType, lets the Panel builder
 * add inherited members first, then adds Grid's row and column definitions and four layout
 * properties. A derived builder can pass its own BindableType in, so one object is filled along
 * the whole chain.
 */
using System.Collections.Generic;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;
using Uno.Presentation.Binding;

using System.Collections;
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_322
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindable = parent ?? new BindableType(206, typeof(Windows.UI.Xaml.Controls.Grid));
			MetadataBuilder_323.Build(bindable);

			if (parent == null)
			{
				// Only the call that created the descriptor adds a Grid activator, so a derived
				// type that runs this builder keeps its own activator.
				bindable.AddActivator(()=>new Grid());
			}

			// Both definition collections have a null setter, so bindings can read them but cannot
			// replace them.
			bindable.AddProperty("ColumnDefinitions", typeof(ICollection<ColumnDefinition>), (instance, precedence)=>((Grid)instance).ColumnDefinitions, null);
			bindable.AddProperty("RowDefinitions", typeof(ICollection<RowDefinition>), (instance, precedence)=>((Grid)instance).RowDefinitions, null);
			// Row, Column and the two spans cast the instance to DependencyObject rather than
			// Grid. They pass the caller's precedence straight to GetValue and SetValue.
			bindable.AddProperty("Row", typeof(int), (instance, precedence)=>((DependencyObject)instance).GetValue(Grid.RowProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(Grid.RowProperty, value, precedence));
			bindable.AddProperty("Column", typeof(int), (instance, precedence)=>((DependencyObject)instance).GetValue(Grid.ColumnProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(Grid.ColumnProperty, value, precedence));
			bindable.AddProperty("RowSpan", typeof(int), (instance, precedence)=>((DependencyObject)instance).GetValue(Grid.RowSpanProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(Grid.RowSpanProperty, value, precedence));
			bindable.AddProperty("ColumnSpan", typeof(int), (instance, precedence)=>((DependencyObject)instance).GetValue(Grid.ColumnSpanProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(Grid.ColumnSpanProperty, value, precedence));

			return bindable;
		}
	}
}
