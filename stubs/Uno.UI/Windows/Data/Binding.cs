// Stand-in for the UI framework's data binding (Windows.UI.Xaml.Data: Binding, Windows.UI.Xaml.PropertyPath, ElementNameSubject,
// RelativeSource, BindingExpression): a binding reads a property path ("A.B", "[Key]", "Parent[Key].C") from the
// target's DataContext, a named element or a given source, through the registered binding metadata
// (Uno.Presentation.Binding.BindableMetadata) or else reflection, follows INotifyPropertyChanged and dependency property
// changes along the path, converts, and for TwoWay writes the target's changes back to the source.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Uno.Presentation.Binding;

namespace Windows.UI.Xaml.Data
{
	public enum BindingMode
	{
		OneWay = 1,
		/// <summary>
		/// OneTime is never checked in this stub, so such a binding still follows changes along its
		/// path and updates the target as OneWay does, whereas the framework reads the value once.
		/// </summary>
		OneTime = 2,
		TwoWay = 3,
	}

	public enum UpdateSourceTrigger
	{
		Default = 0,
		PropertyChanged = 1,
		Explicit = 2,
	}

	public enum RelativeSourceMode
	{
		None = 0,
		TemplatedParent = 1,
		Self = 2,
	}

	public class RelativeSource
	{
		public RelativeSource()
		{
		}

		public RelativeSource(RelativeSourceMode mode)
		{
			Mode = mode;
		}

		public RelativeSourceMode Mode { get; set; }

		public static RelativeSource Self { get; } = new RelativeSource(RelativeSourceMode.Self);

		public static RelativeSource TemplatedParent { get; } = new RelativeSource(RelativeSourceMode.TemplatedParent);
	}

	/// <summary>
	/// A named element's slot: the generated views fill it once they created the element, and bindings that name the
	/// element read from it (then or later).
	/// </summary>
	public class ElementNameSubject
	{
		private object _elementInstance;

		public ElementNameSubject()
		{
		}

		public ElementNameSubject(bool isRuntimeBound, string name)
		{
			Name = name;
		}

		public string Name { get; }

		public event EventHandler ElementInstanceChanged;

		public object ElementInstance
		{
			get => _elementInstance;
			set
			{
				_elementInstance = value;
				ElementInstanceChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// A subject for an element found by name in the binding target's tree.
		/// </summary>
		public static implicit operator ElementNameSubject(string name) => new ElementNameSubject(true, name);
	}

	public class BindingBase : DependencyObject
	{
	}

	public class Binding : BindingBase
	{
		public Binding()
		{
		}

		public Binding(string path)
		{
			Path = path;
		}

		public PropertyPath Path { get; set; } = new PropertyPath("");

		public BindingMode Mode { get; set; } = BindingMode.OneWay;

		public IValueConverter Converter { get; set; }

		public object ConverterParameter { get; set; }

		public string ConverterLanguage { get; set; }

		private object _elementName;

		/// <summary>
		/// The element the path is read from: an ElementNameSubject, or a name (kept as a subject resolved at run time).
		/// </summary>
		public object ElementName
		{
			get => _elementName;
			set => _elementName = value is string name ? new ElementNameSubject(true, name) : value;
		}

		internal ElementNameSubject ElementNameSubject => _elementName as ElementNameSubject;

		public object Source { get; set; }

		public RelativeSource RelativeSource { get; set; }

		public object FallbackValue { get; set; }

		public object TargetNullValue { get; set; }

		/// <summary>
		/// UpdateSourceTrigger is stored but never read here: a TwoWay binding writes back on every
		/// change of its target dependency property, even when Explicit is set, which in the
		/// framework waits for UpdateSource to be called.
		/// </summary>
		public UpdateSourceTrigger UpdateSourceTrigger { get; set; }
	}

	/// <summary>
	/// A bound property of an element: a dependency property, or a CLR property read and written by reflection.
	/// </summary>
	public sealed class BindingTarget
	{
		private readonly PropertyInfo _clrProperty;

		public BindingTarget(object element, DependencyProperty property)
		{
			Element = element;
			Property = property;
			Name = property.Name;
			Type = property.PropertyType;
		}

		public BindingTarget(object element, string propertyName)
		{
			Element = element;
			Name = propertyName;
			_clrProperty = element.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance)
				?? throw new ArgumentException($"{element.GetType().Name} has no property {propertyName} to bind.");
			Type = _clrProperty.PropertyType;
		}

		public object Element { get; }

		public DependencyProperty Property { get; }

		public string Name { get; }

		public Type Type { get; }

		public object GetValue() => Property != null ? Element.GetValue(Property) : _clrProperty.GetValue(Element);

		public void SetValue(object value)
		{
			value = BindingExpression.ConvertTo(value, Type);
			if (Property != null)
			{
				Element.SetValue(Property, value);
			}
			else if (_clrProperty.CanWrite)
			{
				_clrProperty.SetValue(Element, value);
			}
		}
	}

	/// <summary>
	/// A live binding: evaluates its path, keeps the target up to date and writes TwoWay changes back.
	/// </summary>
	public sealed class BindingExpression : IDisposable
	{
		private readonly List<Action> _unsubscribe = new List<Action>();
		private readonly FrameworkElement _context;
		private readonly DependencyPropertyStore _targetStore;
		private object _leafOwner;
		private (string Name, bool IsIndexer) _leafStep;
		private bool _leafResolved;
		private bool _isUpdatingTarget;
		private bool _disposed;

		/// <param name="context">The element whose DataContext, tree and loading the binding follows.</param>
		public BindingExpression(BindingTarget target, Binding binding, FrameworkElement context)
		{
			Target = target;
			ParentBinding = binding;
			_context = context;
			_targetStore = DependencyPropertyStore.For(target.Element);

			if (target.Property != null)
			{
				_targetStore.PropertyChanged += OnTargetPropertyChanged;
			}

			if (binding.ElementNameSubject != null)
			{
				binding.ElementNameSubject.ElementInstanceChanged += OnSourceChanged;
				if (binding.ElementNameSubject.ElementInstance == null && context != null)
				{
					context.Loaded += OnContextLoaded;
				}
			}
			else if (IsDataContextTarget)
			{
				context.InheritedDataContextChanged += OnSourceChanged;
			}
			else if (binding.Source == null && binding.RelativeSource == null)
			{
				if (context != null)
				{
					context.DataContextChanged += OnSourceChanged;
				}
				else
				{
					_targetStore.PropertyChanged += OnOwnDataContextChanged;
				}
			}

			Evaluate();
		}

		public BindingTarget Target { get; }

		public Binding ParentBinding { get; }

		/// <summary>
		/// The value the path gave last time (before conversion), or null if it did not resolve.
		/// </summary>
		public object DataItem { get; private set; }

		private bool IsDataContextTarget => Target.Property == FrameworkElement.DataContextProperty && _context != null && ReferenceEquals(Target.Element, _context);

		/// <summary>
		/// Writes the target's current value to the source (TwoWay bindings).
		/// </summary>
		public void UpdateSource()
		{
			if (!_leafResolved || _leafOwner == null)
			{
				return;
			}

			try
			{
				var value = Target.GetValue();
				if (ParentBinding.Converter != null)
				{
					value = ParentBinding.Converter.ConvertBack(value, GetLeafType(), ParentBinding.ConverterParameter, ParentBinding.ConverterLanguage);
				}

				WriteStep(_leafOwner, _leafStep, value);
			}
			catch (Exception e)
			{
				Trace("write " + _leafStep.Name, e);
			}
		}

		/// <summary>
		/// A binding that fails leaves its target at the fallback and says why on the trace (as the framework logs).
		/// </summary>
		private void Trace(string what, Exception e)
			=> global::System.Diagnostics.Trace.WriteLine($"Binding {ParentBinding.Path} -> {Target.Element.GetType().Name}.{Target.Name}: {what} failed: {e.GetType().Name}: {e.Message}");

		public void Dispose()
		{
			_disposed = true;
			Unsubscribe();
			_targetStore.PropertyChanged -= OnTargetPropertyChanged;
			_targetStore.PropertyChanged -= OnOwnDataContextChanged;
			if (ParentBinding.ElementNameSubject != null)
			{
				ParentBinding.ElementNameSubject.ElementInstanceChanged -= OnSourceChanged;
			}

			if (_context != null)
			{
				_context.DataContextChanged -= OnSourceChanged;
				_context.InheritedDataContextChanged -= OnSourceChanged;
				_context.Loaded -= OnContextLoaded;
			}
		}

		private void OnSourceChanged(object sender, EventArgs e) => Evaluate();

		private void OnContextLoaded(object sender, RoutedEventArgs e) => Evaluate();

		private void OnOwnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.Property == FrameworkElement.DataContextProperty)
			{
				Evaluate();
			}
		}

		private void OnTargetPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.Property == Target.Property && !_isUpdatingTarget && ParentBinding.Mode == BindingMode.TwoWay)
			{
				UpdateSource();
			}
		}

		private object GetSource(out bool found)
		{
			found = true;
			var binding = ParentBinding;
			if (binding.ElementNameSubject != null)
			{
				var element = binding.ElementNameSubject.ElementInstance;
				if (element == null && binding.ElementNameSubject.Name != null && _context != null)
				{
					element = FindInTree(_context, binding.ElementNameSubject.Name);
				}

				found = element != null;
				return element;
			}

			if (binding.Source != null)
			{
				return binding.Source;
			}

			if (binding.RelativeSource != null)
			{
				// TemplatedParent resolves to the context element's parent in this stub, whereas
				// in the framework it is the control whose template created the element, which
				// need not be the direct parent.
				return binding.RelativeSource.Mode == RelativeSourceMode.TemplatedParent ? (_context?.Parent as FrameworkElement) : Target.Element;
			}

			if (IsDataContextTarget)
			{
				return _context.InheritedDataContext;
			}

			return _context != null ? _context.DataContext : Target.Element.GetValue(FrameworkElement.DataContextProperty);
		}

		private static object FindInTree(FrameworkElement element, string name)
		{
			var root = element;
			while (root.Parent is FrameworkElement parent)
			{
				root = parent;
			}

			return root.FindName(name);
		}

		private void Evaluate()
		{
			if (_disposed)
			{
				return;
			}

			Unsubscribe();
			_leafResolved = false;
			_leafOwner = null;

			var current = GetSource(out var found);
			var steps = ParentBinding.Path.GetSteps();
			for (var i = 0; found && i < steps.Count; i++)
			{
				if (current == null)
				{
					found = false;
					break;
				}

				Subscribe(current, steps[i]);
				if (i == steps.Count - 1)
				{
					_leafOwner = current;
					_leafStep = steps[i];
				}

				try
				{
					found = TryReadStep(current, steps[i], out current);
				}
				catch (Exception e)
				{
					Trace("read " + steps[i].Name, e);
					found = false;
				}
			}

			_leafResolved = found && _leafOwner != null;
			// DataItem holds the path's last value in this stub, whereas the framework's DataItem
			// is the binding's source object.
			DataItem = found ? current : null;

			object value;
			if (!found)
			{
				value = ParentBinding.FallbackValue ?? (Target.Type.IsValueType ? Activator.CreateInstance(Target.Type) : null);
			}
			else if (current == null && ParentBinding.TargetNullValue != null)
			{
				value = ParentBinding.TargetNullValue;
			}
			else if (ParentBinding.Converter != null)
			{
				try
				{
					value = ParentBinding.Converter.Convert(current, Target.Type, ParentBinding.ConverterParameter, ParentBinding.ConverterLanguage);
				}
				catch (Exception e)
				{
					Trace("convert", e);
					value = ParentBinding.FallbackValue;
				}
			}
			else
			{
				value = current;
			}

			_isUpdatingTarget = true;
			try
			{
				Target.SetValue(value);
			}
			finally
			{
				_isUpdatingTarget = false;
			}
		}

		private void Subscribe(object owner, (string Name, bool IsIndexer) step)
		{
			if (owner is INotifyPropertyChanged notifying)
			{
				PropertyChangedEventHandler handler = (s, e) =>
				{
					var name = e.PropertyName;
					if (string.IsNullOrEmpty(name) || name == step.Name || (step.IsIndexer && (name == "Item[]" || name == "[" + step.Name + "]" || name == "Item[" + step.Name + "]")))
					{
						Evaluate();
					}
				};
				notifying.PropertyChanged += handler;
				_unsubscribe.Add(() => notifying.PropertyChanged -= handler);
			}

			if (!step.IsIndexer && owner is IDependencyObjectStoreProvider provider)
			{
				var property = DependencyProperty.GetProperty(owner.GetType(), step.Name);
				if (property != null)
				{
					EventHandler<DependencyPropertyChangedEventArgs> handler = (s, e) =>
					{
						if (e.Property == property)
						{
							Evaluate();
						}
					};
					provider.Store.PropertyChanged += handler;
					_unsubscribe.Add(() => provider.Store.PropertyChanged -= handler);
				}
			}
		}

		private void Unsubscribe()
		{
			foreach (var unsubscribe in _unsubscribe)
			{
				unsubscribe();
			}

			_unsubscribe.Clear();
		}

		private Type GetLeafType()
		{
			if (_leafOwner == null || _leafStep.IsIndexer)
			{
				return typeof(object);
			}

			var bindable = BindableMetadata.GetBindableType(_leafOwner.GetType())?.GetProperty(_leafStep.Name);
			return bindable?.PropertyType
				?? DependencyProperty.GetProperty(_leafOwner.GetType(), _leafStep.Name)?.PropertyType
				?? _leafOwner.GetType().GetProperty(_leafStep.Name, BindingFlags.Public | BindingFlags.Instance)?.PropertyType
				?? typeof(object);
		}

		/// <summary>
		/// Reads one step of a path: the metadata's accessor, else a dependency property, else reflection.
		/// </summary>
		internal static bool TryReadStep(object owner, (string Name, bool IsIndexer) step, out object value)
		{
			var bindable = BindableMetadata.GetBindableType(owner.GetType());
			if (step.IsIndexer)
			{
				var indexer = bindable?.GetIndexer();
				if (indexer?.Getter != null)
				{
					value = indexer.Getter(owner, step.Name);
					return true;
				}

				if (owner is global::System.Collections.IList list && int.TryParse(step.Name, out var index))
				{
					value = index >= 0 && index < list.Count ? list[index] : null;
					return index >= 0 && index < list.Count;
				}

				var item = FindIndexer(owner.GetType());
				if (item != null)
				{
					value = item.GetValue(owner, new object[] { step.Name });
					return true;
				}

				value = null;
				return false;
			}

			var property = bindable?.GetProperty(step.Name);
			if (property?.Getter != null)
			{
				value = property.Getter(owner, null);
				return true;
			}

			var dependencyProperty = owner is IDependencyObjectStoreProvider ? DependencyProperty.GetProperty(owner.GetType(), step.Name) : null;
			if (dependencyProperty != null)
			{
				value = owner.GetValue(dependencyProperty);
				return true;
			}

			var clr = owner.GetType().GetProperty(step.Name, BindingFlags.Public | BindingFlags.Instance);
			if (clr != null && clr.GetIndexParameters().Length == 0)
			{
				value = clr.GetValue(owner);
				return true;
			}

			value = null;
			return false;
		}

		private static void WriteStep(object owner, (string Name, bool IsIndexer) step, object value)
		{
			var bindable = BindableMetadata.GetBindableType(owner.GetType());
			if (step.IsIndexer)
			{
				var indexer = bindable?.GetIndexer();
				if (indexer?.Setter != null)
				{
					indexer.Setter(owner, step.Name, value);
				}
				else
				{
					var item = FindIndexer(owner.GetType());
					if (item?.CanWrite == true)
					{
						item.SetValue(owner, value, new object[] { step.Name });
					}
				}

				return;
			}

			var property = bindable?.GetProperty(step.Name);
			if (property?.Setter != null)
			{
				property.Setter(owner, ConvertTo(value, property.PropertyType), null);
				return;
			}

			var dependencyProperty = owner is IDependencyObjectStoreProvider ? DependencyProperty.GetProperty(owner.GetType(), step.Name) : null;
			if (dependencyProperty != null)
			{
				owner.SetValue(dependencyProperty, ConvertTo(value, dependencyProperty.PropertyType));
				return;
			}

			var clr = owner.GetType().GetProperty(step.Name, BindingFlags.Public | BindingFlags.Instance);
			if (clr?.CanWrite == true)
			{
				clr.SetValue(owner, ConvertTo(value, clr.PropertyType));
			}
		}

		private static PropertyInfo FindIndexer(Type type)
		{
			foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				var parameters = property.GetIndexParameters();
				if (parameters.Length == 1 && parameters[0].ParameterType == typeof(string))
				{
					return property;
				}
			}

			return null;
		}

		/// <summary>
		/// Fits a value to a property type: as is when it fits, else as text, an enum, or a converted primitive.
		/// </summary>
		internal static object ConvertTo(object value, Type type)
		{
			if (type == null || type == typeof(object))
			{
				return value;
			}

			var underlying = Nullable.GetUnderlyingType(type);
			if (value == null)
			{
				return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
			}

			if (type.IsInstanceOfType(value))
			{
				return value;
			}

			var target = underlying ?? type;
			try
			{
				if (target == typeof(string))
				{
					return value.ToString();
				}

				if (target.IsEnum)
				{
					return value is string text ? Enum.Parse(target, text, true) : Enum.ToObject(target, value);
				}

				if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
				{
					return global::System.Convert.ChangeType(value, target, global::System.Globalization.CultureInfo.CurrentCulture);
				}
			}
			catch (FormatException)
			{
			}
			catch (InvalidCastException)
			{
			}

			return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
		}
	}
}

namespace Windows.UI.Xaml
{
	public class PropertyPath
	{
		public PropertyPath(string path)
		{
			Path = path ?? "";
		}

		public string Path { get; }

		public static implicit operator PropertyPath(string path) => new PropertyPath(path);

		public override string ToString() => Path;

		/// <summary>
		/// The steps of the path: a property name, or an indexer key (IsIndexer).
		/// </summary>
		internal IReadOnlyList<(string Name, bool IsIndexer)> GetSteps()
		{
			var steps = new List<(string, bool)>();
			var i = 0;
			var path = Path.Trim();
			while (i < path.Length)
			{
				if (path[i] == '.')
				{
					i++;
				}
				else if (path[i] == '[')
				{
					var end = path.IndexOf(']', i);
					steps.Add((path.Substring(i + 1, end - i - 1).Trim('\'', '"', ' '), true));
					i = end + 1;
				}
				else
				{
					var end = path.IndexOfAny(new[] { '.', '[' }, i);
					end = end < 0 ? path.Length : end;
					steps.Add((path.Substring(i, end - i).Trim(), false));
					i = end;
				}
			}

			return steps;
		}
	}
}
