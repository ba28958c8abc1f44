// Stand-in for the maker's async commands (velneNex.Umbrella.Client.Commands): a command built from an async action,
// that honors its can-execute source and predicate, refuses to run twice at once, converts its parameter, runs under
// its view model's cancellation, logs every error and hands it to the configured error handler; and the view
// model's command provider, which builds each named command once.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using velneNex.Umbrella.Presentation.Light;

namespace velneNex.Umbrella.Client.Commands
{
	public interface IAsyncCommandBuilder2<TParam, TResult>
	{
		string Name { get; }

		IAsyncCommandBuilder2<TParam, TResult> Execute(Func<TParam, CancellationToken, Task<TResult>> execute);

		IAsyncCommandBuilder2<TParam, TResult> Execute(Func<TParam, CancellationToken, Task> execute);

		IAsyncCommandBuilder2<TParam, TResult> Execute(Func<CancellationToken, Task> execute);

		/// <summary>
		/// What runs when the action fails (replaces any earlier handler); the error is logged in any case.
		/// </summary>
		IAsyncCommandBuilder2<TParam, TResult> ErrorAsync(Func<Exception, CancellationToken, Task> error);

		IAsyncCommandBuilder2<TParam, TResult> Error(Action<Exception> error);

		/// <summary>
		/// The command can execute while the source's latest value is true (false until it gives one).
		/// </summary>
		IAsyncCommandBuilder2<TParam, TResult> CanExecute(IObservable<bool> canExecute);

		/// <summary>
		/// The predicate decides for each parameter; each value of the trigger asks the view to ask again.
		/// </summary>
		IAsyncCommandBuilder2<TParam, TResult> CanExecute(IObservable<Unit> trigger, Func<TParam, bool> canExecute);

		IDynamicCommand Build(ViewModelBase owner);
	}

	/// <summary>
	/// Process-wide switches of the command layer.
	/// </summary>
	public static class CommandProvider2
	{
		/// <summary>
		/// Whether commands may be created on the UI thread; the stand-in creates them on any thread.
		/// </summary>
		public static bool AllowUIThreadCreation { get; set; } = true;

		/// <summary>
		/// Whether a command forgets the thread it was created on; the stand-in raises its events on the thread that
		/// changes its state.
		/// </summary>
		public static bool DisableEventThreadCapture { get; set; }
	}

	internal sealed class AsyncCommandBuilder<TParam, TResult> : IAsyncCommandBuilder2<TParam, TResult>
	{
		private Func<TParam, CancellationToken, Task<TResult>> _execute;
		private Func<Exception, CancellationToken, Task> _onError;
		private IObservable<bool> _canExecute;
		private IObservable<Unit> _trigger;
		private Func<TParam, bool> _predicate;

		public AsyncCommandBuilder(string name)
		{
			Name = name;
		}

		public string Name { get; }

		public IAsyncCommandBuilder2<TParam, TResult> Execute(Func<TParam, CancellationToken, Task<TResult>> execute)
		{
			_execute = execute;
			return this;
		}

		public IAsyncCommandBuilder2<TParam, TResult> Execute(Func<TParam, CancellationToken, Task> execute)
		{
			return Execute(async (param, ct) =>
			{
				await execute(param, ct);
				return default(TResult);
			});
		}

		public IAsyncCommandBuilder2<TParam, TResult> Execute(Func<CancellationToken, Task> execute) => Execute((_, ct) => execute(ct));

		public IAsyncCommandBuilder2<TParam, TResult> ErrorAsync(Func<Exception, CancellationToken, Task> error)
		{
			_onError = error;
			return this;
		}

		public IAsyncCommandBuilder2<TParam, TResult> Error(Action<Exception> error)
		{
			return ErrorAsync((e, ct) =>
			{
				error(e);
				return Task.CompletedTask;
			});
		}

		public IAsyncCommandBuilder2<TParam, TResult> CanExecute(IObservable<bool> canExecute)
		{
			_canExecute = canExecute;
			return this;
		}

		public IAsyncCommandBuilder2<TParam, TResult> CanExecute(IObservable<Unit> trigger, Func<TParam, bool> canExecute)
		{
			_trigger = trigger;
			_predicate = canExecute;
			return this;
		}

		public IDynamicCommand Build(ViewModelBase owner)
		{
			if (_execute == null)
			{
				throw new InvalidOperationException($"The command '{Name}' has no action.");
			}
			return new AsyncCommand<TParam, TResult>(owner, Name, _execute, _onError, _canExecute, _trigger, _predicate);
		}
	}

	public sealed class AsyncCommand<TParam, TResult> : IDynamicCommand, INotifyPropertyChanged
	{
		private readonly ViewModelBase _owner;
		private readonly Func<TParam, CancellationToken, Task<TResult>> _execute;
		private readonly Func<Exception, CancellationToken, Task> _onError;
		private readonly Func<TParam, bool> _predicate;
		private bool _canExecuteSource;
		private int _isExecuting;

		internal AsyncCommand(
			ViewModelBase owner,
			string name,
			Func<TParam, CancellationToken, Task<TResult>> execute,
			Func<Exception, CancellationToken, Task> onError,
			IObservable<bool> canExecute,
			IObservable<Unit> trigger,
			Func<TParam, bool> predicate)
		{
			_owner = owner;
			Name = name;
			_execute = execute;
			_onError = onError;
			_predicate = predicate;
			_canExecuteSource = canExecute == null;
			if (canExecute != null)
			{
				owner.Subscriptions.Add(canExecute.Subscribe(
					value =>
					{
						_canExecuteSource = value;
						RaiseCanExecuteChanged();
					},
					error => owner.Log().Error($"{owner.GetType().Name}.{Name}: the can-execute source failed.", error)));
			}
			if (trigger != null)
			{
				owner.Subscriptions.Add(trigger.Subscribe(
					_ => RaiseCanExecuteChanged(),
					error => owner.Log().Error($"{owner.GetType().Name}.{Name}: the can-execute trigger failed.", error)));
			}
		}

		public event EventHandler CanExecuteChanged;

		public event PropertyChangedEventHandler PropertyChanged;

		public string Name { get; }

		public bool IsExecuting => Volatile.Read(ref _isExecuting) == 1;

		public bool CanExecute(object parameter)
		{
			return !IsExecuting && _canExecuteSource && (_predicate == null || _predicate(ConvertParameter(parameter)));
		}

		public void Execute(object parameter)
		{
			_ = Execute(CancellationToken.None, parameter);
		}

		/// <summary>
		/// Runs the action if the command can execute now; completes when it ends. Errors are logged and handed to the
		/// error handler, never thrown.
		/// </summary>
		public async Task Execute(CancellationToken ct, object parameter)
		{
			if (!CanExecute(parameter) || Interlocked.CompareExchange(ref _isExecuting, 1, 0) != 0)
			{
				return;
			}
			RaiseStateChanged();
			using (var cancellation = CancellationTokenSource.CreateLinkedTokenSource(ct, _owner.CancellationToken))
			{
				try
				{
					await _execute(ConvertParameter(parameter), cancellation.Token);
				}
				catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
				{
				}
				catch (Exception error)
				{
					_owner.Log().Error($"{_owner.GetType().Name}: the command '{Name}' failed.", error);
					if (_onError != null)
					{
						try
						{
							await _onError(error, cancellation.Token);
						}
						catch (Exception handlerError)
						{
							_owner.Log().Error($"{_owner.GetType().Name}: the error handler of the command '{Name}' failed.", handlerError);
						}
					}
				}
				finally
				{
					Volatile.Write(ref _isExecuting, 0);
					RaiseStateChanged();
				}
			}
		}

		private static TParam ConvertParameter(object parameter)
		{
			switch (parameter)
			{
				case TParam typed:
					return typed;
				case null:
					return default(TParam);
				case string text when typeof(TParam) == typeof(Uri):
					return (TParam)(object)new Uri(text, UriKind.RelativeOrAbsolute);
				default:
					var converter = TypeDescriptor.GetConverter(typeof(TParam));
					return converter.CanConvertFrom(parameter.GetType())
						? (TParam)converter.ConvertFrom(parameter)
						: (TParam)Convert.ChangeType(parameter, Nullable.GetUnderlyingType(typeof(TParam)) ?? typeof(TParam));
			}
		}

		private void RaiseStateChanged()
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsExecuting)));
			RaiseCanExecuteChanged();
		}

		private void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

		public override string ToString() => $"{Name} command";
	}

	/// <summary>
	/// Builds a view model's commands, each once per name.
	/// </summary>
	public sealed class CommandProvider
	{
		private readonly ViewModelBase _owner;
		private readonly Dictionary<string, ICommand> _commands = new Dictionary<string, ICommand>();

		internal CommandProvider(ViewModelBase owner)
		{
			_owner = owner;
		}

		public ICommand GetAsync<TParam>(Func<IAsyncCommandBuilder2<TParam, Unit>, IAsyncCommandBuilder2<TParam, Unit>> configure, [CallerMemberName] string name = null)
			=> GetAsync(name, configure);

		public ICommand GetAsync<TParam>(string name, Func<IAsyncCommandBuilder2<TParam, Unit>, IAsyncCommandBuilder2<TParam, Unit>> configure)
		{
			lock (_commands)
			{
				if (!_commands.TryGetValue(name, out var command))
				{
					command = configure(new AsyncCommandBuilder<TParam, Unit>(name)).Build(_owner);
					_commands[name] = command;
				}
				return command;
			}
		}
	}
}
