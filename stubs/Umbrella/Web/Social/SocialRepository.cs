// Stand-in for the maker's social repositories (velneNex.Umbrella.Components.Social.Repositories.SocialRepository): the
// Facebook Graph, Google and Twitter API repositories that the social services query. There is no network: their
// queries go through a handler that answers them in the process from the host's signed-in accounts
// (Bindings.Social.SocialAccounts). Graph "me" and Google "plus/v1/people/me" give the profile of the account whose
// access token the query carries; a token the network did not issue is refused, as the networks refuse it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Bindings.Social;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella.Web.Query;

namespace velneNex.Umbrella.Components.Social.Repositories
{
	public static class SocialRepository
	{
		public static IRepository CreateFacebookRepository(IServiceLocator serviceLocator, string version)
		{
			return new Repository(serviceLocator, new Uri($"https://graph.facebook.com/v{version}/"));
		}

		public static IRepository CreateGoogleRepository(IServiceLocator serviceLocator)
		{
			return new Repository(serviceLocator, new Uri("https://www.googleapis.com/"));
		}

		public static IRepository CreateTwitterRepository(IServiceLocator serviceLocator)
		{
			return new Repository(serviceLocator, new Uri("https://api.twitter.com/1.1/"));
		}

		/// <summary>
		/// A repository whose locator gives the app's services, except for its own query builder factory, whose queries
		/// the social networks' handler answers.
		/// </summary>
		private sealed class Repository : IRepository, IServiceLocatorProvider, IServiceLocator
		{
			private readonly IServiceLocator _serviceLocator;
			private readonly IQueryBuilderFactory _queryBuilderFactory;

			public Repository(IServiceLocator serviceLocator, Uri baseUri)
			{
				_serviceLocator = serviceLocator;
				_queryBuilderFactory = new QueryBuilderFactory(this, null, false, new SocialNetworksHandler());
				BaseUri = baseUri;
			}

			public Uri BaseUri { get; }

			public IServiceLocator ServiceLocator => this;

			public TService GetInstance<TService>()
			{
				return typeof(TService) == typeof(IQueryBuilderFactory) ? (TService)_queryBuilderFactory : _serviceLocator.GetInstance<TService>();
			}

			public TService GetInstance<TService>(string key) => _serviceLocator.GetInstance<TService>(key);
		}

		/// <summary>
		/// The Facebook Graph and Google APIs, answered from the host's accounts.
		/// </summary>
		private sealed class SocialNetworksHandler : HttpMessageHandler
		{
			protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken ct)
			{
				var uri = request.RequestUri;
				var network = SocialAccounts.NetworkOf(uri);
				var account = network == null ? null : SocialAccounts.Get(network);
				var query = System.Web.HttpUtility.ParseQueryString(uri.Query);

				if (request.Method == HttpMethod.Get && network == SocialAccounts.Facebook && uri.AbsolutePath.EndsWith("/me", StringComparison.Ordinal))
				{
					if (account == null || query["access_token"] != account.Token)
					{
						return Answer(HttpStatusCode.BadRequest, new { error = new { message = "Invalid OAuth access token.", type = "OAuthException", code = 190 } });
					}
					var profile = new Dictionary<string, object> { ["id"] = account.Id, ["name"] = account.Name, ["email"] = account.Email };
					var fields = (query["fields"] ?? "id,name").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
					return Answer(HttpStatusCode.OK, profile.Where(field => fields.Contains(field.Key) && field.Value != null).ToDictionary(field => field.Key, field => field.Value));
				}

				if (request.Method == HttpMethod.Get && network == SocialAccounts.Google && uri.AbsolutePath == "/plus/v1/people/me")
				{
					if (account == null || request.Headers.Authorization?.Scheme != "Bearer" || request.Headers.Authorization.Parameter != account.Token)
					{
						return Answer(HttpStatusCode.Unauthorized, new { error = new { code = 401, message = "Invalid Credentials" } });
					}
					var person = new Dictionary<string, object>
					{
						["id"] = account.Id,
						["displayName"] = account.Name,
						["emails"] = account.Email == null ? new object[0] : new object[] { new { value = account.Email, type = "account" } },
					};
					if (account.Image != null)
					{
						person["image"] = new { url = account.Image, isDefault = false };
					}
					return Answer(HttpStatusCode.OK, person);
				}

				return Answer(HttpStatusCode.NotFound, new { error = new { code = 404, message = "Not Found" } });
			}

			private static Task<HttpResponseMessage> Answer(HttpStatusCode status, object body)
			{
				return Task.FromResult(new HttpResponseMessage(status)
				{
					Content = new StringContent(JsonSerializer.Serialize(body), Encoding.UTF8, "application/json"),
				});
			}
		}
	}
}
