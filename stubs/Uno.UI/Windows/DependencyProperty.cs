// Stand-in for the UI framework's dependency property system (Windows.UI.Xaml.DependencyProperty, PropertyMetadata,
// DependencyObject, DependencyObjectExtensions): properties registered per owner type with a default value and a change
// callback, values kept per object, and a change event that bindings and storyboards listen to. Any object (an Android
// view too) can hold values: objects that are not dependency objects keep theirs in a side table.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Windows.UI.Xaml
{
	public delegate void PropertyChangedCallback(object dependencyObject, DependencyPropertyChangedEventArgs args);

	public sealed class DependencyPropertyChangedEventArgs : EventArgs
	{
		public DependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue)
		{
			Property = property;
			OldValue = oldValue;
			NewValue = newValue;
		}

		public DependencyProperty Property { get; }

		public object OldValue { get; }

		public object NewValue { get; }
	}

	public class PropertyMetadata
	{
		public PropertyMetadata(object defaultValue)
		{
			DefaultValue = defaultValue;
		}

		public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
		{
			DefaultValue = defaultValue;
			PropertyChangedCallback = propertyChangedCallback;
		}

		public object DefaultValue { get; }

		public PropertyChangedCallback PropertyChangedCallback { get; }
	}

	/// <summary>
	/// Which layer a value is read from or written to; the stand-in keeps one layer, the local value.
	/// </summary>
	public enum DependencyPropertyValuePrecedences
	{
		Coercion = 0,
		Animations = 1,
		Local = 2,
		TemplatedParent = 3,
		ExplicitStyle = 4,
		ImplicitStyle = 5,
		Inheritance = 6,
		DefaultStyle = 7,
		DefaultValue = 8,
	}

	public sealed class DependencyProperty
	{
		private static readonly Dictionary<(Type, string), DependencyProperty> _registry = new Dictionary<(Type, string), DependencyProperty>();

		private DependencyProperty(string name, Type propertyType, Type ownerType, PropertyMetadata metadata, bool isAttached)
		{
			Name = name;
			PropertyType = propertyType;
			OwnerType = ownerType;
			Metadata = metadata ?? new PropertyMetadata(null);
			IsAttached = isAttached;
		}

		public static object UnsetValue { get; } = new object();

		public string Name { get; }

		public Type PropertyType { get; }

		public Type OwnerType { get; }

		public PropertyMetadata Metadata { get; }

		public bool IsAttached { get; }

		public PropertyMetadata GetMetadata(Type forType) => Metadata;

		public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata = null)
			=> Add(new DependencyProperty(name, propertyType, ownerType, typeMetadata, false));

		public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata = null)
			=> Add(new DependencyProperty(name, propertyType, ownerType, typeMetadata, true));

		private static DependencyProperty Add(DependencyProperty property)
		{
			lock (_registry)
			{
				_registry[(property.OwnerType, property.Name)] = property;
			}

			return property;
		}

		/// <summary>
		/// The property of that name registered by the type or one of its base types, if any.
		/// </summary>
		public static DependencyProperty GetProperty(Type type, string name)
		{
			// Running the class constructors registers the properties of the types that have not been touched yet.
			for (var t = type; t != null; t = t.BaseType)
			{
				RuntimeHelpers.RunClassConstructor(t.TypeHandle);
			}

			lock (_registry)
			{
				for (var t = type; t != null; t = t.BaseType)
				{
					if (_registry.TryGetValue((t, name), out var property))
					{
						return property;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// The value an object has when none was set.
		/// </summary>
		internal object GetDefaultValue()
		{
			var value = Metadata.DefaultValue;
			if (value == null && PropertyType.IsValueType && Nullable.GetUnderlyingType(PropertyType) == null)
			{
				return Activator.CreateInstance(PropertyType);
			}

			return value;
		}

		public override string ToString() => OwnerType.Name + "." + Name;
	}

	/// <summary>
	/// An object that holds dependency property values.
	/// </summary>
	public interface IDependencyObject
	{
		object GetValue(DependencyProperty dependencyProperty);

		void SetValue(DependencyProperty dependencyProperty, object value);

		void ClearValue(DependencyProperty dependencyProperty);
	}

	/// <summary>
	/// The values an object holds, and the change notifications for them. Values may be set from any thread (view
	/// models raise changes off the UI thread); listeners run on the thread that set the value.
	/// </summary>
	public sealed class DependencyPropertyStore
	{
		private static readonly ConditionalWeakTable<object, DependencyPropertyStore> _sideStores = new ConditionalWeakTable<object, DependencyPropertyStore>();

		private readonly Dictionary<DependencyProperty, object> _values = new Dictionary<DependencyProperty, object>();
		private readonly object _owner;

		public DependencyPropertyStore(object owner)
		{
			_owner = owner;
		}

		/// <summary>
		/// Raised after a property's value changed, with the owner as sender.
		/// </summary>
		public event EventHandler<DependencyPropertyChangedEventArgs> PropertyChanged;

		/// <summary>
		/// Asks the owner for a value before the store: lets an owner compute a property (an inherited DataContext).
		/// </summary>
		public Func<DependencyProperty, (bool, object)> ValueOverride { get; set; }

		public static DependencyPropertyStore For(object instance)
		{
			if (instance is IDependencyObjectStoreProvider provider)
			{
				return provider.Store;
			}

			return _sideStores.GetValue(instance, o => new DependencyPropertyStore(o));
		}

		public bool HasLocalValue(DependencyProperty property)
		{
			lock (_values)
			{
				return _values.ContainsKey(property);
			}
		}

		public object GetValue(DependencyProperty property)
		{
			if (ValueOverride != null)
			{
				var (handled, value) = ValueOverride(property);
				if (handled)
				{
					return value;
				}
			}

			lock (_values)
			{
				if (_values.TryGetValue(property, out var local))
				{
					return local;
				}
			}

			return property.GetDefaultValue();
		}

		public void SetValue(DependencyProperty property, object value)
		{
			var old = GetValue(property);
			lock (_values)
			{
				_values[property] = value;
			}

			RaiseIfChanged(property, old);
		}

		public void ClearValue(DependencyProperty property)
		{
			var old = GetValue(property);
			lock (_values)
			{
				_values.Remove(property);
			}

			RaiseIfChanged(property, old);
		}

		/// <summary>
		/// Tells listeners the property's value may have changed from old (for values an owner computes).
		/// </summary>
		public void RaiseIfChanged(DependencyProperty property, object old)
		{
			var value = GetValue(property);
			// As in the framework, an object is a change unless it is the same instance (a view model equal to the
			// one shown is still taken); values and strings compare by value.
			if (ReferenceEquals(old, value) || (old is ValueType || old is string) && Equals(old, value))
			{
				return;
			}

			var args = new DependencyPropertyChangedEventArgs(property, old, value);
			property.Metadata.PropertyChangedCallback?.Invoke(_owner, args);
			PropertyChanged?.Invoke(_owner, args);
		}
	}

	/// <summary>
	/// An object that keeps its own value store.
	/// </summary>
	public interface IDependencyObjectStoreProvider
	{
		DependencyPropertyStore Store { get; }
	}

	public partial class DependencyObject : IDependencyObject, IDependencyObjectStoreProvider
	{
		public DependencyObject()
		{
			Store = new DependencyPropertyStore(this);
		}

		public DependencyPropertyStore Store { get; }

		public object GetValue(DependencyProperty dependencyProperty) => Store.GetValue(dependencyProperty);

		public void SetValue(DependencyProperty dependencyProperty, object value) => Store.SetValue(dependencyProperty, value);

		public void ClearValue(DependencyProperty dependencyProperty) => Store.ClearValue(dependencyProperty);

		/// <summary>
		/// The value as the generated metadata reads it, naming a precedence; the store keeps one value per property, so
		/// the precedence does not change what is read.
		/// </summary>
		public object GetValue(DependencyProperty dependencyProperty, DependencyPropertyValuePrecedences? precedence) => Store.GetValue(dependencyProperty);

		public void SetValue(DependencyProperty dependencyProperty, object value, DependencyPropertyValuePrecedences? precedence) => Store.SetValue(dependencyProperty, value);

		/// <summary>
		/// Binds the property to a path read from this object's DataContext (which its owning element sets).
		/// </summary>
		public void SetBinding(DependencyProperty property, Data.BindingBase binding)
			=> new Data.BindingExpression(new Data.BindingTarget(this, property), (Data.Binding)binding, null);

		public void SetBinding(string propertyName, Data.BindingBase binding)
		{
			var property = DependencyProperty.GetProperty(GetType(), propertyName);
			new Data.BindingExpression(property != null ? new Data.BindingTarget(this, property) : new Data.BindingTarget(this, propertyName), (Data.Binding)binding, null);
		}
	}

	/// <summary>
	/// Dependency property access on any object (the generated metadata and the views call it on Android views).
	/// </summary>
	public static class DependencyObjectExtensions
	{
		public static object GetValue(this object instance, DependencyProperty property, DependencyPropertyValuePrecedences? precedence = null)
			=> DependencyPropertyStore.For(instance).GetValue(property);

		public static void SetValue(this object instance, DependencyProperty property, object value, DependencyPropertyValuePrecedences? precedence = null)
			=> DependencyPropertyStore.For(instance).SetValue(property, value);

		public static void ClearValue(this object instance, DependencyProperty property, DependencyPropertyValuePrecedences? precedence = null)
			=> DependencyPropertyStore.For(instance).ClearValue(property);
	}
}
