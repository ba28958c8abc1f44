// Stand-in for the maker's view presenters (velneNex.Umbrella.Views.Services.ViewPresenters: ViewPresenter<T>,
// PanelViewPresenterAdapter, the transition, entrance and exit animation factories; velneNex.Umbrella.Views.Services
// .Obfuscation): the areas of the screen that activity views are shown in. A panel adapter stacks views in a panel; a
// view presenter is an element of the app (e.g. a modal frame) that it shows in its parent presenter while it holds
// views, each page in the element's host, the top one only, with the app's animations between them. The element tree is
// changed on the UI dispatcher.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.Views;
using velneNex.Umbrella.Logging;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace velneNex.Umbrella.Views.Services.Obfuscation
{
	/// <summary>
	/// A cover the presenter lays over its pages (e.g. while they should not be seen).
	/// </summary>
	public interface IViewObfuscator
	{
		Task Update(CancellationToken ct, bool isObfuscated, bool useTransitions);

		View View { get; }
	}
}

namespace velneNex.Umbrella.Views.Services.ViewPresenters
{
	using velneNex.Umbrella.Views.Services.Obfuscation;

	/// <summary>
	/// Entrance: a page is shown over the current one; Exit: the top page leaves, the one below comes back.
	/// </summary>
	public enum TransitionDirection
	{
		Entrance,
		Exit,
	}

	/// <summary>
	/// Builds the animation from a presenter's current page to its next one: called with the presenter's element, the
	/// host the pages are in, the old and new pages (both in the host) and the direction; sets the starting state and
	/// gives the animation to run.
	/// </summary>
	public class TransitionAnimationFactory<T>
		where T : FrameworkElement
	{
		private readonly Func<T, T, View, View, TransitionDirection, ActionAsync> _create;

		public TransitionAnimationFactory(Func<T, T, View, View, TransitionDirection, ActionAsync> create)
		{
			_create = create ?? throw new ArgumentNullException(nameof(create));
		}

		public ActionAsync Create(T presenter, T host, View oldView, View newView, TransitionDirection direction) => _create(presenter, host, oldView, newView, direction);
	}

	/// <summary>
	/// Builds the animation of a presenter's element coming in (with its host and its first page).
	/// </summary>
	public class EntranceAnimationFactory<T>
		where T : FrameworkElement
	{
		private readonly Func<T, T, View, ActionAsync> _create;

		public EntranceAnimationFactory(Func<T, T, View, ActionAsync> create)
		{
			_create = create ?? throw new ArgumentNullException(nameof(create));
		}

		public ActionAsync Create(T presenter, T host, View content) => _create(presenter, host, content);
	}

	/// <summary>
	/// Builds the animation of a presenter's element going away (with its host and its last page).
	/// </summary>
	public class ExitAnimationFactory<T>
		where T : FrameworkElement
	{
		private readonly Func<T, T, View, ActionAsync> _create;

		public ExitAnimationFactory(Func<T, T, View, ActionAsync> create)
		{
			_create = create ?? throw new ArgumentNullException(nameof(create));
		}

		public ActionAsync Create(T presenter, T host, View content) => _create(presenter, host, content);
	}

	/// <summary>
	/// Runs element work on the UI dispatcher (at once when already on it).
	/// </summary>
	internal static class UiThread
	{
		public static Task Run(Action action)
		{
			var dispatcher = CoreDispatcher.Main;
			if (dispatcher.HasThreadAccess)
			{
				action();
				return Task.CompletedTask;
			}
			return dispatcher.RunAsync(CoreDispatcherPriority.Normal, () => action());
		}

		public static async Task Run(Func<Task> action)
		{
			Task started = null;
			await Run(() => { started = action(); });
			await started;
		}

		/// <summary>
		/// Adds the view on top of the host's views (a panel's children, a border's child, a content control's content).
		/// </summary>
		public static void AddTo(object host, View view)
		{
			switch (host)
			{
				case Panel panel:
					if (!panel.Children.Contains(view))
					{
						panel.Children.Add(view);
					}
					break;
				case Border border:
					border.Child = view;
					break;
				case ContentControl control:
					control.Content = view;
					break;
				default:
					throw new InvalidOperationException($"Views cannot be shown in a {host?.GetType().Name ?? "missing host"}.");
			}
		}

		public static void RemoveFrom(object host, View view)
		{
			switch (host)
			{
				case Panel panel:
					panel.Children.Remove(view);
					break;
				case Border border when border.Child == view:
					border.Child = null;
					break;
				case ContentControl control when control.Content == view:
					control.Content = null;
					break;
			}
		}
	}

	/// <summary>
	/// The view presenters shown in each parent presenter, the top one last: the one a newer presenter covers is
	/// obfuscated until it is on top again.
	/// </summary>
	internal static class CoveredPresenters
	{
		private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<IViewPresenter, List<ICoverable>> _stacks = new System.Runtime.CompilerServices.ConditionalWeakTable<IViewPresenter, List<ICoverable>>();

		public static void Shown(IViewPresenter parent, ICoverable presenter)
		{
			var stack = _stacks.GetOrCreateValue(parent);
			ICoverable covered;
			lock (stack)
			{
				stack.Remove(presenter);
				covered = stack.Count > 0 ? stack[stack.Count - 1] : null;
				stack.Add(presenter);
			}
			covered?.SetCovered(true);
		}

		public static void Hidden(IViewPresenter parent, ICoverable presenter)
		{
			var stack = _stacks.GetOrCreateValue(parent);
			ICoverable uncovered = null;
			lock (stack)
			{
				var wasTop = stack.Count > 0 && stack[stack.Count - 1] == presenter;
				stack.Remove(presenter);
				if (wasTop && stack.Count > 0)
				{
					uncovered = stack[stack.Count - 1];
				}
			}
			presenter.SetCovered(false);
			uncovered?.SetCovered(false);
		}
	}

	internal interface ICoverable
	{
		void SetCovered(bool isCovered);
	}

	/// <summary>
	/// Shows views stacked in a panel (the newest on top), with no animation.
	/// </summary>
	public class PanelViewPresenterAdapter : IViewPresenter
	{
		private readonly Panel _panel;

		public PanelViewPresenterAdapter(Panel panel, string name = "Root")
		{
			_panel = panel ?? throw new ArgumentNullException(nameof(panel));
			Name = name;
		}

		public string Name { get; }

		public Panel Panel => _panel;

		public Task Show(CancellationToken ct, object view) => UiThread.Run(() =>
		{
			var element = (View)view;
			_panel.Children.Remove(element);
			_panel.Children.Add(element);
		});

		public Task Hide(CancellationToken ct, object view) => UiThread.Run(() => _panel.Children.Remove((View)view));

		public override string ToString() => Name;
	}

	/// <summary>
	/// A presenter that is an element of type T: created when it first shows a page, with the behaviors added to it,
	/// shown in its parent presenter while it has pages, its pages shown in the host the getter gives.
	/// </summary>
	public sealed class ViewPresenter<T> : IViewPresenter, ICoverable
		where T : FrameworkElement, new()
	{
		private readonly IViewPresenter _parent;
		private readonly Func<T, object> _getHost;
		private readonly List<Func<T, IDisposable>> _behaviors = new List<Func<T, IDisposable>>();
		private readonly List<IDisposable> _appliedBehaviors = new List<IDisposable>();
		private readonly List<View> _pages = new List<View>();
		private readonly SemaphoreSlim _gate = new SemaphoreSlim(1, 1);
		private T _element;
		private bool _isShown;

		private ViewPresenter(IViewPresenter parent, Func<T, object> getHost, string name)
		{
			_parent = parent ?? throw new ArgumentNullException(nameof(parent));
			_getHost = getHost ?? throw new ArgumentNullException(nameof(getHost));
			Name = name;
		}

		public static ViewPresenter<T> Create<THost>(IViewPresenter parent, Func<T, THost> getHost, string name)
			where THost : class
		{
			return new ViewPresenter<T>(parent, element => getHost(element), name);
		}

		public string Name { get; }

		public TransitionAnimationFactory<FrameworkElement> Transition { get; set; }

		public EntranceAnimationFactory<FrameworkElement> Entrance { get; set; }

		public ExitAnimationFactory<FrameworkElement> Exit { get; set; }

		/// <summary>
		/// The cover of the presenter's pages: laid over them while another presenter shown in the same parent covers
		/// this one.
		/// </summary>
		public Func<T, IViewObfuscator> Obfuscation { get; set; }

		/// <summary>
		/// The presenter's element, once it has shown a page.
		/// </summary>
		public T Element => _element;

		/// <summary>
		/// The pages it holds, the shown one last.
		/// </summary>
		public IReadOnlyList<View> Pages
		{
			get
			{
				lock (_pages)
				{
					return _pages.ToArray();
				}
			}
		}

		/// <summary>
		/// Runs the behavior on the element when it is created (at once if it is already); what it gives is disposed
		/// with the presenter's element never (the element lives as long as the app).
		/// </summary>
		public ViewPresenter<T> AddBehavior(Func<T, IDisposable> behavior)
		{
			T element;
			lock (_behaviors)
			{
				_behaviors.Add(behavior);
				element = _element;
			}
			if (element != null)
			{
				Apply(behavior, element);
			}
			return this;
		}

		public async Task Show(CancellationToken ct, object view)
		{
			var page = (View)view;
			await _gate.WaitAsync(ct);
			try
			{
				View previous = null;
				object host = null;
				await UiThread.Run(() =>
				{
					EnsureElement();
					host = _getHost(_element);
					lock (_pages)
					{
						previous = _pages.Count > 0 ? _pages[_pages.Count - 1] : null;
						_pages.Remove(page);
						_pages.Add(page);
					}
					UiThread.AddTo(host, page);
				});

				if (!_isShown)
				{
					_isShown = true;
					await _parent.Show(ct, _element);
					CoveredPresenters.Shown(_parent, this);
					await Animate(Entrance == null ? null : (Func<ActionAsync>)(() => Entrance.Create(_element, host as FrameworkElement, page)));
				}
				else if (previous != null && previous != page)
				{
					await Animate(Transition == null ? null : (Func<ActionAsync>)(() => Transition.Create(_element, host as FrameworkElement, previous, page, TransitionDirection.Entrance)));
					await UiThread.Run(() => UiThread.RemoveFrom(host, previous));
				}
			}
			finally
			{
				_gate.Release();
			}
		}

		public async Task Hide(CancellationToken ct, object view)
		{
			var page = (View)view;
			await _gate.WaitAsync(ct);
			try
			{
				bool wasTop;
				View below;
				lock (_pages)
				{
					var index = _pages.IndexOf(page);
					if (index < 0)
					{
						return;
					}
					wasTop = index == _pages.Count - 1;
					_pages.RemoveAt(index);
					below = _pages.Count > 0 ? _pages[_pages.Count - 1] : null;
				}
				if (_element == null)
				{
					return;
				}
				var host = await GetHost();
				if (!wasTop)
				{
					await UiThread.Run(() => UiThread.RemoveFrom(host, page));
				}
				else if (below != null)
				{
					// The page below comes back under the leaving one, then the leaving one goes.
					await UiThread.Run(() =>
					{
						if (host is Panel panel && !panel.Children.Contains(below))
						{
							panel.Children.Insert(Math.Max(0, panel.Children.IndexOf(page)), below);
						}
						else if (!(host is Panel))
						{
							UiThread.AddTo(host, below);
						}
					});
					if (host is Panel)
					{
						await Animate(Transition == null ? null : (Func<ActionAsync>)(() => Transition.Create(_element, host as FrameworkElement, page, below, TransitionDirection.Exit)));
						await UiThread.Run(() => UiThread.RemoveFrom(host, page));
					}
				}
				else
				{
					_isShown = false;
					await Animate(Exit == null ? null : (Func<ActionAsync>)(() => Exit.Create(_element, host as FrameworkElement, page)));
					await _parent.Hide(ct, _element);
					CoveredPresenters.Hidden(_parent, this);
					await UiThread.Run(() => UiThread.RemoveFrom(host, page));
				}
			}
			finally
			{
				_gate.Release();
			}
		}

		private async Task<object> GetHost()
		{
			object host = null;
			await UiThread.Run(() => host = _getHost(_element));
			return host;
		}

		private void EnsureElement()
		{
			if (_element != null)
			{
				return;
			}
			Func<T, IDisposable>[] behaviors;
			var element = new T();
			lock (_behaviors)
			{
				_element = element;
				behaviors = _behaviors.ToArray();
			}
			foreach (var behavior in behaviors)
			{
				Apply(behavior, element);
			}
		}

		private void Apply(Func<T, IDisposable> behavior, T element)
		{
			var applied = behavior(element);
			lock (_appliedBehaviors)
			{
				_appliedBehaviors.Add(applied);
			}
		}

		/// <summary>
		/// Lays the cover over the pages (or takes it away) when the presenter has one.
		/// </summary>
		void ICoverable.SetCovered(bool isCovered)
		{
			var element = _element;
			var obfuscator = element == null ? null : Obfuscation?.Invoke(element);
			if (obfuscator == null)
			{
				return;
			}
			UiThread.Run(() =>
			{
				if (!(_getHost(element) is Panel host))
				{
					return;
				}
				var cover = obfuscator.View;
				if (isCovered)
				{
					(cover.Parent as Panel)?.Children.Remove(cover);
					host.Children.Add(cover);
				}
				else if (cover.Parent == (Android.Views.IViewParent)host)
				{
					host.Children.Remove(cover);
				}
				else
				{
					return;
				}
				obfuscator.Update(CancellationToken.None, isCovered, false);
			});
		}

		/// <summary>
		/// Builds the animation on the UI thread and runs it; a failed animation is logged, the pages stay where they are.
		/// </summary>
		private async Task Animate(Func<ActionAsync> create)
		{
			if (create == null)
			{
				return;
			}
			try
			{
				await UiThread.Run(() => create()(CancellationToken.None));
			}
			catch (Exception e)
			{
				this.Log().Error($"The animation of the presenter '{Name}' failed.", e);
			}
		}

		public override string ToString() => Name;
	}
}
