/*
 * Registers binding metadata for DatePickerSelector. Build reuses a caller's BindableType or
 * creates one, and lets MetadataBuilder_280 add the inherited members first. It adds a
 * default-constructor activator only when it owns the type, then registers six read-write
 * properties, all backed by dependency properties.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Uno.Presentation;
using Uno.Presentation.Binding;
//Metadata
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_286
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			// Without a parent this becomes a standalone registration; with one, everything below
			// is appended to the caller's type.
			var type = parent ?? new BindableType(220, typeof(global::Windows.UI.Xaml.Controls.DatePickerSelector));
			MetadataBuilder_280.Build(type);
	
			//Activator and support for default ctor
			if(parent == null)
			{
				// This is skipped when a derived builder passes its type in, so that type keeps
				// its own constructor.
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.DatePickerSelector());
			}
			// Each getter and setter forwards precedence to GetValue or SetValue and passes the
			// value uncast. The typeof argument is the only place the declared type, here
			// DateTimeOffset, is recorded.
			type.AddProperty("Date"
                , typeof(System.DateTimeOffset)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.DatePickerSelector.DateProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePickerSelector.DateProperty, value, precedence));
			type.AddProperty("DayVisible"
                , typeof(System.Boolean)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.DatePickerSelector.DayVisibleProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePickerSelector.DayVisibleProperty, value, precedence));
			type.AddProperty("MonthVisible"
                , typeof(System.Boolean)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.DatePickerSelector.MonthVisibleProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePickerSelector.MonthVisibleProperty, value, precedence));
			type.AddProperty("YearVisible"
                , typeof(System.Boolean)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.DatePickerSelector.YearVisibleProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePickerSelector.YearVisibleProperty, value, precedence));
			// MaxYear and MinYear are declared as DateTimeOffset rather than as year numbers, so a
			// binding sees a full date value here.
			type.AddProperty("MaxYear"
                , typeof(System.DateTimeOffset)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.DatePickerSelector.MaxYearProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePickerSelector.MaxYearProperty, value, precedence));
			type.AddProperty("MinYear"
                , typeof(System.DateTimeOffset)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.DatePickerSelector.MinYearProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePickerSelector.MinYearProperty, value, precedence));
			return type;
		}
	}
}
