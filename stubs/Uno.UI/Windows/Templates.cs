// Stand-in for the UI framework's styles and templates (Windows.UI.Xaml.Style, Setter, DataTemplate,
// ItemsPanelTemplate, Windows.UI.Xaml.Controls.DataTemplateSelector, VisualStateManager): a style is a list of setters
// applied to an element when it is given the style; a template builds a fresh element tree each time it is loaded.
using System;
using System.Collections.Generic;
using Android.Views;
using Windows.UI.Xaml.Controls;

namespace Windows.UI.Xaml
{
	public abstract class SetterBase
	{
		internal abstract void ApplyTo(object element);
	}

	/// <summary>
	/// Sets a dependency property to a value.
	/// </summary>
	public class Setter : SetterBase
	{
		public Setter()
		{
		}

		public Setter(DependencyProperty property, object value)
		{
			Property = property;
			Value = value;
		}

		public DependencyProperty Property { get; set; }

		public object Value { get; set; }

		internal override void ApplyTo(object element) => element.SetValue(Property, Value);
	}

	/// <summary>
	/// Sets a property of an element of type T by code (as the generated styles write them).
	/// </summary>
	public class Setter<T> : SetterBase
		where T : class
	{
		private readonly Action<T> _apply;

		public Setter(string propertyName, Action<T> apply)
		{
			PropertyName = propertyName;
			_apply = apply;
		}

		public string PropertyName { get; }

		internal override void ApplyTo(object element)
		{
			if (element is T typed)
			{
				_apply(typed);
			}
		}
	}

	public class Style
	{
		public Style()
		{
		}

		public Style(Type targetType)
		{
			TargetType = targetType;
		}

		public Type TargetType { get; set; }

		public Style BasedOn { get; set; }

		public IList<SetterBase> Setters { get; set; } = new List<SetterBase>();

		/// <summary>
		/// Runs the setters of the style it is based on, then its own.
		/// </summary>
		public void ApplyTo(object element)
		{
			BasedOn?.ApplyTo(element);
			foreach (var setter in Setters)
			{
				setter.ApplyTo(element);
			}
		}
	}

	public class FrameworkTemplate
	{
		private readonly Func<View> _factory;

		public FrameworkTemplate(Func<View> factory)
		{
			_factory = factory;
		}

		/// <summary>
		/// Builds a new element tree from the template.
		/// </summary>
		public View LoadContent() => _factory?.Invoke();
	}

	public class DataTemplate : FrameworkTemplate
	{
		public DataTemplate(Func<View> factory) : base(factory)
		{
		}
	}

	public class ItemsPanelTemplate : FrameworkTemplate
	{
		public ItemsPanelTemplate(Func<View> factory) : base(factory)
		{
		}
	}

	public partial class VisualStateManager : DependencyObject
	{
		private static readonly global::System.Runtime.CompilerServices.ConditionalWeakTable<object, string> _states = new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, string>();

		/// <summary>
		/// Records the control's state (there is no template whose storyboards it would run).
		/// </summary>
		public static bool GoToState(Control control, string stateName, bool useTransitions)
		{
			_states.AddOrUpdate(control, stateName);
			return true;
		}

		public static string GetCurrentState(Control control) => _states.TryGetValue(control, out var state) ? state : null;
	}
}

namespace Windows.UI.Xaml.Controls
{
	public class DataTemplateSelector
	{
		public DataTemplate SelectTemplate(object item, DependencyObject container) => SelectTemplateCore(item, container);

		public DataTemplate SelectTemplate(object item) => SelectTemplateCore(item);

		protected virtual DataTemplate SelectTemplateCore(object item, DependencyObject container) => SelectTemplateCore(item);

		protected virtual DataTemplate SelectTemplateCore(object item) => null;
	}
}
