/*
 * Registers binding metadata for Panel on a BindableType, first running MetadataBuilder_205 on the
 * same object so that its members are added before Panel's. The Grid and RelativePanel builders
 * call this with their own descriptor, which is why the Panel activator is added only when no
 * parent is given.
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
	internal static class MetadataBuilder_323
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindable = parent ?? new BindableType(204, typeof(Windows.UI.Xaml.Controls.Panel));
			MetadataBuilder_205.Build(bindable);

			if (parent == null)
			{
				bindable.AddActivator(()=>new Panel());
			}

			// Children has a getter but a null setter, so a binding can read the collection but
			// cannot replace it.
			bindable.AddProperty("Children", typeof(UIElementCollection), (instance, precedence)=>((Panel)instance).Children, null);
			// The remaining five properties have both a getter and a setter. Each casts the
			// instance to DependencyObject and hands the caller's precedence unchanged to GetValue
			// or SetValue on the matching Panel dependency property.
			bindable.AddProperty("ChildrenTransitions", typeof(TransitionCollection), (instance, precedence)=>((DependencyObject)instance).GetValue(Panel.ChildrenTransitionsProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(Panel.ChildrenTransitionsProperty, value, precedence));
			bindable.AddProperty("Padding", typeof(Thickness), (instance, precedence)=>((DependencyObject)instance).GetValue(Panel.PaddingProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(Panel.PaddingProperty, value, precedence));
			bindable.AddProperty("BorderThickness", typeof(Thickness), (instance, precedence)=>((DependencyObject)instance).GetValue(Panel.BorderThicknessProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(Panel.BorderThicknessProperty, value, precedence));
			bindable.AddProperty("BorderBrush", typeof(Brush), (instance, precedence)=>((DependencyObject)instance).GetValue(Panel.BorderBrushProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(Panel.BorderBrushProperty, value, precedence));
			bindable.AddProperty("CornerRadius", typeof(CornerRadius), (instance, precedence)=>((DependencyObject)instance).GetValue(Panel.CornerRadiusProperty, precedence), (instance, value, precedence)=>((DependencyObject)instance).SetValue(Panel.CornerRadiusProperty, value, precedence));

			return bindable;
		}
	}
}
