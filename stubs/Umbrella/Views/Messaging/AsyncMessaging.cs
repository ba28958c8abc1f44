// Stand-in for the maker's messaging views (velneNex.Umbrella.Views.Messaging, .Strategies, .Show, .Prompt and
// Umbrella.Views.Shared.Android.Messaging.DialogPopupContainer): the messaging service that shows a message view model in
// the control registered for its type, through a strategy (a dialog popup); the controls for a message with buttons and
// for a prompt. No dialog is drawn: an open popup is listed in DialogPopupContainer.Opened until it closes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Android.Views;
using Umbrella.Views.Shared.Android.Messaging;
using velneNex.Umbrella;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Messaging.Prompt;
using velneNex.Umbrella.Presentation.Messaging.Show;
using velneNex.Umbrella.Services.Messaging;
using velneNex.Umbrella.Views.Messaging.Strategies;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace velneNex.Umbrella.Views.Messaging.Strategies
{
	/// <summary>
	/// How a messaging control is put before the user.
	/// </summary>
	public interface IMessagingStrategy
	{
		/// <summary>
		/// Shows the control; onDismissed runs when the user dismisses it without answering.
		/// </summary>
		Task Show(CancellationToken ct, Action onDismissed);

		Task Hide(CancellationToken ct);
	}

	/// <summary>
	/// A frame that messaging views are added to while it is active.
	/// </summary>
	public interface IMessagingFrameProvider
	{
		IMessagingPresenter ActivateFrame(Action onDismissed = null);
	}

	public interface IMessagingPresenter : IDisposable
	{
		Task Add(CancellationToken ct, View view);

		Task Remove(CancellationToken ct, View view);
	}
}

namespace velneNex.Umbrella.Views.Messaging
{
	public class AsyncMessagingService : IAsyncMessagingService
	{
		private readonly Func<View, IMessagingStrategy> _strategy;
		private readonly IScheduler _dispatcher;
		private readonly IScheduler _background;
		private readonly Dictionary<Type, Func<View>> _controls = new Dictionary<Type, Func<View>>();

		/// <param name="strategy">The strategy that shows a control.</param>
		/// <param name="dispatcher">Where the controls are created and shown.</param>
		/// <param name="background">Where the result is given.</param>
		public AsyncMessagingService(Func<View, IMessagingStrategy> strategy, IScheduler dispatcher, IScheduler background)
		{
			_strategy = strategy ?? throw new ArgumentNullException(nameof(strategy));
			_dispatcher = dispatcher ?? throw new ArgumentNullException(nameof(dispatcher));
			_background = background ?? throw new ArgumentNullException(nameof(background));
		}

		/// <summary>
		/// View models of that type (or derived from it) are shown in a new TControl.
		/// </summary>
		public AsyncMessagingService Register<TViewModel, TControl>()
			where TViewModel : IMessagingViewModel
			where TControl : View, new()
		{
			lock (_controls)
			{
				_controls[typeof(TViewModel)] = () => new TControl();
			}
			return this;
		}

		/// <summary>
		/// Shows the message when subscribed to (once); gives Complete or Cancel as the view model's controller is told, or
		/// Cancel when the user dismisses it. Disposing the subscription before that closes it.
		/// </summary>
		public IAsyncValue<MessagingResult> ShowAsync(IMessagingViewModel viewModel)
		{
			if (viewModel == null)
			{
				throw new ArgumentNullException(nameof(viewModel));
			}
			return new ObservableAsyncValue<MessagingResult>(Observable
				.FromAsync(ct => Show(ct, viewModel))
				.ObserveOn(_background), endsWithItsSubscriber: true);
		}

		private async Task<MessagingResult> Show(CancellationToken ct, IMessagingViewModel viewModel)
		{
			var create = FindControl(viewModel.GetType()) ?? throw new InvalidOperationException($"No messaging control is registered for {viewModel.GetType().Name}.");
			var result = new TaskCompletionSource<MessagingResult>(TaskCreationOptions.RunContinuationsAsynchronously);
			viewModel.Controller = new Controller(result);

			var strategy = await Observable.Start(() =>
			{
				var control = create();
				if (control is IMessagingControl messagingControl)
				{
					messagingControl.Show(viewModel);
				}
				else if (control is FrameworkElement element)
				{
					element.DataContext = viewModel;
				}
				return _strategy(control);
			}, _dispatcher).ToTask(ct);

			using (ct.Register(() => result.TrySetCanceled()))
			{
				try
				{
					await Observable.FromAsync(token => strategy.Show(token, () => result.TrySetResult(MessagingResult.Cancel)), _dispatcher).ToTask(ct);
					return await result.Task;
				}
				finally
				{
					await Observable.FromAsync(token => strategy.Hide(token), _dispatcher).ToTask();
				}
			}
		}

		private Func<View> FindControl(Type viewModelType)
		{
			lock (_controls)
			{
				for (var type = viewModelType; type != null; type = type.BaseType)
				{
					if (_controls.TryGetValue(type, out var create))
					{
						return create;
					}
				}
				return viewModelType.GetInterfaces().Select(i => _controls.TryGetValue(i, out var create) ? create : null).FirstOrDefault(c => c != null);
			}
		}

		private sealed class Controller : IMessagingController
		{
			private readonly TaskCompletionSource<MessagingResult> _result;

			public Controller(TaskCompletionSource<MessagingResult> result)
			{
				_result = result;
			}

			public void Complete() => _result.TrySetResult(MessagingResult.Complete);

			public void Cancel() => _result.TrySetResult(MessagingResult.Cancel);
		}
	}

	/// <summary>
	/// A control that shows a messaging view model (its data context).
	/// </summary>
	internal interface IMessagingControl
	{
		void Show(IMessagingViewModel viewModel);
	}

	/// <summary>
	/// Shows the control in a popup over the current activity.
	/// </summary>
	public class DialogPopupStrategy : IMessagingStrategy
	{
		private readonly IScheduler _dispatcher;
		private readonly Func<CancellationToken, Task<Android.App.Activity>> _getActivity;
		private readonly View _view;
		private readonly bool _isCancelable;
		private readonly bool _isFullscreen;
		private DialogPopupContainer _popup;

		/// <param name="isCancelable">Whether the user may dismiss the popup without answering (back button).</param>
		/// <param name="isFullscreen">Whether the popup covers the whole screen rather than showing centered.</param>
		public DialogPopupStrategy(IScheduler dispatcher, Func<CancellationToken, Task<Android.App.Activity>> getActivity, View view, bool isCancelable, bool isFullscreen)
		{
			_dispatcher = dispatcher;
			_getActivity = getActivity;
			_view = view ?? throw new ArgumentNullException(nameof(view));
			_isCancelable = isCancelable;
			_isFullscreen = isFullscreen;
		}

		public Task Show(CancellationToken ct, Action onDismissed)
		{
			// The popup's owner is the activity in the foreground, when there is one now; a popup is not held back for one.
			var activity = _getActivity?.Invoke(ct);
			_popup = new DialogPopupContainer
			{
				Content = _view,
				Owner = activity != null && activity.IsCompletedSuccessfully ? activity.Result : null,
				IsCancelable = _isCancelable,
				IsFullscreen = _isFullscreen,
			};
			_popup.Open(onDismissed);
			return Task.CompletedTask;
		}

		public Task Hide(CancellationToken ct)
		{
			var popup = Interlocked.Exchange(ref _popup, null);
			if (popup != null)
			{
				popup.Close();
				popup.Content = null;
			}
			return Task.CompletedTask;
		}
	}
}

namespace Umbrella.Views.Shared.Android.Messaging
{
	/// <summary>
	/// The popup window a dialog shows its control in; the open ones are listed, the newest last.
	/// </summary>
	public class DialogPopupContainer : ContentControl
	{
		private static readonly List<DialogPopupContainer> _opened = new List<DialogPopupContainer>();
		private Action _onDismissed;

		public static IReadOnlyList<DialogPopupContainer> Opened
		{
			get
			{
				lock (_opened)
				{
					return _opened.ToArray();
				}
			}
		}

		/// <summary>
		/// Raised (on the thread that opens or closes it) when a popup opens or closes.
		/// </summary>
		public static event EventHandler OpenedChanged;

		public global::Android.App.Activity Owner { get; set; }

		public bool IsCancelable { get; set; }

		public bool IsFullscreen { get; set; }

		public bool IsOpen { get; private set; }

		public void Open(Action onDismissed)
		{
			_onDismissed = onDismissed;
			lock (_opened)
			{
				_opened.Add(this);
			}
			IsOpen = true;
			OpenedChanged?.Invoke(this, EventArgs.Empty);
		}

		public void Close()
		{
			lock (_opened)
			{
				if (!_opened.Remove(this))
				{
					return;
				}
			}
			IsOpen = false;
			OpenedChanged?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// The user dismisses the popup (back button): a cancelable one closes, its message unanswered.
		/// </summary>
		public bool Dismiss()
		{
			if (!IsOpen || !IsCancelable)
			{
				return false;
			}
			Close();
			_onDismissed?.Invoke();
			return true;
		}
	}
}

namespace velneNex.Umbrella.Views.Messaging.Show
{
	using velneNex.Umbrella.Views.Messaging;

	/// <summary>
	/// A message: its caption, its text and a button per command (named "Caption", "Text" and "Commands").
	/// </summary>
	public class ShowControl : ContentControl, IMessagingControl
	{
		public void Show(IMessagingViewModel viewModel)
		{
			DataContext = viewModel;
			var commands = new StackPanel { Name = "Commands", Orientation = Orientation.Horizontal };
			foreach (var command in MessagingValues.Read(viewModel, "Commands") as IEnumerable<MessagingCommand> ?? Enumerable.Empty<MessagingCommand>())
			{
				commands.Children.Add(new Button { Content = command.Text, Command = command.Command, DataContext = command });
			}
			Content = new StackPanel
			{
				Children =
				{
					new TextBlock { Name = "Caption", Text = MessagingValues.Read(viewModel, "Caption") as string },
					new TextBlock { Name = "Text", Text = MessagingValues.Read(viewModel, "Text") as string },
					commands,
				},
			};
		}
	}

	/// <summary>
	/// Reads a messaging view model's value: a property, or a key of a dictionary view model.
	/// </summary>
	internal static class MessagingValues
	{
		public static object Read(object viewModel, string name)
		{
			if (viewModel is IDictionary<string, object> values)
			{
				return values.TryGetValue(name, out var value) ? value : null;
			}
			return viewModel?.GetType().GetProperty(name)?.GetValue(viewModel);
		}
	}
}

namespace velneNex.Umbrella.Views.Messaging.Prompt
{
	using velneNex.Umbrella.Views.Messaging;

	/// <summary>
	/// A prompt: caption, text, the value's input ("Value": a password box for a password), the error ("Error"), and OK
	/// and Cancel buttons; OK hands the input to the view model first.
	/// </summary>
	public class PromptControl : ContentControl, IMessagingControl
	{
		public void Show(IMessagingViewModel viewModel)
		{
			DataContext = viewModel;
			var prompt = viewModel as PromptViewModel ?? throw new ArgumentException("A prompt shows a PromptViewModel.", nameof(viewModel));
			Control input = prompt.Type == PromptViewModel.PromptType.Password
				? (Control)new PasswordBox { Name = "Value", Password = prompt.Value ?? "" }
				: new TextBox { Name = "Value", Text = prompt.Value ?? "" };
			var error = new TextBlock { Name = "Error" };
			var ok = new DelegateCommand(() =>
			{
				prompt.Value = input is PasswordBox password ? password.Password : ((TextBox)input).Text;
				prompt.Ok.Execute(null);
				error.Text = prompt.Error;
			});
			Content = new StackPanel
			{
				Children =
				{
					new TextBlock { Name = "Caption", Text = prompt.Caption },
					new TextBlock { Name = "Text", Text = prompt.Text },
					input,
					error,
					new StackPanel
					{
						Orientation = Orientation.Horizontal,
						Children =
						{
							new Button { Name = "Ok", Content = prompt.OkText, Command = ok },
							new Button { Name = "Cancel", Content = prompt.CancelText, Command = prompt.Cancel },
						},
					},
				},
			};
		}
	}
}
