/*
 * Downloads, decrypts and unpacks an event's content package, and removes an event's transfers and
 * files once it ends. GetEventContent checks the storage permission and then reuses or creates a
 * background transfer for the event URL. It waits for the event key and then for the transfer to
 * complete, then decrypts the download with that key. The decrypted data is decompressed into
 * named entries, and the media named in the manifest is stored. While it waits, each failed
 * transfer state triggers a free-space check. NotifyEventEnded cancels the event's transfers and
 * deletes its files, and GetAndObserveDownloadPercentage reports progress.
 */
using ApplicationFramework.Helpers;
using ApplicationFramework.Messaging;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Logging;
using velneNex.Umbrella.Patterns.Serialization;
using velneNex.Umbrella.Presentation.Messaging;
using velneNex.Umbrella.Services.BackgroundTransfer;
using velneNex.Umbrella.Services.Contract.BackgroundTransfer;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Services.Excecution;
using velneNex.Umbrella.Services.Messaging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Entities;
using ValsaLia.Business.Extensions;
using static ValsaLia.Client.Constants;
using ValsaLia.Entities;
using Umbrella.Services.Contracts.Shared.Android.Permissions;
using Uno.UI;

namespace ValsaLia.Business.Services
{
	public class EventService : IEventService
	{
		private readonly ISettingsService<string> _settingsService;
		private readonly IBackgroundTransferService _backgroundTransferService;
		private readonly ISecurityService _securityService;
		private readonly ICompressionService _compressionService;
		private readonly ICampaignsService _campaignsService;
		private readonly IAuthenticationService _authenticationService;
		private readonly IObjectSerializer _serializer;
		private readonly IPermissionsService _permissionsService;
		private readonly IAsyncMessagingService _asyncMessagingService;
		private readonly IResourcesService _resources;
		private readonly ISchedulerProvider _schedulerProvider;

		/// <summary>
		/// Every dependency must pass the not-null validation; a serializer that is not an
		/// IObjectSerializer becomes null through the as-cast and fails it.
		/// </summary>
		public EventService(ISettingsService<string> settingsService
			, IBackgroundTransferService backgroundTransferService
			, ISecurityService securityService
			, ICompressionService compressionService
			, [Parameter(Parameter.ISerializer)]ISerializer serializer
			, ICampaignsService campaignsService
			, IAuthenticationService authenticationService
			, IPermissionsService permissionsService
			, IAsyncMessagingService asyncMessagingService
			, IResourcesService resources
			, ISchedulerProvider schedulerProvider)
		{
			_settingsService = settingsService.Validation().NotNull();
			_backgroundTransferService = backgroundTransferService.Validation().NotNull();
			_securityService = securityService.Validation().NotNull();
			_compressionService = compressionService.Validation().NotNull();
			_serializer = (serializer as IObjectSerializer).Validation().NotNull();
			_campaignsService = campaignsService.Validation().NotNull();
			_authenticationService = authenticationService.Validation().NotNull();
			_permissionsService = permissionsService.Validation().NotNull();
			_asyncMessagingService = asyncMessagingService.Validation().NotNull();
			_resources = resources.Validation().NotNull();
			_schedulerProvider = schedulerProvider.Validation().NotNull();
		}

		/// <summary>
		/// Returns null when permission is refused, when the content cannot be decrypted or has no
		/// manifest, or when any step throws, cancellation included, because the catch only logs at
		/// debug level.
		/// </summary>
		public async Task<EventContent> GetEventContent(CancellationToken ct, Event @event)
		{
			EventContent eventContent = null;

			try
			{
				if (await HasPermissions(ct))
				{
					var backgroundTransferItems = await _backgroundTransferService.GetEventRelatedQueueItems(ct, @event);
					var destinationUri = Path.Combine(HardwareHelper.GetDownloadFolderPath(), Events.T4GFileFormat.InvariantCultureFormat(@event.Id));
					// An already queued transfer for the event is reused instead of starting a
					// second download; the destination path is only used when a new transfer is
					// created.
					var backgroundTransferItem = backgroundTransferItems.FirstOrDefault()
						?? await _backgroundTransferService.Create(ct, builder => builder.SourceUri(@event.EventUrl).DestinationUri(destinationUri).Method("GET"));
					// The key is awaited before the completion wait, and GetEventKey does not
					// finish before the key's publish time.
					var key = await GetEventKey(ct, @event);

					// The failure subscription lives only for the completion wait. A Failed state
					// does not end the wait; FirstAsync returns on the first Completed state or
					// throws when ct is cancelled.
					using (backgroundTransferItem
						.GetAndObserveState(TransferState.Failed)
						.SelectManyDisposePrevious((_, ct2) => OnBackgroundTransferError(ct2))
						.Subscribe(
							_ => { },
							ex => this.Log().Error("Subcription to GetAndObserveState failed.")))
					{
						await backgroundTransferItem.GetAndObserveState(TransferState.Completed).FirstAsync(ct);
					}

					eventContent = await GetEventContentFromBackgroundTransferItem(ct, backgroundTransferItem, key);
				}
			}
			catch (Exception ex)
			{
				this.Log().DebugIfEnabled(() => string.Format(CultureInfo.InvariantCulture, "An error occurred while trying to get the tarball for event"), ex);
			}

			return eventContent;
		}

		/// <summary>
		/// Cancels every related transfer, then deletes each file in the download folder and the
		/// internal "files" folder whose full path contains the event id. The match is on a
		/// substring, so an id "42" also matches "event_142.mp4". Directory.EnumerateFiles throws
		/// if either folder does not exist.
		/// </summary>
		public async Task NotifyEventEnded(CancellationToken ct, Event @event)
		{
			var backgroundTransferItems = await _backgroundTransferService.GetEventRelatedQueueItems(ct, @event);
			foreach (var backgroundTransferItem in backgroundTransferItems.Safe())
			{
				await backgroundTransferItem.Cancel(ct);
			}

			var externalStorageFiles = Directory.EnumerateFiles(HardwareHelper.GetDownloadFolderPath());
			var internalStorageFiles = Directory.EnumerateFiles(Path.Combine(HardwareHelper.GetInternalStorageFolderPath(), @"files"));
			foreach (var file in externalStorageFiles.Concat(internalStorageFiles).Where(x => x.Contains(@event.Id)))
			{
				File.Delete(file);
			}
		}

		/// <summary>
		/// Follows the first related transfer, switching when a newer item appears, and scales its
		/// fraction to a rounded percent: 0.4567 becomes 45.67 and then 46.
		/// </summary>
		public IObservable<double> GetAndObserveDownloadPercentage(Event @event)
		{
			return _backgroundTransferService.GetAndObserveEventRelatedQueueItems(@event)
				.Select(items => items.FirstOrDefault())
				.Trim()
				.SelectManyDisposePrevious(item => item.GetAndObserveState().Select(state => Math.Round(state.DownloadPercentage * 100)));
		}

		/// <summary>
		/// Waits on the event's scheduler until PublishKeyAt, then asks the campaigns service for
		/// the key and returns its first result.
		/// </summary>
		private async Task<EventKey> GetEventKey(CancellationToken ct, Event @event)
		{
			var timerScheduler = await _schedulerProvider.GetTimeScheduler(ct, @event);

			return await Observable.Timer(@event.PublishKeyAt, timerScheduler)
				.SelectManyDisposePrevious((e, ct2) => _campaignsService.GetEventKey(ct2, @event))
				.FirstAsync(ct);
		}

		/// <summary>
		/// Decrypts the downloaded stream with the key and IV. If decryption yields nothing, this
		/// returns null. Entries are keyed by the last path segment, so "pkg/media/a.mp4" becomes
		/// "a.mp4"; two entries with the same last segment make ToDictionary throw. Entry streams
		/// are disposed only after their media is stored.
		/// </summary>
		private async Task<EventContent> GetEventContentFromBackgroundTransferItem(CancellationToken ct, IBackgroundTransferItem backgroundTransferItem, EventKey eventKey)
		{
			EventContent eventContent = null;

			using (var contentStream = await (await backgroundTransferItem.GetDownloadContent(ct)).GetStream(ct, StreamMode.ReadOnly))
			{
				var encryptedObject = new EncryptionObject(contentStream);

				var decryptionObject = await _securityService.Decrypt(ct, encryptedObject, eventKey.Key, eventKey.IV);
				if (decryptionObject != null)
				{
					var entries = await _compressionService
						.Decompress(ct, decryptionObject.Decrypted, dic => dic
							.ToDictionary(entry => entry.Key.Split('/').LastOrDefault(), entry => entry.Value));

					if (entries != null)
					{
						eventContent = await GetEventContentFromEntries(ct, entries);

						entries.Values.DisposeAllOrLog(@"An error occurred while disposing tar entries");
					}
				}
			}

			return eventContent;
		}

		/// <summary>
		/// Needs an entry named "manifest". The entries named by MainMsg and ActivationMsg are
		/// stored as "{EventId}_primary.mp4" and "{EventId}_secondary.mp4", so EventId "42" gives
		/// "42_primary.mp4". A missing entry leaves that media unset.
		/// </summary>
		private async Task<EventContent> GetEventContentFromEntries(CancellationToken ct, IDictionary<string, Stream> entries)
		{
			EventContent eventContent = null;
			Stream manifestStream;

			if (entries.TryGetValue(@"manifest", out manifestStream))
			{
				var eventManifest = _serializer.FromStream<EventManifest>(manifestStream);

				if (eventManifest != null)
				{
					eventContent = new EventContent(eventManifest);
					Stream mainMsgStream;
					Stream activationMsgStream;
					string newFileName;

					if (entries.TryGetValue(eventManifest.MainMsg, out mainMsgStream))
					{
						newFileName = "{0}_{1}.{2}".InvariantCultureFormat(eventManifest.EventId, @"primary", @"mp4");
						eventContent.PrimaryMedia = await _securityService.Store(ct, mainMsgStream, newFileName);
					}

					if (entries.TryGetValue(eventManifest.ActivationMsg, out activationMsgStream))
					{
						newFileName = "{0}_{1}.{2}".InvariantCultureFormat(eventManifest.EventId, @"secondary", @"mp4");
						eventContent.SecondaryMedia = await _securityService.Store(ct, activationMsgStream, newFileName);
					}
				}
			}

			return eventContent;
		}

		/// <summary>
		/// Without write access to external storage, the user is told and signed out, and the
		/// method returns false. Sign-out uses CancellationToken.None, so cancelling the caller's
		/// token does not abort it.
		/// </summary>
		private async Task<bool> HasPermissions(CancellationToken ct)
		{
			if (!await _permissionsService.TryGetPermission(ct, Android.Manifest.Permission.WriteExternalStorage))
			{
				await _asyncMessagingService.Show(ct, _resources.Get("WriteToExternalStoragePermission_Caption"), _resources.Get("WriteToExternalStoragePermission_Message"), MessagingButton.Ok);
				await _authenticationService.SignOut(CancellationToken.None);
				return false;
			}
			return true;
		}

		/// <summary>
		/// A message is shown only when the download folder's free space is below 100; failures for
		/// any other reason show nothing.
		/// </summary>
		private async Task OnBackgroundTransferError(CancellationToken ct)
		{
			var folderFreeSpace = HardwareHelper.GetFolderFreeSpace(HardwareHelper.GetDownloadFolderPath());

			if (folderFreeSpace < 100)
			{
				await _asyncMessagingService.Show(ct, _resources.Get("DownloadError_Caption"), _resources.Get("DownloadError_InsufficientSpace_Message"), MessagingButton.Ok);
			}
		}
	}
}
