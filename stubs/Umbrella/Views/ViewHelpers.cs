// Stand-in for the maker's small helpers that the app's controls use (velneNex.Umbrella.Extensions ForEach and
// ExecuteIfPossible, velneNex.Umbrella.Presentation.DelegateCommand<T>): run an action per item (with its index), run a
// command when it can, a command from a delegate that takes its parameter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;

namespace velneNex.Umbrella.Extensions
{
	public static class ViewEnumerableExtensions
	{
		public static void ForEach(this IEnumerable items, Action<object> action)
		{
			foreach (var item in items)
			{
				action(item);
			}
		}

		/// <summary>
		/// The action gets each item's index (from 0) and the item.
		/// </summary>
		public static void ForEach<T>(this IEnumerable<T> items, Action<int, T> action)
		{
			var index = 0;
			foreach (var item in items)
			{
				action(index++, item);
			}
		}

		/// <summary>
		/// Runs the command with the parameter if it can execute with it; false if it cannot.
		/// </summary>
		public static bool ExecuteIfPossible(this ICommand command, object parameter)
		{
			if (command == null || !command.CanExecute(parameter))
			{
				return false;
			}
			command.Execute(parameter);
			return true;
		}
	}
}

namespace velneNex.Umbrella.Presentation
{
	/// <summary>
	/// A command that runs the delegate with its parameter (as T); it can always execute.
	/// </summary>
	public sealed class DelegateCommand<T> : ICommand
	{
		private readonly Action<T> _execute;

		public DelegateCommand(Action<T> execute)
		{
			_execute = execute ?? throw new ArgumentNullException(nameof(execute));
		}

		public event EventHandler CanExecuteChanged
		{
			add { }
			remove { }
		}

		public bool CanExecute(object parameter) => true;

		public void Execute(object parameter) => _execute(parameter is T value ? value : default);
	}
}
