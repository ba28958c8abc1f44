/*
 * An activity condition that requires network access. The observed state combines the platform's
 * network flag, throttled and deduplicated, with a direct DNS probe. Acquire returns at once if
 * the probe succeeds. Otherwise it shows an offline screen, lets the back button minimize the
 * Android app while offline, and waits for the network to return. On every exit it restores the
 * previous activity.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Reactive.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation;
using velneNex.Umbrella.Presentation.Activities.Prerequisites;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Services.Contract.ApplicationState;
using ValsaLia.Presentation.Extensions;
using System.Threading;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Services.Input;
using velneNex.Umbrella;
using System.Net;
using Uno.UI;
using Android.App;
using Android.Widget;
using Android.OS;

namespace ValsaLia.Presentation.Activities.Conditions
{
	public class NetworkAvailableCondition : BaseConditionDefinition
	{
		protected override IObservable<bool> GetAndObserveIsSatisfied(IServiceLocator svc)
		{
			// StartWith(true) reports the condition as met until the throttled stream emits.
			// Throttle passes a value only after the flag has stayed unchanged for 500 ms, so fast
			// toggles collapse to the last one. A false flag falls back to IsInternetAvailable,
			// which blocks on a DNS lookup.
			return svc.GetInstance<IApplicationStateService>()
				.GetAndObserveNetworkIsAvailable()
				.Throttle(TimeSpan.FromMilliseconds(500), Schedulers.Default)
				.DistinctUntilChanged()
				.Select(isNetworkAvailable => isNetworkAvailable || IsInternetAvailable())
				.StartWith(true);
		}

		protected override async Task<PrerequisiteResult> Acquire(CancellationToken ct, IServiceLocator svc)
		{
			if (IsInternetAvailable())
			{
				return PrerequisiteResult.Success;
			}

			var controller = svc.GetInstance<IViewActivitiesController>();
			var backButtonManager = svc.GetInstance<IBackButtonManager>();
			var applicationStateService = svc.GetInstance<IApplicationStateService>();

			try
			{
				// CancellationToken.None makes sure the offline screen is shown even if ct is
				// already canceled.
				var activity = await controller.ShowOfflineMode(CancellationToken.None);

				// The handler uses a priority one less than ViewActivitiesController and is active
				// only while the network is unavailable, in which case it minimizes the app. The
				// registration is disposed when the wait ends or throws.
				using (backButtonManager.RegisterHandler(BackButtonHandlerPriority.ViewActivitiesController - 1, applicationStateService.GetAndObserveNetworkIsAvailable().Select(isNetworkAvailable => !isNetworkAvailable), ct2 => MinimizeApp(CancellationToken.None), Schedulers.Default))
				{
					// Waits for the first true network value; canceling ct throws
					// OperationCanceledException.
					await applicationStateService.GetAndObserveNetworkIsAvailable().WhereTrue().FirstAsync().ToTask(ct);
				}
			}
			catch (OperationCanceledException)
			{
				// A canceled wait counts as Success, and any other exception, including one from
				// ShowOfflineMode, gives Failed.
				return PrerequisiteResult.Success;
			}
			catch (Exception)
			{
				return PrerequisiteResult.Failed;
			}
			finally
			{
				// Runs on every path, including cancellation and failure, to leave the offline
				// screen.
				await controller.RestorePrevious(CancellationToken.None);
			}

			return PrerequisiteResult.Success;
		}

		private async Task MinimizeApp(CancellationToken ct)
		{
			// Nothing happens when the current context is not an Android Activity.
			// MoveTaskToBack(true) sends the whole task to the background.
			var activity = ContextHelper.Current as Activity;

			activity?.MoveTaskToBack(true);
		}

		private bool IsInternetAvailable()
		{
			try
			{
				// Resolving a fixed host name serves as the connectivity probe. A failed lookup
				// throws, and the catch turns that into false, so both the lookup and the
				// interface check must succeed.
				var hostEntry = Dns.GetHostEntry("www.google.com");
				var isNetworkAvailable = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();

				return hostEntry != null && isNetworkAvailable;
			}
			catch (Exception e)
			{
				return false;
			}
		}
	}
}
