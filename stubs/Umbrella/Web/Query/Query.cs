// Stand-in for the maker's web query API (velneNex.Umbrella.Web.Query): a repository hands out query builders
// (method, path, query string, form payload, headers); a query is sent over HttpClient and its body deserialized with
// the container's ISerializer; a non-2xx answer fails with WebExceptionWithResponse carrying the body.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Patterns.Serialization;
using velneNex.Umbrella.Web.Query.Cache;

namespace velneNex.Umbrella.Web
{
	public class WebExceptionWithResponse : Exception
	{
		public WebExceptionWithResponse(HttpStatusCode statusCode, string responsePayload)
			: base($"The server answered {(int)statusCode} ({statusCode}).")
		{
			StatusCode = statusCode;
			ResponsePayload = responsePayload;
		}

		public HttpStatusCode StatusCode { get; }

		public string ResponsePayload { get; }
	}
}

namespace velneNex.Umbrella.Web.Query.Cache
{
	public enum CachePolicy
	{
		/// <summary>
		/// A cached value is used until its time to live ends; after that, it is still used when the request fails.
		/// </summary>
		AllowStaleOnTimeout,

		/// <summary>
		/// A cached value is given at once, then refreshed from the network.
		/// </summary>
		Optimistic,

		/// <summary>
		/// A cached value is given; the network is asked only when there is none.
		/// </summary>
		CacheThenNetworkIfEmpty,
	}
}

namespace velneNex.Umbrella.Web.Query
{
	public interface IRepository
	{
		Uri BaseUri { get; }
	}

	public interface IQueryBuilder
	{
		IQueryBuilder AppendPath(string path);

		IQueryBuilder Header(string name, string value);

		IQueryBuilder Param(string name, string value, Func<bool> condition = null);

		IQueryBuilder PayloadParam(string name, string value, Func<bool> condition = null);

		IQueryBuilder AcceptCompression();

		IQueryBuilder DisableSystemCache();

		IQuery ToQuery();
	}

	public interface IQuery
	{
		IQuery Cache(CachePolicy policy, TimeSpan timeToLive);

		IQueryEntity<T> ToEntity<T>();
	}

	public interface IQueryEntity<out T> : IObservable<T>
	{
		IQueryEntity<T> Cache();
	}

	public interface IQueryCoordinator
	{
	}

	/// <summary>
	/// Coordinates the queries of the app on one scheduler.
	/// </summary>
	public class QueryCoordinator : IQueryCoordinator
	{
		public QueryCoordinator(IScheduler scheduler)
		{
			Scheduler = scheduler;
		}

		public IScheduler Scheduler { get; }
	}

	public interface IQueryBuilderFactory
	{
		IQueryBuilder Create(HttpMethod method, Uri baseUri, string contentType);
	}

	public class QueryBuilderFactory : IQueryBuilderFactory
	{
		private readonly IServiceLocator _serviceLocator;
		private readonly IScheduler _scheduler;
		private readonly bool _useSystemCache;
		private readonly HttpClient _client;

		public QueryBuilderFactory(IServiceLocator serviceLocator, IScheduler scheduler, bool useSystemCache)
			: this(serviceLocator, scheduler, useSystemCache, CreateHandler())
		{
		}

		/// <summary>
		/// The handler of the app's HTTP calls: a certificate the system store refuses is still accepted when the app's
		/// ServicePointManager callback accepts it.
		/// </summary>
		internal static HttpClientHandler CreateHandler()
		{
			return new HttpClientHandler
			{
				AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate,
				ServerCertificateCustomValidationCallback = (request, certificate, chain, errors) =>
					errors == SslPolicyErrors.None
					|| (ServicePointManager.ServerCertificateValidationCallback?.Invoke(request, certificate, chain, errors) ?? false),
			};
		}

		/// <summary>
		/// A factory whose queries are sent through the given handler.
		/// </summary>
		internal QueryBuilderFactory(IServiceLocator serviceLocator, IScheduler scheduler, bool useSystemCache, HttpMessageHandler handler)
		{
			_serviceLocator = serviceLocator;
			_scheduler = scheduler ?? TaskPoolScheduler.Default;
			_useSystemCache = useSystemCache;
			_client = new HttpClient(handler);
		}

		public IQueryBuilder Create(HttpMethod method, Uri baseUri, string contentType)
		{
			return new QueryBuilder(this, method, baseUri, contentType);
		}

		private sealed class QueryBuilder : IQueryBuilder
		{
			private readonly QueryBuilderFactory _factory;
			private readonly HttpMethod _method;
			private readonly string _contentType;
			private readonly List<KeyValuePair<string, string>> _headers = new List<KeyValuePair<string, string>>();
			private readonly List<KeyValuePair<string, string>> _params = new List<KeyValuePair<string, string>>();
			private readonly List<KeyValuePair<string, string>> _payload = new List<KeyValuePair<string, string>>();
			private string _uri;
			private bool _acceptCompression;
			private bool _useSystemCache;

			public QueryBuilder(QueryBuilderFactory factory, HttpMethod method, Uri baseUri, string contentType)
			{
				_factory = factory;
				_method = method;
				_uri = baseUri.ToString();
				_contentType = contentType;
				_useSystemCache = factory._useSystemCache;
			}

			public IQueryBuilder AppendPath(string path)
			{
				_uri = _uri.TrimEnd('/') + "/" + path.TrimStart('/');
				return this;
			}

			public IQueryBuilder Header(string name, string value)
			{
				_headers.Add(new KeyValuePair<string, string>(name, value));
				return this;
			}

			public IQueryBuilder Param(string name, string value, Func<bool> condition = null) => Add(_params, name, value, condition);

			public IQueryBuilder PayloadParam(string name, string value, Func<bool> condition = null) => Add(_payload, name, value, condition);

			private IQueryBuilder Add(List<KeyValuePair<string, string>> list, string name, string value, Func<bool> condition)
			{
				if (value != null && (condition == null || condition()))
				{
					list.Add(new KeyValuePair<string, string>(name, value));
				}
				return this;
			}

			public IQueryBuilder AcceptCompression()
			{
				_acceptCompression = true;
				return this;
			}

			public IQueryBuilder DisableSystemCache()
			{
				_useSystemCache = false;
				return this;
			}

			public IQuery ToQuery()
			{
				var query = string.Join("&", _params.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
				var uri = new Uri(query.Length == 0 ? _uri : _uri + (_uri.Contains('?') ? "&" : "?") + query);
				return new Query(_factory, () =>
				{
					var request = new HttpRequestMessage(_method, uri);
					foreach (var header in _headers)
					{
						request.Headers.TryAddWithoutValidation(header.Key, header.Value);
					}
					if (_acceptCompression)
					{
						request.Headers.TryAddWithoutValidation("Accept-Encoding", "gzip, deflate");
					}
					if (!_useSystemCache)
					{
						request.Headers.CacheControl = new System.Net.Http.Headers.CacheControlHeaderValue { NoCache = true };
					}
					if (_contentType != null)
					{
						var body = string.Join("&", _payload.Select(p => WebUtility.UrlEncode(p.Key) + "=" + WebUtility.UrlEncode(p.Value)));
						request.Content = new StringContent(body, Encoding.UTF8);
						request.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(_contentType);
					}
					return request;
				}, _method + " " + uri);
			}
		}

		private sealed class Query : IQuery, IServiceLocatorProvider
		{
			private static readonly ConcurrentDictionary<string, (object Value, DateTimeOffset Expiry)> _cache = new ConcurrentDictionary<string, (object, DateTimeOffset)>();

			private readonly QueryBuilderFactory _factory;
			private readonly Func<HttpRequestMessage> _request;
			private readonly string _key;
			private TimeSpan? _timeToLive;

			public Query(QueryBuilderFactory factory, Func<HttpRequestMessage> request, string key)
			{
				_factory = factory;
				_request = request;
				_key = key;
			}

			public IServiceLocator ServiceLocator => _factory._serviceLocator;

			public IQuery Cache(CachePolicy policy, TimeSpan timeToLive)
			{
				_timeToLive = timeToLive;
				return this;
			}

			public IQueryEntity<T> ToEntity<T>() => new QueryEntity<T>(this, false);

			private async Task<T> Send<T>(CancellationToken ct, bool useCache)
			{
				var cacheKey = typeof(T).FullName + " " + _key;
				var cached = useCache && _timeToLive.HasValue && _cache.TryGetValue(cacheKey, out var entry) ? entry : default;
				if (cached.Value != null && cached.Expiry > _factory._scheduler.Now)
				{
					return (T)cached.Value;
				}

				try
				{
					using (var response = await _factory._client.SendAsync(_request(), ct))
					{
						var payload = await response.Content.ReadAsStringAsync(ct);
						if (!response.IsSuccessStatusCode)
						{
							throw new WebExceptionWithResponse(response.StatusCode, payload);
						}
						using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(payload)))
						{
							var value = ServiceLocator.GetInstance<ISerializer>().Deserialize<T>(stream);
							if (useCache && _timeToLive.HasValue && value != null)
							{
								_cache[cacheKey] = (value, _factory._scheduler.Now + _timeToLive.Value);
							}
							return value;
						}
					}
				}
				catch (Exception ex) when (cached.Value != null && !(ex is WebExceptionWithResponse))
				{
					return (T)cached.Value;
				}
			}

			private sealed class QueryEntity<T> : IQueryEntity<T>
			{
				private readonly Query _query;
				private readonly bool _useCache;

				public QueryEntity(Query query, bool useCache)
				{
					_query = query;
					_useCache = useCache;
				}

				public IQueryEntity<T> Cache() => new QueryEntity<T>(_query, true);

				public IDisposable Subscribe(IObserver<T> observer)
				{
					return Observable.FromAsync(ct => _query.Send<T>(ct, _useCache), _query._factory._scheduler).Subscribe(observer);
				}
			}
		}
	}

	public static class RepositoryExtensions
	{
		public static IQueryBuilder Get(this IRepository repository) => Create(repository, HttpMethod.Get, null);

		public static IQueryBuilder Post(this IRepository repository, string contentType = "application/x-www-form-urlencoded") => Create(repository, HttpMethod.Post, contentType);

		public static IQueryBuilder Put(this IRepository repository, string contentType = "application/x-www-form-urlencoded") => Create(repository, HttpMethod.Put, contentType);

		public static IQueryBuilder Delete(this IRepository repository) => Create(repository, HttpMethod.Delete, null);

		private static IQueryBuilder Create(IRepository repository, HttpMethod method, string contentType)
		{
			var locator = ((IServiceLocatorProvider)repository).ServiceLocator;
			return locator.GetInstance<IQueryBuilderFactory>().Create(method, repository.BaseUri, contentType);
		}
	}
}
