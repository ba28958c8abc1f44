/*
 * Stores what requests need to reach the API: base URI, API key, certificate flag and service
 * locator. The locator is exposed through IServiceLocatorProvider. The three reference arguments
 * are checked with NotNull under their parameter names, while the certificate flag is stored as
 * given.
 */
using System;
using Microsoft.Practices.ServiceLocation;
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Web.Query;

namespace ValsaLia.Client.Repositories
{
	public class ValsaLiaRepository : IRepository, IServiceLocatorProvider
	{
		public ValsaLiaRepository(Uri baseUri, string apiKey, IServiceLocator serviceLocator, bool hasValidCertificate)
		{
			this.BaseUri = baseUri.Validation().NotNull("baseUri");
			this.ApiKey = apiKey.Validation().NotNull("apiKey");
			this.ServiceLocator = serviceLocator.Validation().NotNull("serviceLocator");
			this.HasValidCertificate = hasValidCertificate;
		}

		public Uri BaseUri { get; private set; }
		public string ApiKey { get; private set; }
		public bool HasValidCertificate { get; private set; }
		public IServiceLocator ServiceLocator { get; private set; }
	}
}
