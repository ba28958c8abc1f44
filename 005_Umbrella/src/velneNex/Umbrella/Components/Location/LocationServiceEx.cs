/*
 * Provides Android device positions through the Google Play fused location API. It offers three
 * things: a status stream, a one-shot GetValidLocation with a timeout, and a continuous stream of
 * location paired with status. The nested GoogleApiClientManager checks location permission and
 * Google Play Services availability. It then connects a client and shares one replayed stream of
 * (client, status) pairs, and polls the device location setting every five seconds while a client
 * is connected. For each client value, the positions stream requests fused updates while the app
 * is active and reduces each reading to the configured precision. GetValidLocation first tries the
 * client's last known location and otherwise awaits the first position from that shared stream,
 * with both waits racing a single timeout.
 */
namespace velneNex.Umbrella.Components.Location
{
    using System;
    using System.Device.Location;
    using System.Reactive;
    using System.Reactive.Concurrency;
    using System.Reactive.Linq;
    using System.Reactive.Subjects;
    using System.Threading;
    using System.Threading.Tasks;
    using Android.Content;
    using Android.Gms.Common;
    using Android.Gms.Common.Apis;
    using Android.Gms.Location;
    using Android.Locations;
    using Android.OS;
    using Android.Provider;
    using global::Umbrella.Services.Contracts.Shared.Android.Permissions;
    using global::Umbrella.Components.Location.Android;
    using velneNex.Umbrella.Extensions;
    using velneNex.Umbrella.Logging;
    using velneNex.Umbrella.Services.Contract.ApplicationState;
    using velneNex.Umbrella.Services.Location;

    /// <summary>
    /// A <see cref="ILocationServiceEx"/> implementation for Android platform.
    /// </summary>
    public class LocationServiceEx : ILocationServiceEx
    {
        /// <summary>
        /// Used for replay and StartWith scheduling, and its Now stamps the Unknown positions
        /// produced when no client or coordinate is available.
        /// </summary>
        private readonly IScheduler _resultScheduler;
        /// <summary>
        /// The position query is subscribed on this scheduler, so the RequestLocationUpdates call
        /// made on subscription runs there.
        /// </summary>
        private readonly IScheduler _subscriptionScheduler;
        /// <summary>
        /// When true, every per-client position query is prefixed with the fused API's last
        /// location, read at subscription time.
        /// </summary>
        private readonly bool _startsWithLastKnownLocation;
        /// <summary>
        /// Invoked each time updates are requested, so every subscription to a client's query gets
        /// the LocationRequest the provider returns at that moment.
        /// </summary>
        private readonly Func<LocationRequest> _locationRequestProvider;
        /// <summary>
        /// Built once in the constructor and used by both GetValidLocation and
        /// CurrentLocationAndStatus.
        /// </summary>
        private readonly IObservable<GeoPosition<GeoCoordinate>> _getAndObserveLocation;

        // Semaphores and Concurrently are added
        private readonly FuncAsync<GeoPosition<GeoCoordinate>> _getValidLocationCore;
        /// <summary>
        /// The token of this disposable, not the caller's, is given to _getValidLocationCore. A
        /// caller's token only cancels its own timeout delay and client wait.
        /// </summary>
        private readonly System.Reactive.Disposables.CancellationDisposable _getValidLocationToken;

        /// <summary>
        /// Owns the Google API client connection, which starts as soon as the manager is
        /// constructed.
        /// </summary>
        private readonly GoogleApiClientManager _apiManager;
        /// <summary>
        /// Bounds the whole of GetValidLocation, not each of its two waits separately.
        /// </summary>
        private readonly TimeSpan _validLocationTimeout;
        /// <summary>
        /// Applied through WithPrecision to the coordinate of every converted Android location.
        /// </summary>
        private readonly GeoCoordinatePrecision _locationPrecision;

        /// <summary>
        /// Creates a new instance  of <see cref="LocationServiceEx"/>.
        /// </summary>
        /// <param name="context">Android <see cref="Context"/>.</param>
        /// <param name="locationRequestProvider">Location services <see cref="LocationRequest"/> provider.</param>
        /// <param name="resultScheduler">The scheduler on which to observe notifications.</param>
        /// <param name="subscriptionScheduler">The scheduler on which to subscribe.</param>
        /// <param name="applicationStateService">Application State Service</param>
        /// <param name="permissions">Permission service.</param>
        /// <param name="validLocationTimeout">The timeout. Default to 30 secs.</param>
        /// <param name="startsWithLastKnownLocation">If true will start observed location with the last location from google FusedLocationApi. False by default.</param>
        /// <param name="locationPrecision">The location precision to use.</param>
        /// <example>
        /// <code>
        /// var locationService = new LocationServiceEx(
        ///    context,
        ///    () => LocationRequest
        ///        .Create()
        ///        .SetPriority(LocationRequest.PriorityHighAccuracy)
        ///        .SetInterval(5 * 1000)
        ///        .SetFastestInterval(1 * 1000));
        /// </code>
        /// </example>
        public LocationServiceEx(
            Context context,
            Func<LocationRequest> locationRequestProvider,
            IScheduler resultScheduler,
            IScheduler subscriptionScheduler,
            IApplicationStateService applicationStateService,
            IPermissionsService permissions,
            TimeSpan? validLocationTimeout = null,
            bool startsWithLastKnownLocation = false,
            GeoCoordinatePrecision locationPrecision = GeoCoordinatePrecision.HundredsOfMeters)
        {
            _resultScheduler = resultScheduler;
            _subscriptionScheduler = subscriptionScheduler;
            _locationPrecision = locationPrecision;
            _startsWithLastKnownLocation = startsWithLastKnownLocation;
            _locationRequestProvider = locationRequestProvider;
            // A null argument becomes 30 seconds. An explicit TimeSpan.Zero is kept and makes the
            // timeout task complete almost at once.
            _validLocationTimeout = validLocationTimeout ?? TimeSpan.FromSeconds(30);

            // Constructing the manager connects its shared stream, so the permission request and
            // client connection begin here rather than on first use.
            _apiManager = new GoogleApiClientManager(context, permissions, resultScheduler);
            // Must come after _apiManager is assigned, because BuildPositionsObservable calls
            // _apiManager.GetAndObserveClient immediately.
            _getAndObserveLocation = BuildPositionsObservable(applicationStateService);

            _getValidLocationToken = new System.Reactive.Disposables.CancellationDisposable();
            // Each call awaits the first position from the shared stream. When no client is
            // available, that first value can be an Unknown position, which GetValidLocation later
            // rejects.
            _getValidLocationCore = Funcs
                .CreateAsync(ct => _getAndObserveLocation.FirstAsync(ct))
                .LockInvocation(InvocationLockingMode.Locked);
        }

        /// <inheritdoc />
        public IObservable<GeoPositionStatus> GetAndObserveStatus()
        {
            // Emits the manager's status only when it changes: Disabled for denied permission,
            // unavailable services or a switched-off setting, Uninitialized for a lost or failed
            // connection, and Ready otherwise.
            return _apiManager.GetAndObserveGeoPositionStatus();
        }

        /// <inheritdoc />
        public async Task<GeoPosition<GeoCoordinate>> GetValidLocation(CancellationToken ct)
        {
            // Any failure below, including the wrapped InvalidOperationException, is logged here
            // and rethrown unchanged.
            try
            {
                // One delay serves both waits. If the client takes 25 s of a 30 s timeout, only
                // about 5 s remain for the location wait. Cancelling ct ends the delay early,
                // which the status checks below report as a timeout.
                var timeoutTask = Task.Delay(_validLocationTimeout, ct);

                GeoPosition<GeoCoordinate> validLocation = null;

                try
                {
                    // We try first to get a connection to the google API and return the last
                    // location if it is available. This operation can be fast due to local cache.
                    var gmsClientTask = _apiManager.GetAndObserveClient().FirstAsync(ct);

                    // Wait until GMS Client connection or Timeout
                    await Task.WhenAny(gmsClientTask, timeoutTask);

                    // WhenAny returns on either task, so a client task that is still running,
                    // faulted or cancelled all lead to a TimeoutException here.
                    if (gmsClientTask.Status != TaskStatus.RanToCompletion)
                    {
                        throw new TimeoutException("Failed to get google API client");
                    }

                    // The task has already completed, so this only unwraps the client.
                    var googleApiClient = await gmsClientTask;

                    // The manager emits a null client when permission is denied, Play Services are
                    // unavailable, the connection is suspended or fails, or the location setting
                    // is off.
                    if (googleApiClient != null)
                    {
                        // Returns null when the fused API has no last location, which sends
                        // control to the stream wait below.
                        validLocation = GetValidLocationOrDefault(googleApiClient);
                    }

                    // We where not able to obtain a valid location from GetLastLocation
                    if (validLocation == null)
                    {
                        // Wait until Getting a valid location or Task Timeout
                        var validLocationTask = _getValidLocationCore(_getValidLocationToken.Token); // We need to pass _getValidLocationToken here because it is captured when we create the task

                        // Races the same timeoutTask, so only the time left over from the client
                        // wait is available here.
                        await Task.WhenAny(validLocationTask, timeoutTask);

                        // A faulted location task is reported as a timeout here as well, and the
                        // outer catch wraps it.
                        if (validLocationTask.Status != TaskStatus.RanToCompletion)
                        {
                            throw new TimeoutException("Failed to get valid location");
                        }

                        validLocation = await validLocationTask;
                    }
                }
                catch (Exception ex)
                {
                    // Every exception from the inner block, including the TimeoutExceptions above,
                    // is wrapped with the original kept as the inner exception.
                    LogInfo("Failed to get valid location (probably timeout)");
                    throw new InvalidOperationException("Failed to get a valid location", ex);
                }

                // An Unknown coordinate comes from a null client, where the stream substitutes
                // Unknown, or from a conversion that yielded no coordinate.
                if (validLocation.Location.IsUnknown)
                {
                    LogInfo("Failed to get valid location (unknown)");
                    throw new InvalidOperationException("Failed to get a valid location");
                }

                // The status lookup awaits a second stream, so it is done only when debug output
                // will actually be written.
                if (this.Log().IsDebugEnabled)
                {
                    // Takes the current value the manager's replay holds. It can still be
                    // cancelled through ct.
                    var locationStatus = await _apiManager.GetAndObserveGeoPositionStatus().FirstAsync(ct);

                    this.Log().DebugFormat("GetValidLocation: {0}: IsUnknown:{1}, Longitude:{2}, Latitude:{3}, LocationStatus:{4}",
                        validLocation.Timestamp,
                        validLocation.Location.IsUnknown,
                        validLocation.Location.Longitude,
                        validLocation.Location.Latitude,
                        locationStatus
                        );
                }

                LogInfo("Got a valid location");

                return validLocation;
            }
            catch (Exception ex)
            {
                LogInfo("Failed to get valid location");
                this.Log().Error("Failed to get valid location", ex);
                // A bare rethrow keeps the original stack trace for callers.
                throw;
            }
        }

        /// <summary>
        /// Observes the current location together with the location status.
        /// </summary>
        /// <remarks>Will be deprecated when geolocation plugins allows to serialize GeoCoordinates: Distance, HorizontalAccuracy and VerticalAccuracy </remarks>
        public IObservable<LocationAndStatus> CurrentLocationAndStatus
        {
            get
            {
                // CombineLatest emits nothing until both the positions and the status streams have
                // produced a value, and then emits on each change of either.
                return _getAndObserveLocation
                    .CombineLatest(_apiManager.GetAndObserveGeoPositionStatus(),
                        BuildLocationAndStatus)
                    .Trim();
            }
        }

        /// <summary>
        /// Chooses between a pair and null. A position with any status gives a pair. A null
        /// position with Disabled gives a pair holding Unknown, stamped with _resultScheduler.Now.
        /// A null position with Ready or Uninitialized gives null.
        /// </summary>
        private LocationAndStatus BuildLocationAndStatus(
            GeoPosition<GeoCoordinate> position, GeoPositionStatus status)
        {
            return (position != null
                    || (status == GeoPositionStatus.Disabled)
                        ? new LocationAndStatus(position
                                                ?? new GeoPosition<GeoCoordinate>(_resultScheduler.Now,
                                                    GeoCoordinate.Unknown), status) : null);
        }

        /// <summary>
        /// Converts an Android location to a position with the desired precision.
        /// </summary>
        /// <returns></returns>
        /// <remarks>Will be deprecated when geolocation plugins allows to serialize GeoCoordinates: Distance, HorizontalAccuracy and VerticalAccuracy. </remarks>
        private GeoPosition<GeoCoordinate> GetConvertedLocation(Android.Locations.Location loc,
            GeoCoordinatePrecision desiredLocationPrecision)
        {
            // A null Android location yields a null position rather than an Unknown one.
            if (loc == null)
            {
                return null;
            }

            var geoPosition = ToGeoPosition(loc);

            // Only the coordinate is reduced in precision, and the reading's timestamp is kept as
            // is.
            var geoLocation = geoPosition.Location.WithPrecision(desiredLocationPrecision);

            return new GeoPosition<GeoCoordinate>(geoPosition.Timestamp,
                geoLocation);
        }

        private GeoPosition<GeoCoordinate> ToGeoPosition(Android.Locations.Location loc)
        {
            if (loc == null)
            {
                return null;
            }

            // A null result from this conversion is handled below by an Unknown position stamped
            // with the scheduler's current time instead of loc.Time.
            var tempLocation = (GeoCoordinate)loc;

            DateTime startTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // Location.Time is milliseconds since the Unix epoch in UTC. For example, 86400000
            // gives 1970-01-02 00:00:00 UTC.
            var timestamp = startTime.AddMilliseconds(loc.Time);

            if (tempLocation != null)
            {
                return new GeoPosition<GeoCoordinate>(timestamp, tempLocation);
            }
            else
            {
                return new GeoPosition<GeoCoordinate>(_resultScheduler.Now, GeoCoordinate.Unknown);
            }
        }

        /// <summary>
        /// Builds an observable that emits Positions.
        /// </summary>
        /// <returns></returns>
        private IObservable<GeoPosition<GeoCoordinate>> BuildPositionsObservable(
            IApplicationStateService applicationStateService)
        {
            // Each client value from the manager, including null, is mapped to its own inner
            // position stream.
            return _apiManager.GetAndObserveClient()
                .SelectManyDisposePrevious(client =>
                {
                    // A null client yields a single Unknown position, so a waiting
                    // GetValidLocation receives a value and fails at its IsUnknown check instead
                    // of waiting for the timeout.
                    return (client != null)
                        ? BuildPositionsObservable(client, applicationStateService)
                        : Observable.Return(
                            new GeoPosition<GeoCoordinate>(_resultScheduler.Now,
                                GeoCoordinate.Unknown), _resultScheduler);
                });
        }

        private IObservable<GeoPosition<GeoCoordinate>> BuildPositionsObservable(
            IGoogleApiClient client,
            IApplicationStateService applicationStateService)
        {
            // Using ties the listener's lifetime to the subscription. Events are raised on
            // Scheduler.Immediate, so conversion runs on the thread that delivers the callback.
            IObservable<GeoPosition<GeoCoordinate>> query = Observable
                .Using(() => new LocationListener(),
                    listener =>
                        Observable
                            .FromEvent<LocationListener.LocationChangedDelegate, Android.Locations.Location>(
                                h => listener.LocationChanged += h,
                                h => listener.LocationChanged -= h,
                                Scheduler.Immediate)
                            .DoOnSubscribe(() =>
                            {
                                // Updates are requested only once a subscription exists, with a
                                // fresh request from the provider.
                                LogInfo("Start Location service");
                                LocationServices.FusedLocationApi.RequestLocationUpdates(client,
                                    _locationRequestProvider(), listener);
                            })
                            .Finally(() =>
                            {
                                // Runs when the subscription ends or terminates and unregisters
                                // the same listener, so the fused API stops delivering to it.
                                LogInfo("Stop Location service");
                                LocationServices.FusedLocationApi.RemoveLocationUpdates(client,
                                    listener);
                            }))
                .Select((Android.Locations.Location location) => GetConvertedLocation(location, _locationPrecision));

            // The prefix is evaluated lazily at subscription. It may be null when the fused API
            // has no last location, because GetConvertedLocation returns null for a null input.
            if (_startsWithLastKnownLocation)
            {
                query = query.StartWith(
                    () => GetConvertedLocation(
                        LocationServices.FusedLocationApi.GetLastLocation(client), _locationPrecision),
                    Scheduler.Immediate);
            }

            // IsDebugEnabled is read once, when the query is built, so a later change of log level
            // does not switch this logging on or off.
            query = query
            .Trim()
            .DoIf(this.Log().IsDebugEnabled, geoLocation =>
            {
                this.Log().DebugFormat("Location Service Position changed: {0}: " +
                                       "IsUnknown:{1}, " +
                                       "Longitude:{2}, " +
                                       "Latitude:{3}",
                    geoLocation.Timestamp,
                    geoLocation.Location.IsUnknown,
                    geoLocation.Location.Longitude,
                    geoLocation.Location.Latitude
                    );
            })
            .SubscribeOn(_subscriptionScheduler);

            // StartWith(true) treats the app as active before the service reports.
            // DistinctUntilChanged keeps a repeated true from rebuilding the query. While
            // inactive, an empty stream takes the place of the location updates.
            return applicationStateService.ObserveIsActive()
                .StartWith(() => true, _resultScheduler) //first "active"
                .DistinctUntilChanged()  //then only on changes
                .SelectManyDisposePrevious(isActive =>
                {
                    return isActive ? query : Observable.Empty<GeoPosition<GeoCoordinate>>(_resultScheduler);
                })
                .ReplayOneRefCount(_resultScheduler);
        }

        /// <summary>
        /// Interval between reads of the device location setting while a client is connected.
        /// </summary>
        private static readonly TimeSpan LocationSettingRefreshRate = TimeSpan.FromSeconds(5);

        /// <summary>
        /// Holds the single connected (client, status) stream that all client and status observers
        /// share.
        /// </summary>
        private class GoogleApiClientManager : IDisposable
        {
            /// <summary>
            /// Replays the last pair, so a late subscriber immediately gets the current client and
            /// status.
            /// </summary>
            private readonly IObservable<Tuple<IGoogleApiClient, GeoPositionStatus>> _clientAndStatus;
            private readonly Context _context;
            private readonly IPermissionsService _permissions;
            private readonly IScheduler _scheduler;
            /// <summary>
            /// Kept so that Dispose can end the connection.
            /// </summary>
            private readonly IDisposable _clientAndStatusSubscription;

            public GoogleApiClientManager(
                Context context,
                IPermissionsService permissions,
                IScheduler scheduler)
            {
                _context = context;
                _permissions = permissions;
                _scheduler = scheduler;

                // We share subscription pre-emptively because some devices might
                // not respond to the first request and we end up waiting too long to receive
                // the first location.
                var connectable = BuildClientAndStatusObservable()
                    .Replay(1, scheduler);

                _clientAndStatus = connectable;
                // Connecting here runs BuildClientAndStatusObservable once for the manager's
                // lifetime. Later subscribers attach to the replay, not to a new permission check
                // or client.
                _clientAndStatusSubscription = connectable.Connect();
            }

            public IObservable<IGoogleApiClient> GetAndObserveClient()
            {
                // Only changes of client pass, so repeated pairs carrying the same client do not
                // restart the positions stream.
                return _clientAndStatus
                    .Select(t => t.Item1)
                    .DistinctUntilChanged();
            }

            public IObservable<GeoPositionStatus> GetAndObserveGeoPositionStatus()
            {
                return _clientAndStatus
                    .Select(t => t.Item2)
                    .DistinctUntilChanged();
            }

            /// <summary>
            /// Deferred, so the permission check and client creation run on subscription, which is
            /// the single Connect in the constructor.
            /// </summary>
            public IObservable<Tuple<IGoogleApiClient, GeoPositionStatus>> BuildClientAndStatusObservable()
            {
                return Observable.DeferAsync(async ct =>
                {
                    // Uses DeferAsync's token, so ending the connection during the permission
                    // prompt cancels the await.
                    var isGranted = await _permissions.TryGetLocationPermission(ct);

                    // Not granted services are not available
                    if (!isGranted)
                    {
                        this.Log().Warn("Usage of the location services was not granted");
                        // A single Disabled pair with no client, after which this path completes.
                        return Observable.Return(Tuple.Create<IGoogleApiClient, GeoPositionStatus>(null, GeoPositionStatus.Disabled), _scheduler);
                    }

                    // Google play services unavailable or disabled
                    if (GooglePlayServicesUtil.IsGooglePlayServicesAvailable(_context) != ConnectionResult.Success)
                    {
                        this.Log().Warn("GooglePlayServices are disabled");
                        // Any result other than Success is treated as unavailable, with the same
                        // Disabled pair as a denied permission.
                        return Observable.Return(Tuple.Create<IGoogleApiClient, GeoPositionStatus>(null, GeoPositionStatus.Disabled), _scheduler);
                    }

                    // Builds and connects a client per subscription. onConnected emits the client,
                    // while suspension or failure emits null, and consecutive duplicates are
                    // collapsed afterwards.
                    var apiClientObservable = Observable
                        .Create<IGoogleApiClient>(observer =>
                        {
                            // Declared before the assignment so the onConnected lambda can capture
                            // it. The callback reads it after Build has assigned it.
                            IGoogleApiClient googleApiClient = null;
                            googleApiClient = new GoogleApiClient.Builder(
                                _context)
                                .AddApi(LocationServices.API)
                                .AddConnectionCallbacks(
                                    onConnected: bundle =>
                                    {
                                        observer.OnNext(googleApiClient);
                                    },
                                    onConnectionSuspended: _ =>
                                    {
                                        observer.OnNext(null);
                                    })
                                .AddOnConnectionFailedListener(_ =>
                                    {
                                        observer.OnNext(null);
                                    })
                                .Build();
                            // The outcome of Connect arrives through the callbacks registered
                            // above, not as a return value.
                            googleApiClient.Connect();

                            // Teardown runs on unsubscribe, so callbacks are removed before the
                            // disconnect and no callback reaches a disposed observer.
                            return () =>
                            {
                                googleApiClient.UnregisterConnectionCallbacks();
                                googleApiClient.Disconnect();
                            };
                        })
                        .DistinctUntilChanged();

                    // Wrap Api client observable
                    return apiClientObservable
                        .SelectManyDisposePrevious(googleApiClient =>
                        {
                            // Google api client is null
                            if (googleApiClient == null)
                            {
                                // Uninitialized marks connection trouble, as distinct from
                                // Disabled, which marks denied access or a switched-off setting.
                                return Observable.Return(Tuple.Create<IGoogleApiClient, GeoPositionStatus>(null, GeoPositionStatus.Uninitialized), _scheduler);
                            }

                            // Everything seems ok, check for location device settings.
                            return GetAndObserveIsLocationSettingEnabled()
                                .Select(isEnabled =>
                                {
                                    // A switched-off setting emits a null client with Disabled,
                                    // which moves the positions stream to an Unknown position.
                                    // Turning the setting back on emits the client with Ready
                                    // again.
                                    return isEnabled
                                     ? Tuple.Create(googleApiClient, GeoPositionStatus.Ready)
                                     : Tuple.Create<IGoogleApiClient, GeoPositionStatus>(null, GeoPositionStatus.Disabled);
                                });
                        });
                });
            }

            private IObservable<bool> GetAndObserveIsLocationSettingEnabled()
            {
                // A zero due time checks the setting immediately, then every five seconds, and
                // DistinctUntilChanged passes on only the switches.
                return Observable
                    .Timer(TimeSpan.Zero, LocationSettingRefreshRate, _scheduler)
                    .Select(_ => GetIsLocationSettingEnabled())
                    .DistinctUntilChanged();
            }

            private bool GetIsLocationSettingEnabled()
            {
                // From KitKat on, LocationMode is read and 0 (off) means disabled. Earlier
                // versions store a list of allowed providers, where an empty or null value means
                // none.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Kitkat)
                {
                    return Settings.Secure.GetInt(_context.ContentResolver, Android.Provider.Settings.Secure.LocationMode) != 0;
                }
                else
                {
                    return !Settings.Secure.GetString(_context.ContentResolver, Android.Provider.Settings.Secure.LocationProvidersAllowed).IsNullOrEmpty();
                }
            }

            public void Dispose()
            {
                // Disposing the connection tears down the subscription chain down to the Create
                // teardown, which unregisters callbacks and disconnects the client.
                _clientAndStatusSubscription.Dispose();
            }
        }

        /// <summary>
        /// Returns the last fused location at the configured precision, or null when there is none,
        /// which makes GetValidLocation fall back to waiting on the stream.
        /// </summary>
        private GeoPosition<GeoCoordinate> GetValidLocationOrDefault(IGoogleApiClient client)
        {
            var lastLocation = LocationServices.FusedLocationApi.GetLastLocation(client);

            if (lastLocation != null)
            {
                var result = GetConvertedLocation(lastLocation, _locationPrecision);
                if (this.Log().IsDebugEnabled)
                {
                    this.Log().DebugFormat("Got value from FusedLocationApi.GetLastLocation: {0}: IsUnknown:{1}, Longitude:{2}, Latitude:{3}",
                        result.Timestamp,
                        result.Location.IsUnknown,
                        result.Location.Longitude,
                        result.Location.Latitude
                        );
                }

                return result;
            }
            else
            {
                if (this.Log().IsDebugEnabled)
                {
                    this.Log().Debug("Did not get value from FusedLocationApi.GetLastLocation");
                }
            }

            return null;
        }

        /// <summary>
        /// Dispose the service
        /// </summary>
        public void Dispose()
        {
            // Releases the client connection. Subscribers of the shared positions stream are not
            // disposed here.
            _apiManager.Dispose();
        }

        /// <summary>
        /// Logs a message for info level if enabled
        /// </summary>
        /// <param name="text">The log text.</param>
        private void LogInfo(string text)
        {
            // Checks the level before calling Info, so a disabled level only costs this check.
            if (this.Log().IsInfoEnabled)
            {
                this.Log().Info(text);
            }
        }
    }
}
