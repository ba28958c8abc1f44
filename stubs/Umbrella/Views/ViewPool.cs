// Stand-in for the maker's view pooling (velneNex.Umbrella.Patterns.Pooling.InstancePooling and
// velneNex.Umbrella.Views.Activities.ViewPooling.SelfLearningPredictiveViewPool): the views that show activities are
// created by type, kept for reuse when their type is recyclable, preloaded as configured, and the pool learns which
// activity follows which (kept between runs) to create ahead of time the views the next screen will likely need.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Logging;
using velneNex.Umbrella.Patterns.Persistence;
using velneNex.Umbrella.Patterns.Pooling;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Views.Activities.Layouting;

namespace velneNex.Umbrella.Patterns.Pooling
{
	/// <summary>
	/// Per type: whether a released instance may be reused (default yes), and how many to create ahead of time.
	/// </summary>
	public static class InstancePooling
	{
		private static readonly ConcurrentDictionary<Type, bool> _recyclable = new ConcurrentDictionary<Type, bool>();
		private static readonly ConcurrentDictionary<Type, int> _preloadable = new ConcurrentDictionary<Type, int>();

		public static void SetIsRecyclable(Type type, bool isRecyclable) => _recyclable[type] = isRecyclable;

		public static bool GetIsRecyclable(Type type) => !_recyclable.TryGetValue(type, out var value) || value;

		public static void SetPreloadableInstancesCount(Type type, int count) => _preloadable[type] = count;

		public static int GetPreloadableInstancesCount(Type type) => _preloadable.TryGetValue(type, out var value) ? value : 0;

		public static IEnumerable<KeyValuePair<Type, int>> PreloadableInstances => _preloadable.ToArray();
	}
}

namespace velneNex.Umbrella.Views.Activities.ViewPooling
{
	public class SelfLearningPredictiveViewPool : IViewProvider
	{
		private const string DataKey = "Default";
		private const int PredictedCount = 2;

		private readonly Func<IViewActivitiesController> _controller;
		private readonly Func<ILayoutRegistry> _layoutRegistry;
		private readonly IDataPersister<ApplicationActivitiesData> _persister;
		private readonly IScheduler _scheduler;
		private readonly ConcurrentDictionary<Type, ConcurrentBag<object>> _pooled = new ConcurrentDictionary<Type, ConcurrentBag<object>>();
		private readonly Dictionary<string, ActivityData> _data = new Dictionary<string, ActivityData>();
		private int _started;

		public SelfLearningPredictiveViewPool(Func<IViewActivitiesController> controller, Func<ILayoutRegistry> layoutRegistry, IDataPersister<ApplicationActivitiesData> persister, IScheduler scheduler)
		{
			_controller = controller ?? throw new ArgumentNullException(nameof(controller));
			_layoutRegistry = layoutRegistry ?? throw new ArgumentNullException(nameof(layoutRegistry));
			_persister = persister;
			_scheduler = scheduler ?? throw new ArgumentNullException(nameof(scheduler));
		}

		/// <summary>
		/// What the pool has learned, by activity.
		/// </summary>
		public IReadOnlyList<ActivityData> Statistics
		{
			get
			{
				lock (_data)
				{
					return _data.Values.ToArray();
				}
			}
		}

		public int PooledCount(Type viewType) => _pooled.TryGetValue(viewType, out var bag) ? bag.Count : 0;

		public Task<object> GetView(CancellationToken ct, Type viewType)
		{
			EnsureStarted();
			if (_pooled.TryGetValue(viewType, out var bag) && bag.TryTake(out var view))
			{
				return Task.FromResult(view);
			}
			return Task.FromResult(Activator.CreateInstance(viewType));
		}

		public void Release(object view)
		{
			if (view == null)
			{
				return;
			}
			var type = view.GetType();
			var bag = _pooled.GetOrAdd(type, _ => new ConcurrentBag<object>());
			if (InstancePooling.GetIsRecyclable(type) && bag.Count < Math.Max(1, InstancePooling.GetPreloadableInstancesCount(type)))
			{
				bag.Add(view);
			}
			else
			{
				(view as IDisposable).SafeDispose();
			}
		}

		private void EnsureStarted()
		{
			if (Interlocked.Exchange(ref _started, 1) != 0)
			{
				return;
			}
			_scheduler.ScheduleTask(async (ct, _) =>
			{
				await Load(ct);
				foreach (var preload in InstancePooling.PreloadableInstances)
				{
					Preload(preload.Key, preload.Value);
				}
				_controller()
					.GetAndObserveStack()
					.Select(stack => stack.Stack.Select(i => i.Activity.Name).ToArray())
					.Where(names => names.Length > 0)
					.Buffer(2, 1)
					.Where(pair => pair.Count == 2 && pair[0].Last() != pair[1].Last())
					.Subscribe(pair => Learn(pair[0].Last(), pair[1]), e => this.Log().Error("The view pool stopped learning.", e));
			});
		}

		private async Task Load(CancellationToken ct)
		{
			try
			{
				var data = _persister == null ? null : await _persister.Load(ct);
				if (data?.Activities != null && data.Activities.TryGetValue(DataKey, out var activities))
				{
					lock (_data)
					{
						foreach (var activity in activities.Where(a => a?.Activity != null))
						{
							_data[activity.Activity] = activity;
						}
					}
				}
			}
			catch (Exception e)
			{
				this.Log().Warn("The view pool statistics could not be read.", e);
			}
		}

		/// <summary>
		/// The top of the stack went from one activity to another: count it, then preload for what usually follows.
		/// </summary>
		private void Learn(string from, string[] stack)
		{
			var to = stack.Last();
			string[] predicted;
			ApplicationActivitiesData snapshot;
			lock (_data)
			{
				var source = _data.FindOrCreate(from, () => new ActivityData { Activity = from, ReachedActivities = new Dictionary<string, ulong>() });
				source.ReachedActivities = source.ReachedActivities ?? new Dictionary<string, ulong>();
				source.ReachedActivities[to] = source.ReachedActivities.GetValueOrDefault(to) + 1;

				var target = _data.FindOrCreate(to, () => new ActivityData { Activity = to, ReachedActivities = new Dictionary<string, ulong>() });
				target.Score++;
				target.MaxAliveCount = Math.Max(target.MaxAliveCount, stack.Count(name => name == to));

				predicted = (target.ReachedActivities ?? new Dictionary<string, ulong>())
					.OrderByDescending(p => p.Value)
					.Take(PredictedCount)
					.Select(p => p.Key)
					.ToArray();
				snapshot = new ApplicationActivitiesData
				{
					Version = 1,
					Activities = new Dictionary<string, ActivityData[]> { { DataKey, _data.Values.ToArray() } }
				};
			}

			var layouts = _layoutRegistry();
			foreach (var name in predicted)
			{
				var viewType = layouts?.GetLayoutingInfos(name)?.ViewType;
				if (viewType != null && InstancePooling.GetIsRecyclable(viewType))
				{
					Preload(viewType, 1);
				}
			}
			if (_persister != null)
			{
				_scheduler.ScheduleTask((ct, _) => _persister.Save(ct, snapshot));
			}
		}

		private void Preload(Type viewType, int count)
		{
			var bag = _pooled.GetOrAdd(viewType, _ => new ConcurrentBag<object>());
			while (bag.Count < count)
			{
				try
				{
					bag.Add(Activator.CreateInstance(viewType));
				}
				catch (Exception e)
				{
					this.Log().Warn($"The view {viewType.Name} could not be preloaded.", e);
					return;
				}
			}
		}
	}
}
