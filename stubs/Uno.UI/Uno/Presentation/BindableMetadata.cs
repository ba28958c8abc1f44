// Stand-in for the UI framework's binding metadata (Uno.Presentation.Binding): the by-name property accessors that the
// binding metadata generator writes per bindable type (BindableType and its builders' delegates), the provider contract
// the app's generated BindableMetadataProvider implements, and the static place the app registers its provider in.
using System;
using System.Collections.Generic;
using Windows.UI.Xaml;

namespace Uno.Presentation.Binding
{
	public delegate object ActivatorDelegate();

	public delegate object PropertyGetterHandler(object instance, DependencyPropertyValuePrecedences? precedence);

	public delegate void PropertySetterHandler(object instance, object value, DependencyPropertyValuePrecedences? precedence);

	/// <summary>
	/// A setter as the generator's builders for fragments spell it: the instance, the precedence, the value and a fourth
	/// argument they do not use.
	/// </summary>
	public delegate void PropertySetterWithStateHandler(object instance, DependencyPropertyValuePrecedences? precedence, object value, object state);

	public delegate object IndexerGetterDelegate(object instance, string name);

	public delegate void IndexerSetterDelegate(object instance, string name, object value);

	public interface IBindableProperty
	{
		string Name { get; }

		Type PropertyType { get; }

		PropertyGetterHandler Getter { get; }

		PropertySetterHandler Setter { get; }
	}

	public interface IBindableIndexer
	{
		IndexerGetterDelegate Getter { get; }

		IndexerSetterDelegate Setter { get; }
	}

	public interface IBindableType
	{
		int Id { get; }

		Type Type { get; }

		IBindableProperty GetProperty(string name);

		IBindableIndexer GetIndexer();

		object CreateInstance();
	}

	public interface IBindableMetadataProvider
	{
		IBindableType GetBindableTypeByFullName(string fullName);

		IBindableType GetBindableTypeByType(Type type);

		void ForceInitialize();
	}

	public class BindableType : IBindableType
	{
		private readonly Dictionary<string, IBindableProperty> _properties = new Dictionary<string, IBindableProperty>();
		private ActivatorDelegate _activator;
		private IBindableIndexer _indexer;

		public BindableType(int id, Type type)
		{
			Id = id;
			Type = type;
		}

		public BindableType(long id, Type type) : this((int)id, type)
		{
		}

		/// <summary>
		/// The constructor as the generator's other builders spell its arguments: the id as index:, hashKey:,
		/// runtimeType:, id: or type: (an int), the described type as type:, fullName: or clrClass: (a Type).
		/// </summary>
		public BindableType(long? index = null, long? hashKey = null, long? runtimeType = null, long? id = null, object type = null, Type fullName = null, Type clrClass = null)
		{
			Id = (int)(index ?? hashKey ?? runtimeType ?? id ?? (type is int number ? number : 0));
			Type = fullName ?? clrClass ?? type as Type;
		}

		public int Id { get; }

		public Type Type { get; }

		public void AddActivator(ActivatorDelegate activator) => _activator = activator;

		public void AddIndexer(IndexerGetterDelegate getter, IndexerSetterDelegate setter) => _indexer = new Indexer(getter, setter);

		public void AddProperty(string name, Type type, PropertyGetterHandler getter, PropertySetterHandler setter = null)
			=> _properties[name] = new Property(name, type, getter, setter);

		/// <summary>
		/// AddProperty with a setter of four arguments, as the generator's builders for fragments write it. The unused last
		/// parameter keeps the plain AddProperty the one chosen when no setter or a null one is given.
		/// </summary>
		public void AddProperty(string name, Type type, PropertyGetterHandler getter, PropertySetterWithStateHandler setter, bool withState = true)
			=> AddProperty(name, type, getter, setter == null ? null : (instance, value, precedence) => setter(instance, precedence, value, null));

		public IBindableProperty GetProperty(string name) => _properties.TryGetValue(name, out var property) ? property : null;

		public IBindableIndexer GetIndexer() => _indexer;

		public object CreateInstance() => _activator?.Invoke();

		private sealed class Property : IBindableProperty
		{
			public Property(string name, Type type, PropertyGetterHandler getter, PropertySetterHandler setter)
			{
				Name = name;
				PropertyType = type;
				Getter = getter;
				Setter = setter;
			}

			public string Name { get; }

			public Type PropertyType { get; }

			public PropertyGetterHandler Getter { get; }

			public PropertySetterHandler Setter { get; }
		}

		private sealed class Indexer : IBindableIndexer
		{
			public Indexer(IndexerGetterDelegate getter, IndexerSetterDelegate setter)
			{
				Getter = getter;
				Setter = setter;
			}

			public IndexerGetterDelegate Getter { get; }

			public IndexerSetterDelegate Setter { get; }
		}
	}

	/// <summary>
	/// AddProperty as the generator's builders for views spell its argument names (property:, propertyType:).
	/// </summary>
	public static class BindableTypePropertyExtensions
	{
		public static void AddProperty(this BindableType type, string property, Type propertyType, PropertyGetterHandler getter, PropertySetterHandler setter = null)
			=> type.AddProperty(property, propertyType, getter, setter);
	}

	/// <summary>
	/// AddProperty as the generator's builders for components spell its argument names (propertyName:, componentType:).
	/// </summary>
	public static class BindableTypeComponentExtensions
	{
		public static void AddProperty(this BindableType type, string propertyName, Type componentType, PropertyGetterHandler ownerSelfGetter, PropertySetterHandler ownerSelfSetter = null)
			=> type.AddProperty(propertyName, componentType, ownerSelfGetter, ownerSelfSetter);
	}

	/// <summary>
	/// Where the app registers its generated metadata; bindings read and write properties through it first.
	/// </summary>
	public static class BindableMetadata
	{
		public static IBindableMetadataProvider Provider { get; set; }

		/// <summary>
		/// The metadata of the type or of its nearest base type that has some.
		/// </summary>
		public static IBindableType GetBindableType(Type type)
		{
			var provider = Provider;
			if (provider == null)
			{
				return null;
			}

			for (var t = type; t != null; t = t.BaseType)
			{
				var bindable = provider.GetBindableTypeByType(t);
				if (bindable != null)
				{
					return bindable;
				}
			}

			return null;
		}
	}
}

namespace Uno.UI.Xaml
{
	/// <summary>
	/// Names the bindable type id the generator gave a type.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class WinRTTypeAttribute : Attribute
	{
		public WinRTTypeAttribute(int id, string fullName)
		{
			Id = id;
			FullName = fullName;
		}

		public int Id { get; }

		public string FullName { get; }
	}
}
