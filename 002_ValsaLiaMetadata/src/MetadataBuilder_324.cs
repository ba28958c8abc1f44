/*
 * Registers binding metadata for RelativePanel, building on the Panel metadata so that Children,
 * Padding and the border settings are added first. It then adds two families of RelativePanel
 * properties, and every one is read and written through DependencyObject with the caller's
 * precedence. The first family is boolean flags that align an element with an edge or the centre
 * of the panel. The second is object-typed entries that place an element relative to another one.
 * When a parent descriptor is passed in, it is filled in place and no activator is added.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;
using Uno.Presentation.Binding;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_324
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindable = parent ?? new BindableType(204, typeof(Windows.UI.Xaml.Controls.RelativePanel));
			// Panel's builder runs on this same descriptor before any RelativePanel property is
			// added, so the Panel members are registered first.
			MetadataBuilder_323.Build(bindable);

			if (parent == null)
			{
				// This is skipped when a derived builder supplies the descriptor, so that the
				// derived builder's own activator is the one that gets used.
				bindable.AddActivator(()=>new RelativePanel());
			}

			// The six WithPanel properties are typed bool. Each getter and setter casts the
			// instance to DependencyObject rather than RelativePanel, so it works on any element
			// that holds the value, as attached layout settings do.
			bindable.AddProperty("AlignBottomWithPanel", typeof(bool), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.AlignBottomWithPanelProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.AlignBottomWithPanelProperty, value, precedence));
			bindable.AddProperty("AlignLeftWithPanel", typeof(bool), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.AlignLeftWithPanelProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.AlignLeftWithPanelProperty, value, precedence));
			bindable.AddProperty("AlignRightWithPanel", typeof(bool), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.AlignRightWithPanelProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.AlignRightWithPanelProperty, value, precedence));
			bindable.AddProperty("AlignTopWithPanel", typeof(bool), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.AlignTopWithPanelProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.AlignTopWithPanelProperty, value, precedence));
			bindable.AddProperty("AlignHorizontalCenterWithPanel", typeof(bool), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.AlignHorizontalCenterWithPanelProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.AlignHorizontalCenterWithPanelProperty, value, precedence));
			bindable.AddProperty("AlignVerticalCenterWithPanel", typeof(bool), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.AlignVerticalCenterWithPanelProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.AlignVerticalCenterWithPanelProperty, value, precedence));
			// From here on the properties are typed object. This metadata performs no conversion
			// and passes whatever value it receives straight to SetValue with the given
			// precedence.
			bindable.AddProperty("AlignBottomWith", typeof(object), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.AlignBottomWithProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.AlignBottomWithProperty, value, precedence));
			bindable.AddProperty("AlignLeftWith", typeof(object), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.AlignLeftWithProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.AlignLeftWithProperty, value, precedence));
			bindable.AddProperty("AlignRightWith", typeof(object), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.AlignRightWithProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.AlignRightWithProperty, value, precedence));
			bindable.AddProperty("AlignTopWith", typeof(object), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.AlignTopWithProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.AlignTopWithProperty, value, precedence));
			bindable.AddProperty("AlignHorizontalCenterWith", typeof(object), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.AlignHorizontalCenterWithProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.AlignHorizontalCenterWithProperty, value, precedence));
			bindable.AddProperty("AlignVerticalCenterWith", typeof(object), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.AlignVerticalCenterWithProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.AlignVerticalCenterWithProperty, value, precedence));
			// Above, Below, LeftOf and RightOf follow the same pattern as the AlignWith entries,
			// each mapping one name to one RelativePanel dependency property for both reading and
			// writing.
			bindable.AddProperty("Above", typeof(object), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.AboveProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.AboveProperty, value, precedence));
			bindable.AddProperty("Below", typeof(object), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.BelowProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.BelowProperty, value, precedence));
			bindable.AddProperty("LeftOf", typeof(object), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.LeftOfProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.LeftOfProperty, value, precedence));
			bindable.AddProperty("RightOf", typeof(object), (instance, precedence)=>((DependencyObject)instance).GetValue(RelativePanel.RightOfProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(RelativePanel.RightOfProperty, value, precedence));

			// Returns the same descriptor it received or created, so a caller further up the chain
			// can keep adding to it.
			return bindable;
		}
	}
}
