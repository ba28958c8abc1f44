/*
 * Builds the bindable-type entry for Binding. MetadataBuilder_267.Build, the BindingBase level,
 * runs first on the same entry, and an activator is added only for a fresh entry. Eleven
 * properties are then registered as getter/setter pairs over Binding's plain CLR properties, and
 * none of these accessors use the precedence argument. Because MetadataBuilder_268 passes its
 * TemplateBinding entry in as parent, everything registered here also goes onto that entry.
 */
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_266
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(20, typeof(global::Windows.UI.Xaml.Data.Binding));
			global::ValsaLia.Metadata.MetadataBuilder_267.Build(bindableType);
			if(parent == null)
			{
				bindableType.AddActivator(() => new global::Windows.UI.Xaml.Data.Binding());
			}

			// Every accessor below casts the instance to Binding, so an instance of any other type
			// makes them throw InvalidCastException.
			bindableType.AddProperty("Path", typeof(global::Windows.UI.Xaml.PropertyPath), (instance, precedence) =>
			{
				return ((global::Windows.UI.Xaml.Data.Binding)instance).Path;
			}, (instance, value, precedence) =>
			{
				((global::Windows.UI.Xaml.Data.Binding)instance).Path = (global::Windows.UI.Xaml.PropertyPath)value;
			});

			bindableType.AddProperty("Converter", typeof(global::Windows.UI.Xaml.Data.IValueConverter), (instance, precedence) =>
			{
				return ((global::Windows.UI.Xaml.Data.Binding)instance).Converter;
			}, (instance, value, precedence) =>
			{
				((global::Windows.UI.Xaml.Data.Binding)instance).Converter = (global::Windows.UI.Xaml.Data.IValueConverter)value;
			});

			// ConverterParameter, ElementName, FallbackValue, Source and TargetNullValue take any
			// object and store the value as given.
			bindableType.AddProperty("ConverterParameter", typeof(object), (instance, precedence) =>
			{
				return (object)((global::Windows.UI.Xaml.Data.Binding)instance).ConverterParameter;
			}, (instance, value, precedence) =>
			{
				((global::Windows.UI.Xaml.Data.Binding)instance).ConverterParameter = value;
			});

			bindableType.AddProperty("ConverterLanguage", typeof(string), (instance, precedence) =>
			{
				return ((global::Windows.UI.Xaml.Data.Binding)instance).ConverterLanguage;
			}, (instance, value, precedence) =>
			{
				((global::Windows.UI.Xaml.Data.Binding)instance).ConverterLanguage = (string)value;
			});

			// ElementName is registered with type object, and its setter assigns the value without
			// a cast.
			bindableType.AddProperty("ElementName", typeof(object), (instance, precedence) =>
			{
				return (object)((global::Windows.UI.Xaml.Data.Binding)instance).ElementName;
			}, (instance, value, precedence) =>
			{
				((global::Windows.UI.Xaml.Data.Binding)instance).ElementName = value;
			});

			bindableType.AddProperty("FallbackValue", typeof(object), (instance, precedence) =>
			{
				return (object)((global::Windows.UI.Xaml.Data.Binding)instance).FallbackValue;
			}, (instance, value, precedence) =>
			{
				((global::Windows.UI.Xaml.Data.Binding)instance).FallbackValue = value;
			});

			// Mode and UpdateSourceTrigger are the only enum-typed entries here, and their getters
			// box the enum value to object.
			bindableType.AddProperty("Mode", typeof(global::Windows.UI.Xaml.Data.BindingMode), (instance, precedence) =>
			{
				return (object)((global::Windows.UI.Xaml.Data.Binding)instance).Mode;
			}, (instance, value, precedence) =>
			{
				// Unlike the other setters, which cast directly, this setter runs the enum cast
				// and assignment inside the lambda given to the Maybe extension imported above.
				value.Maybe(v => ((global::Windows.UI.Xaml.Data.Binding)instance).Mode = (global::Windows.UI.Xaml.Data.BindingMode)v);
			});

			bindableType.AddProperty("RelativeSource", typeof(global::Windows.UI.Xaml.Data.RelativeSource), (instance, precedence) =>
			{
				return ((global::Windows.UI.Xaml.Data.Binding)instance).RelativeSource;
			}, (instance, value, precedence) =>
			{
				((global::Windows.UI.Xaml.Data.Binding)instance).RelativeSource = (global::Windows.UI.Xaml.Data.RelativeSource)value;
			});

			// This Source is Binding's own CLR property, not the CollectionViewSource dependency
			// property of the same name registered by MetadataBuilder_265.
			bindableType.AddProperty("Source", typeof(object), (instance, precedence) =>
			{
				return (object)((global::Windows.UI.Xaml.Data.Binding)instance).Source;
			}, (instance, value, precedence) =>
			{
				((global::Windows.UI.Xaml.Data.Binding)instance).Source = value;
			});

			bindableType.AddProperty("TargetNullValue", typeof(object), (instance, precedence) =>
			{
				return (object)((global::Windows.UI.Xaml.Data.Binding)instance).TargetNullValue;
			}, (instance, value, precedence) =>
			{
				((global::Windows.UI.Xaml.Data.Binding)instance).TargetNullValue = value;
			});

			bindableType.AddProperty("UpdateSourceTrigger", typeof(global::Windows.UI.Xaml.Data.UpdateSourceTrigger), (instance, precedence) =>
			{
				return (object)((global::Windows.UI.Xaml.Data.Binding)instance).UpdateSourceTrigger;
			}, (instance, value, precedence) =>
			{
				// This setter uses the same Maybe pattern as the Mode setter.
				value.Maybe(v => ((global::Windows.UI.Xaml.Data.Binding)instance).UpdateSourceTrigger = (global::Windows.UI.Xaml.Data.UpdateSourceTrigger)v);
			});

			return bindableType;
		}
	}
}
