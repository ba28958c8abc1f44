#pragma warning disable 109 // Disable warning about new keyword not required (we might need it)
#pragma warning disable 108 // Disable warning "new keyword required", this would make code less readable
using velneNex.Umbrella.Extensions;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Gets a view metadata that is resolved by name (see <see cref="IMetadataRepository"/>) .
	/// </summary>
	/// <param name="parent">If set, will be used instead of creating a new instance of <see cref="BindableType"/>.</param>
	/// <returns>Builds a generated metadata <see cref="BindableType"/>.</returns>
	internal static class MetadataBuilder_035
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(15, typeof(global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)); 
			type.AddProperty("Index", typeof(double), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Index, (instance, value, precedence) => value.Maybe (v => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Index = (double)v)); 
			type.AddProperty("Label", typeof(string), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Label, (instance, value, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Label = (string)value); 
			type.AddProperty("Value", typeof(object), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Value, (instance, value, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Value = (object)value); 
			type.AddProperty("Reference", typeof(object), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Reference, (instance, value, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Reference = (object)value); 
			type.AddProperty("IsEnabled", typeof(bool), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).IsEnabled, (instance, value, precedence) => value.Maybe (v => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).IsEnabled = (bool)v)); 
			type.AddProperty("Warnings", typeof(string[]), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Warnings, (instance, value, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Warnings = (string[])value); 
			type.AddProperty("Warning", typeof(string), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Warning, (instance, value, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Warning = (string)value); 
			type.AddProperty("ContextualCommand", typeof(global::System.Windows.Input.ICommand), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).ContextualCommand, (instance, value, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).ContextualCommand = (global::System.Windows.Input.ICommand)value); 
			type.AddProperty("Errors", typeof(string[]), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Errors, (instance, value, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Errors = (string[])value); 
			type.AddProperty("Error", typeof(string), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Error, (instance, value, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Error = (string)value); 
			type.AddIndexer((instance, name) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance)[name], (instance, name, value) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance)[name] = value); 
			type.AddProperty("Field", typeof(global::velneNex.Umbrella.Presentation.StructuredContent.Fields.IContentFieldBase), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Field, null); 
			type.AddProperty("IsReadOnly", typeof(bool), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).IsReadOnly, null); 
			type.AddProperty("IsField", typeof(bool), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).IsField, null); 
			type.AddProperty("Name", typeof(string), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).Name, null); 
			type.AddProperty("ValidationState", typeof(global::velneNex.Umbrella.Presentation.PageState.IEnumObservableSource), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentDataContext)instance).ValidationState, null); 
			return type;
		}
	}
	/// <summary>
	/// Gets a view metadata that is resolved by name (see <see cref="IMetadataRepository"/>) .
	/// </summary>
	/// <param name="parent">If set, will be used instead of creating a new instance of <see cref="BindableType"/>.</param>
	/// <returns>Builds a generated metadata <see cref="BindableType"/>.</returns>
	internal static class MetadataBuilder_037
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(215, typeof(global::Windows.UI.Xaml.Controls.ButtonBase)); 
			ValsaLia.Metadata.MetadataBuilder_001.Build(type);
			if (parent == null) { type.AddActivator(() => new global::Windows.UI.Xaml.Controls.ButtonBase()); }
			type.AddProperty("CommandParameter", typeof(object), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ButtonBase)instance).CommandParameter, (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ButtonBase)instance).CommandParameter = (object)value); 
			type.AddProperty("Command", typeof(global::System.Windows.Input.ICommand), (instance, precedence) => (global::System.Windows.Input.ICommand)instance.GetValue(global::Windows.UI.Xaml.Controls.ButtonBase.CommandProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ButtonBase.CommandProperty, value, precedence)); 
			return type;
		}
	}
	/// <summary>
	/// Gets a view metadata that is resolved by name (see <see cref="IMetadataRepository"/>) .
	/// </summary>
	/// <param name="parent">If set, will be used instead of creating a new instance of <see cref="BindableType"/>.</param>
	/// <returns>Builds a generated metadata <see cref="BindableType"/>.</returns>
	internal static class MetadataBuilder_036
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(217, typeof(global::velneNex.Umbrella.Views.Controls.ViewActivityButton)); 
			ValsaLia.Metadata.MetadataBuilder_037.Build(type);
			if (parent == null) { type.AddActivator(() => new global::velneNex.Umbrella.Views.Controls.ViewActivityButton()); }
			type.AddProperty("IsActivityVisible", typeof(bool), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.ViewActivityButton)instance).IsActivityVisible, null); 
			type.AddProperty("Activity", typeof(string), (instance, precedence) => (string)instance.GetValue(global::velneNex.Umbrella.Views.Controls.ViewActivityButton.ActivityProperty, precedence), (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Views.Controls.ViewActivityButton.ActivityProperty, value, precedence)); 
			return type;
		}
	}
	/// <summary>
	/// Gets a view metadata that is resolved by name (see <see cref="IMetadataRepository"/>) .
	/// </summary>
	/// <param name="parent">If set, will be used instead of creating a new instance of <see cref="BindableType"/>.</param>
	/// <returns>Builds a generated metadata <see cref="BindableType"/>.</returns>
	internal static class MetadataBuilder_038
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(211, typeof(global::velneNex.Umbrella.Views.Controls.StructuredContentPresenter)); 
			ValsaLia.Metadata.MetadataBuilder_002.Build(type);
			if (parent == null) { type.AddActivator(() => new global::velneNex.Umbrella.Views.Controls.StructuredContentPresenter()); }
			type.AddProperty("DataTemplateLocator", typeof(global::System.Func<string, global::Windows.UI.Xaml.DataTemplate>), (instance, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentPresenter)instance).DataTemplateLocator, (instance, value, precedence) => ((global::velneNex.Umbrella.Views.Controls.StructuredContentPresenter)instance).DataTemplateLocator = (global::System.Func<string, global::Windows.UI.Xaml.DataTemplate>)value); 
			type.AddProperty("ContentPresenterControl", typeof(bool), (instance, precedence) => (bool)instance.GetValue(global::velneNex.Umbrella.Views.Controls.StructuredContentPresenter.ContentPresenterControlProperty, precedence), (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Views.Controls.StructuredContentPresenter.ContentPresenterControlProperty, value, precedence)); 
			type.AddProperty("ControlsAsValue", typeof(bool), (instance, precedence) => (bool)instance.GetValue(global::velneNex.Umbrella.Views.Controls.StructuredContentPresenter.ControlsAsValueProperty, precedence), (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Views.Controls.StructuredContentPresenter.ControlsAsValueProperty, value, precedence)); 
			type.AddProperty("Source", typeof(global::velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentSource), (instance, precedence) => (global::velneNex.Umbrella.Presentation.StructuredContent.IStructuredContentSource)instance.GetValue(global::velneNex.Umbrella.Views.Controls.StructuredContentPresenter.SourceProperty, precedence), (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Views.Controls.StructuredContentPresenter.SourceProperty, value, precedence)); 
			type.AddProperty("PoolingEnabled", typeof(bool), (instance, precedence) => (bool)instance.GetValue(global::velneNex.Umbrella.Views.Controls.StructuredContentPresenter.PoolingEnabledProperty, precedence), (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Views.Controls.StructuredContentPresenter.PoolingEnabledProperty, value, precedence)); 
			return type;
		}
	}
	/// <summary>
	/// Gets a view metadata that is resolved by name (see <see cref="IMetadataRepository"/>) .
	/// </summary>
	/// <param name="parent">If set, will be used instead of creating a new instance of <see cref="BindableType"/>.</param>
	/// <returns>Builds a generated metadata <see cref="BindableType"/>.</returns>
	internal static class MetadataBuilder_040
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(214, typeof(global::Windows.UI.Xaml.Controls.DatePicker)); 
			ValsaLia.Metadata.MetadataBuilder_002.Build(type);
			if (parent == null) { type.AddActivator(() => new global::Windows.UI.Xaml.Controls.DatePicker()); }
			type.AddProperty("Date", typeof(global::System.DateTimeOffset), (instance, precedence) => (global::System.DateTimeOffset)instance.GetValue(global::Windows.UI.Xaml.Controls.DatePicker.DateProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePicker.DateProperty, value, precedence)); 
			type.AddProperty("DayVisible", typeof(bool), (instance, precedence) => (bool)instance.GetValue(global::Windows.UI.Xaml.Controls.DatePicker.DayVisibleProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePicker.DayVisibleProperty, value, precedence)); 
			type.AddProperty("MonthVisible", typeof(bool), (instance, precedence) => (bool)instance.GetValue(global::Windows.UI.Xaml.Controls.DatePicker.MonthVisibleProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePicker.MonthVisibleProperty, value, precedence)); 
			type.AddProperty("YearVisible", typeof(bool), (instance, precedence) => (bool)instance.GetValue(global::Windows.UI.Xaml.Controls.DatePicker.YearVisibleProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePicker.YearVisibleProperty, value, precedence)); 
			type.AddProperty("MaxYear", typeof(global::System.DateTimeOffset), (instance, precedence) => (global::System.DateTimeOffset)instance.GetValue(global::Windows.UI.Xaml.Controls.DatePicker.MaxYearProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePicker.MaxYearProperty, value, precedence)); 
			type.AddProperty("MinYear", typeof(global::System.DateTimeOffset), (instance, precedence) => (global::System.DateTimeOffset)instance.GetValue(global::Windows.UI.Xaml.Controls.DatePicker.MinYearProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.DatePicker.MinYearProperty, value, precedence)); 
			return type;
		}
	}
}
