/*
 * Keeps generic instantiations and types from Rx, the Umbrella library and System.ComponentModel
 * in an ahead-of-time compiled build by constructing or calling them in code. The constructor runs
 * each group of calls once. No returned values are read, and many calls only need their closed
 * generic signatures, so they pass null or default arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using Android.Runtime;
using ValsaLia;
using velneNex.Umbrella.Concurrency;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Collections;
using velneNex.Umbrella.Logging;
using velneNex.Umbrella.Threading;
// ReSharper disable CheckNamespace
namespace ValsaLia {
    // ReSharper restore CheckNamespace
	public class AOT_LinkMe {
	    /// <summary>
	    /// The order of these calls has no effect, because no group reads state set up by another.
	    /// </summary>
	    public AOT_LinkMe()
	    {
	        // Core application
	        Umbrella();

	        // System.Reactive.PlatformServices
            PlatformServices();

            // Reactive
            ProducerLong();

            // Android
            Activities();
        }

        public void PlatformServices()
        {
            // Call these to ensure the assemblies are loaded into the executable
            ((object)typeof(IObservable<long>)).ToString();

            System.Reactive.PlatformServices.EnlightenmentProvider.EnsureLoaded();
            ((object)System.Reactive.Concurrency.TaskPoolScheduler.Default).ToString();
            ((object)System.Reactive.Concurrency.ThreadPoolScheduler.Instance).ToString();
            var provider = new System.Reactive.PlatformServices.CurrentPlatformEnlightenmentProvider();
            provider.GetService<IScheduler>(new object[0]);
            var observable = System.Reactive.Linq.Observable.Range(1, 10, Schedulers.Default);
            // Both ScheduledItem constructor overloads, with and without an IComparer, are
            // referenced with TimeSpan and IList<string> type arguments, so each closed form is
            // kept.
            new ScheduledItem<TimeSpan, IList<string>>(default(IScheduler), default(IList<string>), default(Func<IScheduler, IList<string>, IDisposable>), TimeSpan.Zero);
            new ScheduledItem<TimeSpan, IList<string>>(default(IScheduler), default(IList<string>), default(Func<IScheduler, IList<string>, IDisposable>), TimeSpan.Zero, default(IComparer<TimeSpan>));

            // Force loading additional converters
            var int32Converter = new Int32Converter();
            // The converters are created only so that their types are referenced, and the
            // variables are never read.
            var doubleConverter = new DoubleConverter();
            var stringConverter = new StringConverter();
        }

        public void Umbrella()
        {
            // Closes the exclusive lock over a string-to-ILog dictionary, and closes its Read
            // method with a LogLevel result type.
            var logManager = new SynchronizableExclusiveLock<IDictionary<string, ILog>>(new Dictionary<string, ILog>());
            Func<IDictionary<string, ILog>, LogLevel> readLogLevel = null;
            logManager.Read<LogLevel>(0, readLogLevel);
            new Dictionary<string, ILog>().ToArray();

            // Closes the static extension form of Read with an int result type, which is separate
            // from the LogLevel instance call above.
            SynchronizableExtensions.Read<IDictionary<string, ILog>, int>(null, null);
            new SynchronizedDictionary<string, ILog>()
                .ToArrayLocked<string, ILog>();
        }

        public void ProducerLong()
        {
            // ObserveOn is closed over both long and int, and Throttle is closed over int with
            // Unit duration selectors taken from Never.
            System.Reactive.Linq.Observable.ObserveOn<long>(default(IObservable<long>), default(IScheduler));
            System.Reactive.Linq.Observable.ObserveOn<int>(default(IObservable<int>), default(IScheduler));
            System.Reactive.Linq.Observable.Throttle<int, System.Reactive.Unit>(null, _ => System.Reactive.Linq.Observable.Never<System.Reactive.Unit>());
        }
        public void Activities()
        {
        }
    }
}
