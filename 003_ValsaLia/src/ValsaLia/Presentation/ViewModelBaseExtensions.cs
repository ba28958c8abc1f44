/*
 * Extension helpers for view models: gating on a legal agreement, default settings for async value
 * builders, an observable of whether the activity's view is active, two CanExecute adapters for
 * async commands, and error reporting. Reported errors build their log, title and body strings
 * from a caller's resource key plus fixed suffixes. Missing strings fall back to default keys, and
 * a lost network swaps in global no-network strings. UserCommandDefaultBehavior sends every
 * configured command's errors through LogAndDisplayError, using the command name as the resource
 * key. ValidateResources is a debug-only check for missing localization keys.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Client.Patterns.ValueHolder;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using velneNex.Umbrella.Presentation.Messaging;
using velneNex.Umbrella.Presentation.Navigation.Pickers;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Services.Messaging;
using velneNex.Umbrella.Web.Query.Cache;
using ValsaLia.Business.Extensions;
using ValsaLia.Client;
using ValsaLia.Presentation.Entities;

namespace ValsaLia.Presentation
{
	public static class ViewModelBaseExtensions
	{
		/// <summary>
		/// Suffixes are appended to a caller's key, e.g. "Navigation" gives
		/// "Navigation_Error_Title" and "Navigation_Error_Body". The Default keys are used whole as
		/// fallbacks.
		/// </summary>
		public const string ErrorTitleResourceKeySuffix = "_Error_Title";
		public const string ErrorBodyResourceKeySuffix = "_Error_Body";
		public const string DefaultErrorTitleResourceKeySuffix = "Default_Error_Title";
		public const string DefaultErrorBodyResourceKeySuffix = "Default_Error_Body";
		public const string ErrorLogMessageResourceKeySuffix = "_Error_LogMessage";
		public const string NoNetworkTitleResourceKey = "NoNetwork_Title";
		public const string NoNetworkBodyResourceKey = "NoNetwork_Body";

		/// <summary>
		/// A stored acceptance returns true without prompting. Otherwise the picker is shown, and
		/// only an explicit approval is saved and returns true. A null pick or a refusal returns
		/// false and stores nothing.
		/// </summary>
		public static async Task<bool> IsLegalAgreementAccepted(this ViewModelBase vm, CancellationToken ct, IPickerService pickerService, ISettingsService<string> settingsService)
		{
			if (await settingsService.GetIsLegalAgreementAccepted(ct))
				return true;

			var approval = await pickerService.Pick<LegalAgreementApproval>(ct);
			if (approval?.IsApproved == true)
			{
				await settingsService.SetIsLegalAgreementAccepted(ct, true);
				return true;
			}
			return false;
		}

        /// <summary>
        /// Null results and empty enumerables count as empty, and values are disposed when removed.
        /// Cache-only reads have no maximum age, and the cache is refreshed optimistically with the
        /// client's default TTL.
        /// </summary>
        public static IAsyncValueViewModelBuilder DefaultAvvmBehavior(IAsyncValueViewModelBuilder builder)
		{
			builder = builder
				.IsEmptyFromNullResultOrEmptyEnumerable()
				.DisposeValueOnRemoveAsObject();


			builder = builder
				.CacheOnlyMaxAge(default(TimeSpan?))
				.RefreshCachePolicy(CachePolicy.Optimistic, Client.Constants.Caching.DefaultTTL);

			return builder;
		}

        /// <summary>
        /// Emits true only while the current view's state has both Attached and Layouted and not
        /// Destroyed. Each new view replaces the previous state subscription, and a null view emits
        /// false.
        /// </summary>
        public static IObservable<bool> GetAndObserveIsActivityActive(this ViewModelBase vm)
		{
			return vm.GetActivity().GetAndObserveView()
				.SelectManyDisposePrevious(
					view =>
						view
							?.GetAndObserveState()
							.Select(state =>
										state.HasFlag(LayoutedState.Attached | LayoutedState.Layouted) &&
										!state.HasFlag(LayoutedState.Destroyed)) ??
						Observable.Return(false, Schedulers.Default));
		}

		[Conditional("false")]
        private static void ValidateIsNotEnumerable(IAsyncValueViewModelBuilder builder)
		{
			// Looks up the IAsyncValueViewModelBuilder<,> interface; its second generic argument
			// is the data type being checked.
			var asyncValueBuilderType = builder
				.GetType()
				.GetAllInterfaces()
				.FirstOrDefault(@interface =>
									@interface
										.GetTypeInfo()
										.IsGenericType &&
									@interface.GetGenericTypeDefinition() ==
									typeof(IAsyncValueViewModelBuilder<,>));
			if (asyncValueBuilderType == null)
				throw new Exception("Do not re-implements AVVM builder!");

			var builderDataType = asyncValueBuilderType.GetGenericArguments()[1];
			// IEnumerable and IEnumerable<T> fail the check, but an int[] passes because the array
			// type is not itself a generic type.
			if (builderDataType == typeof(System.Collections.IEnumerable)
				|| (builderDataType
						.GetTypeInfo()
						.IsGenericType
					&& builderDataType.GetGenericTypeDefinition() ==
					typeof(System.Collections.Generic.IEnumerable<>)))
			{
				throw new Exception("VALIDATION FAILED - You must not return enumerable, you have to materialize it before send it back to the UI (prevent enumeration on the UI thread) (ie. : return T[] instead of IEnumerable<T>)");
			}
		}

        /// <summary>
        /// The seed stream only signals re-evaluation. The predicate runs synchronously against the
        /// last seed seen, which is defaultSeed until the first emission.
        /// </summary>
        public static IAsyncCommandBuilder2<TParam, TResult>
			CanExecute<TParam, TResult, TSeed>(
				this IAsyncCommandBuilder2<TParam, TResult> commandBuilder,
				IObservable<TSeed> canExecuteAsyncSeed,
				Func<TSeed, TParam, bool> canExecutePredicate,
				TSeed defaultSeed = default(TSeed))
		{
			var lastSeed = defaultSeed;
			return
				commandBuilder
					.CanExecute(
						canExecuteAsyncSeed
							.Do(seed => lastSeed = seed)
							.SelectUnit(),
						param => canExecutePredicate(lastSeed, param));
		}

		/// <summary>
		/// Each synchronous query pushes its parameter into the trigger and returns the last cached
		/// result, which starts as defaultCanExecute. A repeated parameter does not restart
		/// evaluation, while a new one disposes the pending async check. When a check completes, it
		/// updates the cache and signals the builder. The trigger subject is disposed along with
		/// subscriptions.
		/// </summary>
		public static IAsyncCommandBuilder2<TParam, TResult>
			CanExecute<TParam, TResult>(this IAsyncCommandBuilder2<TParam, TResult> commandBuilder,
				Func<TParam, IAsyncValue<bool>> canExecuteAsync,
				System.Reactive.Disposables.CompositeDisposable subscriptions,
				bool defaultCanExecute = false)
		{
			var trigger = new System.Reactive.Subjects.Subject<TParam>().DisposeWith(subscriptions);
			var canExecuteResult = defaultCanExecute;
			return
				commandBuilder
					.CanExecute(
						trigger
							.DistinctUntilChanged()
							.SelectManyDisposePrevious(param => canExecuteAsync(param))
							.Do(can => canExecuteResult = can)
							.SelectUnit(),
						param =>
							{
								trigger.OnNext(param);
								return canExecuteResult;
							});
		}

		public static async Task LogAndDisplayError(this ViewModelBase vm, CancellationToken ct, Exception error, string resourceKey, bool useGlobalScope = false, bool checkNetworkAvailability = true)
		{
			// With useGlobalScope, strings are read synchronously from the null (global) scope;
			// otherwise they come from the view model's async lookup.
			Func<CancellationToken, string, Task<string>> getString
				= (c, s) => useGlobalScope
					? Task.FromResult(vm.Resources().GetString(null, s))
					: vm.Resources().GetStringAsync(s);


			var logMessage = await getString(ct, resourceKey + ErrorLogMessageResourceKeySuffix);
			string title, body;


			// When the network is down, the global NoNetwork strings replace the key-specific
			// title and body, and the log message is prefixed with a marker.
			if (checkNetworkAvailability
				&& !NetworkInterface.GetIsNetworkAvailable())
			{
				title = vm.Resources().GetString(null, NoNetworkTitleResourceKey);
				body = vm.Resources().GetString(null, NoNetworkBodyResourceKey);
				logMessage = "*** NO_NETWORK *** " + logMessage;
			}
			else
			{
				title = await BuildString(ct, getString,
											() => resourceKey + ErrorTitleResourceKeySuffix,
											() => DefaultErrorTitleResourceKeySuffix);
				body = await BuildString(ct, getString,
											() => resourceKey + ErrorBodyResourceKeySuffix,
											() => DefaultErrorBodyResourceKeySuffix);
			}

			// The log message is used as a format string with error.Message as its argument, e.g.
			// "Load failed: {0}" becomes "Load failed: timeout".
			if (vm.GetType().Log().IsErrorEnabled)
				vm.Log().Error(logMessage.CurrentCultureFormat(error.Message), error);

			// Completes when the single-button dialog finishes; ct cancels the wait.
			await
				vm.ServiceLocator.GetInstance<IAsyncMessagingService>()
					.Show(vm.ServiceLocator, title, body, MessagingButton.Ok)
					.ToTask(ct);
		}

		private static async Task<string> BuildString(CancellationToken ct, Func<CancellationToken, string, Task<string>> getString,
														Func<string> requestedKey, Func<string> fallbackKey)
		{
			// A bracketed result such as "[Navigation_Error_Title]" is treated as a missing
			// resource and replaced by the fallback key's string. A null or empty result is
			// returned unchanged.
			var result = await getString(ct, requestedKey());
			if (result.HasValue() && result.StartsWith("[") && result.EndsWith("]"))
				result = await getString(ct, fallbackKey());

			return result;
		}

		/// <summary>
		/// A key counts as missing if its lookup throws, returns null or whitespace, or returns
		/// "[key]". All missing keys are logged in one warning, joined by ";".
		/// </summary>
		[Conditional("DEBUG")]
		public static void ValidateResources(this ViewModelBase vm, bool isGlobalResources,params string[] resourceKeys)
		{
			var stringGetter = GetStringGetter(vm, isGlobalResources);
			var missingResources = resourceKeys
				.Select<string, KeyValuePair<string, string>>(id =>
																		{
																			try { return new KeyValuePair<string, string>(id, stringGetter(id)); }
																			catch { return new KeyValuePair<string, string>(id, null); }
																		})
				.Where(kvp => kvp.Value.IsNullOrWhiteSpace() || kvp.Value == "[" + kvp.Key + "]")
				.Select(kvp => kvp.Key)
				.ToArray();

			if (!missingResources.Any())
				return;

			if (vm.GetType().Log().IsWarnEnabled)
				vm.Log().Warn("Localization resources not found : " + string.Join(";", missingResources), null);
		}

		private static Func<string, string> GetStringGetter(ViewModelBase vm,
															bool isGlobalResources)
		{
			var resources = vm.Resources();
			return s => isGlobalResources ? resources.GetString(null, s) : resources.GetStringSync(s);
		}

		/// <summary>
		/// Configured commands report errors under their own name, so a command named "Save" reads
		/// "Save_Error_Title".
		/// </summary>
		public class UserCommandDefaultBehavior : DynamicPropertiesBuilderExtensions.ICommandConfigurator
		{
			public IAsyncCommandBuilder2<TParam, TResult> Configure<TParam, TResult>(ViewModelBase vm,
																	IAsyncCommandBuilder2<TParam, TResult> builder)
			{
				Func<Exception, CancellationToken, Task> onError = (e, ct) => vm.LogAndDisplayError(ct, e, builder.Name);
				return builder.ErrorAsync(onError);
			}
		}
	}
}
