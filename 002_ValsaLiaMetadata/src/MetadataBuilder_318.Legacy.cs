/*
 * Registers binding metadata for DatePicker with six dependency-property entries, each read and
 * written through GetValue and SetValue with the caller's precedence. Build creates a BindableType
 * with id 215 only when no parent is passed; otherwise it adds to the caller's instance.
 */
using Uno.Presentation.Binding;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Represents a <see cref="IBindableType"/> metadata for type "Windows.UI.Xaml.Controls.DatePicker"
	/// </summary>
	internal static class MetadataBuilder_318
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var res = parent ?? new BindableType(215, typeof(Windows.UI.Xaml.Controls.DatePicker));

			// MetadataBuilder_272 fills res before the DatePicker entries are added, and
			// MetadataBuilder_315 passes its instance to the same builder.
			MetadataBuilder_272.Build(res);

			// The activator belongs to the top-level call; when a derived builder passes its own
			// BindableType, that builder decides how instances are created.
			if (parent == null)
			{
				res.AddActivator(() => new global::Windows.UI.Xaml.Controls.DatePicker());
			}

			// Date, MaxYear and MinYear are all declared as DateTimeOffset. The setter forwards
			// the object as it is, so the declared type is not enforced here.
			res.AddProperty("Date", typeof (System.DateTimeOffset),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.DatePicker.DateProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.DatePicker.DateProperty,value,precedence));
			// The three visibility flags are bool entries, each mapped to its own
			// DependencyProperty field.
			res.AddProperty("DayVisible", typeof (bool),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.DatePicker.DayVisibleProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.DatePicker.DayVisibleProperty,value,precedence));
			res.AddProperty("MonthVisible", typeof (bool),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.DatePicker.MonthVisibleProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.DatePicker.MonthVisibleProperty,value,precedence));
			res.AddProperty("YearVisible", typeof (bool),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.DatePicker.YearVisibleProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.DatePicker.YearVisibleProperty,value,precedence));
			res.AddProperty("MaxYear", typeof (System.DateTimeOffset),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.DatePicker.MaxYearProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.DatePicker.MaxYearProperty,value,precedence));
			res.AddProperty("MinYear", typeof (System.DateTimeOffset),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.DatePicker.MinYearProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.DatePicker.MinYearProperty,value,precedence));


			return res;
		}
	}
}
