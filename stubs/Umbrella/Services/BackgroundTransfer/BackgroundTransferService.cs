// Stand-in for the maker's background transfer service (velneNex.Umbrella.Services.BackgroundTransfer and its
// contract): a queue of downloads, each fetched over HttpClient into its destination file, whose state can be
// observed; the queue is kept through its data persister so that it outlives the run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Patterns.Persistence;
using velneNex.Umbrella.Services.Contract.BackgroundTransfer;
using velneNex.Umbrella.Services.Excecution;

namespace velneNex.Umbrella.Services.Excecution
{
	public enum StreamMode
	{
		ReadOnly,
		ReadWrite,
	}

	/// <summary>
	/// Content that can be opened as a stream.
	/// </summary>
	public interface IStreamSource
	{
		Task<Stream> GetStream(CancellationToken ct, StreamMode mode);
	}
}

namespace velneNex.Umbrella.Services.Contract.BackgroundTransfer
{
	public enum TransferState
	{
		Pending,
		Running,
		Completed,
		Failed,
		Cancelled,
	}

	public class TransferStatus
	{
		public TransferStatus(TransferState state, double downloadPercentage)
		{
			State = state;
			DownloadPercentage = downloadPercentage;
		}

		public TransferState State { get; }

		/// <summary>
		/// From 0 to 1.
		/// </summary>
		public double DownloadPercentage { get; }
	}

	public interface ITransferRequestBuilder
	{
		ITransferRequestBuilder SourceUri(string uri);

		ITransferRequestBuilder DestinationUri(string uri);

		ITransferRequestBuilder Method(string method);
	}

	public interface IBackgroundTransferItem
	{
		IObservable<TransferStatus> GetAndObserveState();

		Task<IStreamSource> GetDownloadContent(CancellationToken ct);

		Task Cancel(CancellationToken ct);
	}

	public interface IBackgroundTransferService
	{
		Task<IBackgroundTransferItem> Create(CancellationToken ct, Func<ITransferRequestBuilder, ITransferRequestBuilder> request);

		/// <summary>
		/// The queued items that the predicate selects, now and after each change of the queue.
		/// </summary>
		IObservable<IBackgroundTransferItem[]> GetAndObserveQueue(Func<TransferQueueItem, bool> predicate);
	}
}

namespace velneNex.Umbrella.Services.BackgroundTransfer
{
	public class BackgroundTransferService : IBackgroundTransferService
	{
		private readonly IScheduler _scheduler;
		private readonly IDataPersister<TransferQueueItem[]> _persister;
		private readonly HttpClient _client;
		private readonly BehaviorSubject<Item[]> _queue = new BehaviorSubject<Item[]>(null);
		private readonly SemaphoreSlim _gate = new SemaphoreSlim(1);

		/// <param name="context">The Android context the downloads run in.</param>
		/// <param name="scheduler">The scheduler the downloads run on.</param>
		/// <param name="persister">Keeps the queue between runs.</param>
		/// <param name="wifiOnly">Whether downloads wait for Wi-Fi; the host's network always counts as Wi-Fi.</param>
		public BackgroundTransferService(Android.Content.Context context, IScheduler scheduler, IDataPersister<TransferQueueItem[]> persister, bool wifiOnly)
		{
			_scheduler = scheduler;
			_persister = persister;
			_client = new HttpClient(velneNex.Umbrella.Web.Query.QueryBuilderFactory.CreateHandler());
		}

		public async Task<IBackgroundTransferItem> Create(CancellationToken ct, Func<ITransferRequestBuilder, ITransferRequestBuilder> request)
		{
			var builder = (RequestBuilder)request(new RequestBuilder());
			var item = new Item(this, new TransferQueueItem
			{
				Id = Guid.NewGuid().ToString("N"),
				SourceUri = builder.Source,
				DestinationUri = builder.Destination,
				Method = builder.HttpMethod ?? "GET",
				EnqueueDate = DateTime.UtcNow,
				Priority = BackgroundTransferPriority.Normal,
			});
			await Update(ct, queue => queue.Concat(new[] { item }).ToArray());
			item.Start();
			return item;
		}

		public IObservable<IBackgroundTransferItem[]> GetAndObserveQueue(Func<TransferQueueItem, bool> predicate)
		{
			return Observable.FromAsync(Load)
				.SelectMany(_ => _queue)
				.Where(queue => queue != null)
				.Select(queue => queue.Where(item => predicate(item.Data)).ToArray<IBackgroundTransferItem>());
		}

		/// <summary>
		/// Reads the queue kept by the last run once, and starts its items again.
		/// </summary>
		private async Task Load(CancellationToken ct)
		{
			await _gate.WaitAsync(ct);
			try
			{
				if (_queue.Value == null)
				{
					var items = ((await _persister.Load(ct)) ?? new TransferQueueItem[0]).Select(data => new Item(this, data)).ToArray();
					_queue.OnNext(items);
					foreach (var item in items)
					{
						item.Start();
					}
				}
			}
			finally
			{
				_gate.Release();
			}
		}

		private async Task Update(CancellationToken ct, Func<Item[], Item[]> change)
		{
			await Load(ct);
			await _gate.WaitAsync(ct);
			try
			{
				var queue = change(_queue.Value);
				await _persister.Save(ct, queue.Select(item => item.Data).ToArray());
				_queue.OnNext(queue);
			}
			finally
			{
				_gate.Release();
			}
		}

		private sealed class RequestBuilder : ITransferRequestBuilder
		{
			public string Source { get; private set; }

			public string Destination { get; private set; }

			public string HttpMethod { get; private set; }

			public ITransferRequestBuilder SourceUri(string uri)
			{
				Source = uri;
				return this;
			}

			public ITransferRequestBuilder DestinationUri(string uri)
			{
				Destination = uri;
				return this;
			}

			public ITransferRequestBuilder Method(string method)
			{
				HttpMethod = method;
				return this;
			}
		}

		private sealed class Item : IBackgroundTransferItem, IStreamSource
		{
			private readonly BackgroundTransferService _service;
			private readonly BehaviorSubject<TransferStatus> _state = new BehaviorSubject<TransferStatus>(new TransferStatus(TransferState.Pending, 0));
			private readonly CancellationTokenSource _cancellation = new CancellationTokenSource();

			public Item(BackgroundTransferService service, TransferQueueItem data)
			{
				_service = service;
				Data = data;
			}

			public TransferQueueItem Data { get; }

			public void Start()
			{
				_service._scheduler.ScheduleAsync((_, ct) => Download());
			}

			private async Task Download()
			{
				var ct = _cancellation.Token;
				try
				{
					_state.OnNext(new TransferStatus(TransferState.Running, 0));
					using (var response = await _service._client.SendAsync(new HttpRequestMessage(new HttpMethod(Data.Method), Data.SourceUri), HttpCompletionOption.ResponseHeadersRead, ct))
					{
						response.EnsureSuccessStatusCode();
						var length = response.Content.Headers.ContentLength;
						Directory.CreateDirectory(Path.GetDirectoryName(Data.DestinationUri));
						using (var source = await response.Content.ReadAsStreamAsync(ct))
						using (var target = File.Create(Data.DestinationUri))
						{
							var buffer = new byte[81920];
							long received = 0;
							int read;
							while ((read = await source.ReadAsync(buffer, 0, buffer.Length, ct)) > 0)
							{
								await target.WriteAsync(buffer, 0, read, ct);
								received += read;
								_state.OnNext(new TransferStatus(TransferState.Running, length > 0 ? (double)received / length.Value : 0));
							}
						}
					}
					Data.LastUpdateDate = DateTime.UtcNow;
					_state.OnNext(new TransferStatus(TransferState.Completed, 1));
				}
				catch (Exception ex)
				{
					this.Log().Error($"The download of {Data.SourceUri} failed.", ex);
					_state.OnNext(new TransferStatus(ct.IsCancellationRequested ? TransferState.Cancelled : TransferState.Failed, _state.Value.DownloadPercentage));
				}
			}

			public IObservable<TransferStatus> GetAndObserveState() => _state;

			public async Task<IStreamSource> GetDownloadContent(CancellationToken ct) => this;

			public async Task<Stream> GetStream(CancellationToken ct, StreamMode mode)
			{
				return new FileStream(Data.DestinationUri, FileMode.Open, mode == StreamMode.ReadOnly ? FileAccess.Read : FileAccess.ReadWrite);
			}

			public async Task Cancel(CancellationToken ct)
			{
				_cancellation.Cancel();
				await _service.Update(ct, queue => queue.Where(item => item != this).ToArray());
			}
		}
	}
}
