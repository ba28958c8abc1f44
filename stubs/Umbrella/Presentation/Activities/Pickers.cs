// Stand-in for the maker's picker service (velneNex.Umbrella.Presentation.Navigation.Pickers): a value type is
// registered with the activity that lets the user pick one; a pick starts that activity and gives the result it is
// completed with (the picker's view model completes its CurrentController).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Views.Services.ViewPooling;

namespace velneNex.Umbrella.Presentation.Navigation.Pickers
{
	public interface IPickerService
	{
		/// <summary>
		/// Shows the activity registered for T and gives the value it is completed with (default when it is completed
		/// with something else, aborted or stopped).
		/// </summary>
		Task<T> Pick<T>(CancellationToken ct);

		/// <summary>
		/// The context of the picker showing now (the latest started), or null.
		/// </summary>
		IViewActivityContext CurrentController { get; }
	}

	public class PickerService : IPickerService
	{
		private readonly IViewActivitiesController _controller;
		private readonly Dictionary<Type, string> _activities = new Dictionary<Type, string>();
		private readonly List<IViewActivityContext> _running = new List<IViewActivityContext>();

		public PickerService(IViewActivitiesController controller)
		{
			_controller = controller ?? throw new ArgumentNullException(nameof(controller));
		}

		public PickerService Register<T>(string activityName)
		{
			_activities[typeof(T)] = activityName;
			return this;
		}

		public IViewActivityContext CurrentController
		{
			get
			{
				lock (_running)
				{
					return _running.LastOrDefault();
				}
			}
		}

		public async Task<T> Pick<T>(CancellationToken ct)
		{
			if (!_activities.TryGetValue(typeof(T), out var activityName))
			{
				throw new InvalidOperationException($"No picker is registered for {typeof(T).Name}.");
			}
			var instance = await _controller.Start(ct, new ViewActivityRequest(activityName, null));
			var context = instance.Context;
			lock (_running)
			{
				_running.Add(context);
			}
			try
			{
				using (ct.Register(() => _ = context.Abort(CancellationToken.None)))
				{
					var result = await context.Completion.Task;
					ct.ThrowIfCancellationRequested();
					return result is T value ? value : default(T);
				}
			}
			finally
			{
				lock (_running)
				{
					_running.Remove(context);
				}
			}
		}
	}
}
