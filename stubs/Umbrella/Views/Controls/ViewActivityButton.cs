// Stand-in for the maker's activity button (velneNex.Umbrella.Views.Controls.ViewActivityButton): a button that starts
// the view activity of its name through the view-activities controller (from its view model's service locator, else
// the app's), and tells whether that activity is shown.
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Logging;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Views.Services.ViewPooling;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace velneNex.Umbrella.Views.Controls
{
	public class ViewActivityButton : Button
	{
		public static readonly DependencyProperty ActivityProperty = DependencyProperty.Register("Activity", typeof(string), typeof(ViewActivityButton), new PropertyMetadata(null));

		/// <summary>
		/// The name of the activity a click starts.
		/// </summary>
		public string Activity
		{
			get => (string)GetValue(ActivityProperty);
			set => SetValue(ActivityProperty, value);
		}

		/// <summary>
		/// Whether an instance of the button's activity is shown now (has a laid-out view in the controller's stack).
		/// </summary>
		public bool IsActivityVisible
		{
			get
			{
				var activity = Activity;
				if (string.IsNullOrEmpty(activity))
				{
					return false;
				}
				var isVisible = false;
				try
				{
					var locator = (DataContext as ViewModelBase)?.ServiceLocator ?? ServiceLocator.Current;
					// The controller gives its current stack at once on subscription.
					locator.GetInstance<IViewActivitiesController>()
						.GetAndObserveStack()
						.Take(1)
						.Subscribe(stack => isVisible = stack.Visibles.Any(instance => instance.Activity.Name == activity))
						.Dispose();
				}
				catch (Exception e)
				{
					this.Log().Error($"Reading whether '{activity}' is shown failed.", e);
				}
				return isVisible;
			}
		}

		/// <summary>
		/// The start of the last click (done once the activity is shown).
		/// </summary>
		public Task LastStart { get; private set; } = Task.CompletedTask;

		protected override void OnClick()
		{
			base.OnClick();
			var activity = Activity;
			if (string.IsNullOrEmpty(activity))
			{
				return;
			}
			var locator = (DataContext as ViewModelBase)?.ServiceLocator ?? ServiceLocator.Current;
			LastStart = Start(locator.GetInstance<IViewActivitiesController>(), activity);
		}

		private async Task Start(IViewActivitiesController controller, string activity)
		{
			try
			{
				await controller.Start(CancellationToken.None, new ViewActivityRequest(activity, null));
			}
			catch (Exception e)
			{
				this.Log().Error($"Starting '{activity}' failed.", e);
			}
		}
	}
}
