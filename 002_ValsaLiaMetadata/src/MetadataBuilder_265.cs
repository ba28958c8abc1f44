/*
 * Builds the bindable-type entry for CollectionViewSource on top of MetadataBuilder_163.Build and
 * registers three properties. View is read-only, while IsSourceGrouped and Source are read and
 * written through their dependency properties with the caller's precedence.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_265
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(12, typeof(global::Windows.UI.Xaml.Data.CollectionViewSource));
			global::ValsaLia.Metadata.MetadataBuilder_163.Build(bindableType);
			if(parent == null)
			{
				bindableType.AddActivator(() => new global::Windows.UI.Xaml.Data.CollectionViewSource());
			}

			// View has no setter, so it can only be read. The getter casts the instance's View to
			// IEnumerable<object>; that explicit cast throws InvalidCastException for a non-null
			// view that does not implement the interface.
			bindableType.AddProperty("View", typeof(global::System.Collections.Generic.IEnumerable<object>), (instance, precedence) =>
			{
				return (global::System.Collections.Generic.IEnumerable<object>)((global::Windows.UI.Xaml.Data.CollectionViewSource)instance).View;
			});

			bindableType.AddProperty("IsSourceGrouped", typeof(bool), (instance, precedence) =>
			{
				return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Data.CollectionViewSource.IsSourceGroupedProperty, precedence);
			}, (instance, value, precedence) =>
			{
				global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Data.CollectionViewSource.IsSourceGroupedProperty, value, precedence);
			});

			// Source accepts any object, and this setter hands the value to SetValue as is, with
			// no cast.
			bindableType.AddProperty("Source", typeof(object), (instance, precedence) =>
			{
				return global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Data.CollectionViewSource.SourceProperty, precedence);
			}, (instance, value, precedence) =>
			{
				global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Data.CollectionViewSource.SourceProperty, value, precedence);
			});

			return bindableType;
		}
	}
}
