/*
 * Registers binding metadata for DatePickerFlyout. Build reuses or creates a BindableType, then
 * calls MetadataBuilder_288, which calls MetadataBuilder_289, so Flyout and FlyoutBase members are
 * added to this same type first. The six date properties match those registered for
 * DatePickerSelector, but each one targets DatePickerFlyout's own dependency property fields.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Uno.Presentation;
using Uno.Presentation.Binding;
//Metadata
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_287
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			// A parent supplied by the caller replaces the fresh registration, so the numeric id
			// and DatePickerFlyout type apply only on a standalone call.
			var type = parent ?? new BindableType(18, typeof(global::Windows.UI.Xaml.Controls.DatePickerFlyout));
			// Passing type down means the ancestor builders see a non-null parent and skip their
			// own activators. Only the DatePickerFlyout activator below is left.
			MetadataBuilder_288.Build(type);
	
			//Activator and support for default ctor
			if(parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.DatePickerFlyout());
			}
			// The accessors call GetValue and SetValue with DatePickerFlyout's own property fields
			// and forward precedence. Using the DatePickerSelector fields instead would target a
			// different property.
			type.AddProperty("Date"
                , typeof(System.DateTimeOffset)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.DatePickerFlyout.DateProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePickerFlyout.DateProperty, value, precedence));
			type.AddProperty("DayVisible"
                , typeof(System.Boolean)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.DatePickerFlyout.DayVisibleProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePickerFlyout.DayVisibleProperty, value, precedence));
			type.AddProperty("MonthVisible"
                , typeof(System.Boolean)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.DatePickerFlyout.MonthVisibleProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePickerFlyout.MonthVisibleProperty, value, precedence));
			type.AddProperty("YearVisible"
                , typeof(System.Boolean)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.DatePickerFlyout.YearVisibleProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePickerFlyout.YearVisibleProperty, value, precedence));
			// The year limits are typed DateTimeOffset, the same as the Date value itself.
			type.AddProperty("MaxYear"
                , typeof(System.DateTimeOffset)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.DatePickerFlyout.MaxYearProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePickerFlyout.MaxYearProperty, value, precedence));
			type.AddProperty("MinYear"
                , typeof(System.DateTimeOffset)
                , (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.DatePickerFlyout.MinYearProperty, precedence)
                , (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePickerFlyout.MinYearProperty, value, precedence));
			return type;
		}
	}
}
