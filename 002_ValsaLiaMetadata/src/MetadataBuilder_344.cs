/*
 * Registers RangeBase for binding. The record takes the members from MetadataBuilder_272, then six
 * double properties, each read and written through a RangeBase dependency property at the caller's
 * precedence. No activator is added even when this call creates the record itself, so the record
 * describes members only.
 */
using Windows.UI.Xaml;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_344
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build( global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// When a record is passed in, these members are added to it, and the caller decides
			// whether it gets a factory.
			var result = parent ?? new global::Uno.Presentation.Binding.BindableType(215, typeof (global::Windows.UI.Xaml.Controls.RangeBase));

			global::ValsaLia.Metadata.MetadataBuilder_272.Build(result);

			// Value, Minimum, Maximum, SmallChange and LargeChange are registered independently;
			// no relation between them is enforced here.
			result.AddProperty("Value", typeof (double), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.RangeBase.ValueProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.RangeBase.ValueProperty, value, precedence));
			result.AddProperty("Minimum", typeof (double), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.RangeBase.MinimumProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.RangeBase.MinimumProperty, value, precedence));
			result.AddProperty("Maximum", typeof (double), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.RangeBase.MaximumProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.RangeBase.MaximumProperty, value, precedence));
			result.AddProperty("SmallChange", typeof (double), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.RangeBase.SmallChangeProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.RangeBase.SmallChangeProperty, value, precedence));
			result.AddProperty("LargeChange", typeof (double), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.RangeBase.LargeChangeProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.RangeBase.LargeChangeProperty, value, precedence));
			// ActualValue is registered with a setter as well, so bindings can write it the same
			// way as Value.
			result.AddProperty("ActualValue", typeof (double), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.RangeBase.ActualValueProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.RangeBase.ActualValueProperty, value, precedence));

			return result;
		}
	}
}
