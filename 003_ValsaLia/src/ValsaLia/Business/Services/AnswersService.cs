using System;
using System.Threading.Tasks;
using System.Threading;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using System.Collections.Generic;
using System.Linq;
using ValsaLia.Entities;
using System.Reactive.Subjects;
using velneNex.Umbrella.Patterns.Serialization;
using velneNex.Umbrella.Services.Contract.Settings;
using System.Collections.Immutable;
using ValsaLia.Client.Contracts;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using ValsaLia.Business.Extensions;
using ValsaLia.Business.Contracts;
using System.Reactive.Disposables;
using velneNex.Umbrella.Observables;
using System.Text;
using ValsaLia.Entities.Contest;
using ValsaLia.Client.Exceptions;
using System.Net;

namespace ValsaLia.Business.Services
{
	/// <summary>
	/// This class provides an implementation of the <see cref="IAnswersService"/> interface.
	/// See documentation on <see cref="IAnswersService"/> and its members for more informations about this interface.
	/// </summary>
	public class AnswersService : IAnswersService, IDisposable
	{
		/// <summary>
		/// Number of send attempts in total, not extra retries after the first; it also appears in
		/// the "n/10" retry text.
		/// </summary>
		const int MaxRetryCount = 10;

		private readonly ISubject<AnswersPostingStep> _postingStateSubject;

		private readonly ITriviaClient _triviaClient;
		private readonly IAuthenticationService _authenticationService;
		private readonly ISecurityService _securityService;
		private readonly IObjectSerializer _serializer;
		private readonly ICompressionService _compressionService;
		private readonly ISettingsService<string> _settingsService;
		private readonly IScheduler _scheduler;

		private bool _disposed;

		/// <summary>
		/// Answers are grouped per event; a set ignores repeated registration of an equal answer.
		/// </summary>
		private readonly Dictionary<Event, HashSet<PollAnswer>> _pollAnswers = new Dictionary<Event, HashSet<PollAnswer>>();

		private readonly CompositeDisposable _subscriptions = new CompositeDisposable();

		/// <summary>
		/// Initializes a new instance of the AnswersService class.
		/// </summary>
		/// <param name="triviaClient">The trivia web client used to post answers.</param>
		/// <param name="authenticationService"> An instance of authentication service used to retrieve current user.</param>
		/// <param name="serializer">The serializer used to serialize answers before publishing.</param>
		/// <param name="compressionService">The compression service used to compress answers before publishing.</param>
		public AnswersService(ITriviaClient triviaClient, IAuthenticationService authenticationService, ISecurityService securityService, ISerializer serializer, ICompressionService compressionService, ISettingsService<string> settingsService, IScheduler scheduler)
		{
			_triviaClient = triviaClient.Validation().NotNull("triviaClient");
			_authenticationService = authenticationService.Validation().NotNull("authenticationService");
			_securityService = securityService.Validation().NotNull("securityService");
			// The serializer must also implement IObjectSerializer; any other serializer fails
			// validation here.
			_serializer = (serializer as IObjectSerializer).Validation().NotNull("serializer");
			_compressionService = compressionService.Validation().NotNull("compressionService");
			_settingsService = settingsService.Validation().NotNull("settingsService");
			_scheduler = scheduler.Validation().NotNull("scheduler");

			// Starts at None so subscribers always get a state right away.
			_postingStateSubject = new ReplayOneSubject<AnswersPostingStep>(_scheduler, new AnswersPostingStep(AnswersPostingState.None))
				.DisposeWith(_subscriptions);
		}

		/// <summary>
		/// Creates an entry to keep track of a contest participant's answers to contest polls.
		/// </summary>
		/// <param name="event">The event the contest participant took part in.</param>
		/// <param name="pollAnswer">The contest participant's answer to a specific poll.</param>
		/// <param name="ct">
		/// A cancellation token that a caller can cancel to abort the current operation and unregister the caller
		/// from any future notifications.
		/// </param>
		public async Task RegisterAnswer(CancellationToken ct, Event @event, PollAnswer pollAnswer)
		{
			// Adds to the existing set for the event, creating one on first use.
			_pollAnswers
				.FindOrCreate(@event, () => new HashSet<PollAnswer>())
				.Add(pollAnswer)
				;
		}

		/// <summary>
		/// Gets the current list of contest polls and the participant's answers for each poll.
		/// </summary>
		/// <param name="event">The event the contest participant took part in.</param>
		/// <param name="ct">
		/// A cancellation token that a caller can cancel to abort the current operation and unregister the caller
		/// from any future notifications.
		/// </param>
		public async Task<PollAnswer[]> GetRegisteredAnswers(CancellationToken ct, Event @event)
		{
			// An event with no answers yields an empty array instead of null.
			return _pollAnswers.GetValueOrDefault(@event)
				.Safe()
				.ToArray();
		}

		/// <summary>
		/// Gets and observe the progress of answers posting (serialization, compression, etc.)
		/// </summary>
		/// <param name="event">The event the participant is answering to.</param>
		/// <param name="activationMsgTimeLapse">The time from when the participant has seen the 
		/// catch phrase to when he has reached the last question screen</param>
		/// <returns>An observable which delivers the current progress step.</returns>
		public IObservable<AnswersPostingStep> GetAndObserveAnswersPostingStep(Event @event, TimeSpan activationMsgTimeLapse)
		{
			// Resets the shown state before a new run, so a replayed Confirmed or Error from an
			// earlier run is not taken as this run's result.
			_postingStateSubject.OnNext(new AnswersPostingStep(AnswersPostingState.None));

			// Posting runs on the scheduler and is cancelled if the service is disposed first.
			_scheduler.ScheduleAsync((_, ct) => PostAnswers(ct, @event, activationMsgTimeLapse))
				.DisposeWith(_subscriptions);

			return _postingStateSubject;
		}

		/// <summary>
		/// Post all the registered answers of the participant to every contest polls he/her took part in.
		/// </summary>
		/// <param name="ct">
		/// A cancellation token that a caller can cancel to abort the current operation and unregister the caller
		/// from any future notifications.
		/// </param>
		/// <param name="event">The related event.</param>
		/// <param name="activationMsgTimeLapse">The time from when the participant has seen the 
		/// catch phrase to when he has reached the last question screen</param>
		private async Task PostAnswers(CancellationToken ct, Event @event, TimeSpan activationMsgTimeLapse)
		{
			// Removing the answers before sending means a second call for the same event reports
			// Error instead of posting twice.
			var pollAnswers = _pollAnswers.GetValueOrDefaultAndRemove(@event);

			if (pollAnswers == null)
			{
				_postingStateSubject.OnNext(new AnswersPostingStep(AnswersPostingState.Error));
				this.Log().Error("No answers have been registered for this event, or answers have already been published");
				return;
			}

			var secured = false;
			try
			{
				//Append the user id to each entry
				var currentUserId = await _authenticationService.GetCurrentUserId(ct);
				foreach (var pollAnswer in pollAnswers)
				{
					// Every answer gets the signed-in user id before serialization, so it is included
					// in both the plain and secured payloads.
					pollAnswer.UserId = currentUserId;
				}

				// The serialized text is sent as is and is also the input that gets compressed and
				// encrypted.
				var plainAnswers = _serializer.ToString(pollAnswers.ToArray(), typeof(PollAnswer[]));
				var securedAnswers = await SecureAnswers(ct, plainAnswers);
				secured = true;

				//TEMPORARY Fast track if all the answers are empty.
				//Handles the case where the participant did not received the catch phrase at the opening ceremony
				if (pollAnswers.All(pollAnswer => pollAnswer.Answer == string.Empty))
				{
					_postingStateSubject.OnNext(new AnswersPostingStep(AnswersPostingState.Sending));
					// The one-second wait lets the Sending state show before Confirmed.
					await Observable.Timer(TimeSpan.FromSeconds(1), _scheduler).ToTask(ct);
					_postingStateSubject.OnNext(new AnswersPostingStep(AnswersPostingState.Confirmed));
					return;
				}

				await TryPostAnswer(ct, @event, ct2 => _triviaClient.PostAnswers(ct2, @event, securedAnswers, plainAnswers, activationMsgTimeLapse, currentUserId));
			}
			catch (Exception e)
			{
				if (secured)
				{
					throw;
				}

				// Puts the answers back so they can be posted again later.
				_pollAnswers
					.FindOrCreate(@event, () => new HashSet<PollAnswer>())
					.UnionWith(pollAnswers);
				_postingStateSubject.OnNext(new AnswersPostingStep(AnswersPostingState.Error));
				this.Log().Error("An error occurred while preparing answers", e);
			}
		}

		/// <summary>
		/// Secure the specified answers
		/// </summary>
		/// <param name="ct">
		/// A cancellation token that a caller can cancel to abort the current operation and unregister the caller
		/// from any future notifications.
		/// </param>
		/// <param name="plainAnswers">The answers to be secured.</param>
		private async Task<EncryptedAnswers> SecureAnswers(CancellationToken ct, string plainAnswers)
		{
			// The Securing state is published before compression and encryption begin.
			_postingStateSubject.OnNext(new AnswersPostingStep(AnswersPostingState.Securing));

			//Compress the user participation
			var serializedAnswers = Encoding.UTF8.GetBytes(plainAnswers);
			// Compression takes named entries; the answers are stored under the single entry
			// "answers".
			var compressedAnswers = await _compressionService.Compress(ct, new Dictionary<string, byte[]>() { { "answers", serializedAnswers } });
			return await _securityService.EncryptAnswers(ct, compressedAnswers);
		}

		private async Task TryPostAnswer(CancellationToken ct, Event @event, FuncAsync<AnswersConfirmationData> postAnswers)
		{
			_postingStateSubject.OnNext(new AnswersPostingStep(AnswersPostingState.Sending));
			var nextPostingStep = new AnswersPostingStep(AnswersPostingState.Error);
			var currentRetryCount = 1;

			while (currentRetryCount <= MaxRetryCount)
			{
				// The retry time is measured from the start of the attempt, so a slow attempt
				// shortens the wait; an attempt taking 3.33 seconds or more leads straight into
				// the next one.
				var retryMinDueTime = _scheduler.Now + RetryTime;

				nextPostingStep = await PostAnswersCore(ct, @event, postAnswers, currentRetryCount);
				_postingStateSubject.OnNext(nextPostingStep);
				// Stops at the first final step; a Retrying step goes on to another attempt.
				if (nextPostingStep.IsFinal())
				{
					break;
				}

				//Wait until next retry
				await Observable.Timer(retryMinDueTime, _scheduler).FirstAsync(ct);
				currentRetryCount++;
			}

			// After all 10 attempts return Retrying, Error replaces the last Retrying step so
			// observers always end on a final state.
			if(!nextPostingStep.IsFinal())
			{
				_postingStateSubject.OnNext(new AnswersPostingStep(AnswersPostingState.Error));
			}
		}

		private async Task<AnswersPostingStep> PostAnswersCore(CancellationToken ct, Event @event, FuncAsync<AnswersConfirmationData> postAnswers, int iteration)
		{
			var nextPostingStep = new AnswersPostingStep(AnswersPostingState.Confirmed);

			try
			{
				// A null confirmation counts as a failed attempt, the same as a client or web
				// error.
				var confirmationData = await postAnswers(ct);
				if (confirmationData == null)
				{
					nextPostingStep = CreateRetryingStep(iteration);
				}
			}
			catch (ValsaLiaClientException)
			{
				nextPostingStep = CreateRetryingStep(iteration);
			}
			catch (WebException)
			{
				nextPostingStep = CreateRetryingStep(iteration);
			}
			catch (Exception e)
			{
				nextPostingStep = new AnswersPostingStep(AnswersPostingState.Error);
				this.Log().Error("An error occurred while posting answers", e);
			}

			return nextPostingStep;
		}

		private AnswersPostingStep CreateRetryingStep(int iteration)
		{
			// The text shows the attempt number against the total, e.g. "3/10" on the third
			// attempt.
			return new AnswersPostingStep(AnswersPostingState.Retrying, "{0}/{1}".InvariantCultureFormat(iteration, MaxRetryCount));
		}

		#region Dispose

		protected virtual void Dispose(bool disposing)
		{
			if (!_disposed)
			{
				if (disposing)
				{
					_subscriptions.SafeDispose();
				}

				_disposed = true;
			}
		}

		/// <summary>
		/// This code added to correctly implement dipose pattern.
		/// </summary>
		public void Dispose()
		{
			// Do not change this code, put clean-up code in Dispose(Boolean) method 
			Dispose(true);
		}
		#endregion

		/// <summary>
		/// Minimum time between the starts of two attempts; ten attempts span at least 30 seconds
		/// of waiting.
		/// </summary>
		private static readonly TimeSpan RetryTime = TimeSpan.FromSeconds(3.33);
	}
}
