/*
 * Turns a web query into an async value of ResponseData<T> and converts server-reported failures
 * into ValsaLiaClientException. The query is optionally cached, its results are materialized into
 * notifications, each notification is inspected, then the stream is dematerialized back. Error
 * payloads found in a normal reply or inside a WebExceptionWithResponse both become the same
 * exception type with the server's message and code.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using velneNex.Umbrella;
using velneNex.Umbrella.Patterns.Serialization;
using velneNex.Umbrella.Web;
using velneNex.Umbrella.Web.Query;
using ValsaLia.Client.Contracts;
using ValsaLia.Client.Exceptions;
using velneNex.Umbrella.Web.Query.Cache;

namespace ValsaLia.Client.Extensions
{
	public static class QueryExtensions
	{
		public static IAsyncValue<ResponseData<T>> ToValsaLiaEntity<T>(this IQuery query, bool enableCache, TimeSpan timeToLive) where T : class
		{
			var cachedResult = query.HandleCaching<T>(enableCache, timeToLive);

			// Every OnCompleted, which never carries a value, is replaced by an OnNext of null
			// before inspection; a null reply passes HandleNotification unchanged.
			return cachedResult.Materialize()
							   .Select(notif => notif.Kind == NotificationKind.OnCompleted && !notif.HasValue ? Notification.CreateOnNext(default(ResponseData<T>)) : notif)
							   .Select(notif => query.HandleNotification(notif))
							   .Dematerialize()
							   .AsAsyncValue();
		}

		private static Notification<ResponseData<T>> HandleNotification<T>(this IQuery query, Notification<ResponseData<T>> notif) where T : class
		{
			// Errors, and anything without a value, go to HandleError; values go on to the status
			// check below.
			if (notif.Kind == NotificationKind.OnError || notif.Kind == NotificationKind.OnCompleted || !notif.HasValue)
			{
				return query.HandleError(notif);
			}

			var webData = notif.Value;
			// A reply that arrived normally but whose status code is not 2000 becomes an error
			// notification.
			if (webData != null && webData.IsError)
			{
				return Notification.CreateOnError<ResponseData<T>>(new ValsaLiaClientException(webData.Status.Message, webData.Status.Code));
			}

			return notif;

		}

		private static Notification<ResponseData<T>> HandleError<T>(this IQuery query, Notification<ResponseData<T>> notif) where T : class
		{
			var webError = notif.Exception as WebExceptionWithResponse;
			if (webError != null)
			{
				// Requires the query to implement IServiceLocatorProvider, or the cast throws
				// InvalidCastException; the error body is parsed as ResponseData<T> with the
				// registered serializer.
				var webData = (((IServiceLocatorProvider)query).ServiceLocator.GetInstance<ISerializer>() as IObjectSerializer).FromString(webError.ResponsePayload, typeof(ResponseData<T>)) as ResponseData<T>;
				if (webData != null && webData.IsError)
				{
					return Notification.CreateOnError<ResponseData<T>>((new ValsaLiaClientException(webData.Status.Message, webData.Status.Code)));
				}
			}

			// Errors that are not WebExceptionWithResponse, or whose body does not parse to an
			// error status, pass through unchanged.
			return notif;
		}

		private static IQueryEntity<ResponseData<T>> HandleCaching<T>(this IQuery query, bool enableCache, TimeSpan timeToLive) where T : class
		{
			// The query-level cache has to be set up before ToEntity; with caching off, timeToLive
			// is not used.
			if (enableCache)
			{
				query = query.Cache(CachePolicy.AllowStaleOnTimeout, timeToLive);
			}

			var entity = query.ToEntity<ResponseData<T>>();

			if (enableCache)
			{
				// A second cache layer is added on the entity, so an enabled cache applies at both
				// query and entity level.
				entity = entity.Cache();
			}
			return entity;
		}
	}
}
