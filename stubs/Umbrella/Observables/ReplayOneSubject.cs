// Stand-in for the maker's Rx subjects (velneNex.Umbrella.Observables): a subject that keeps its latest value, gives it
// to each new subscriber, and delivers every notification on its scheduler.
using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace velneNex.Umbrella.Observables
{
	public enum ReplayOneSubjectMode
	{
		Default,

		/// <summary>
		/// The latest value is kept in the subject itself; the stand-in always keeps it.
		/// </summary>
		WithInternalStore,
	}

	public sealed class ReplayOneSubject<T> : ISubject<T>, IDisposable
	{
		private readonly ReplaySubject<T> _subject = new ReplaySubject<T>(1);
		private readonly IScheduler _scheduler;

		public ReplayOneSubject(IScheduler scheduler, ReplayOneSubjectMode mode = ReplayOneSubjectMode.Default)
		{
			_scheduler = scheduler;
		}

		public ReplayOneSubject(IScheduler scheduler, T initialValue, ReplayOneSubjectMode mode = ReplayOneSubjectMode.Default)
			: this(scheduler, mode)
		{
			_subject.OnNext(initialValue);
		}

		public void OnNext(T value) => _subject.OnNext(value);

		public void OnError(Exception error) => _subject.OnError(error);

		public void OnCompleted() => _subject.OnCompleted();

		public IDisposable Subscribe(IObserver<T> observer) => _subject.ObserveOn(_scheduler).Subscribe(observer);

		public void Dispose() => _subject.Dispose();
	}
}
