/*
 * Holds the base URI and service locator for a repository; construction rejects null for either,
 * and private setters keep both fixed afterwards.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Web.Query;
using System;

namespace ApplicationFramework.Repositories
{
	public class SimpleRepository : IRepository, IServiceLocatorProvider
	{
		public SimpleRepository(Uri baseUri, Microsoft.Practices.ServiceLocation.IServiceLocator serviceLocator)
		{
			BaseUri = baseUri.Validation().NotNull(nameof(baseUri));
			ServiceLocator = serviceLocator.Validation().NotNull(nameof(serviceLocator));
		}

		public Uri BaseUri { get; private set; }
		public Microsoft.Practices.ServiceLocation.IServiceLocator ServiceLocator { get; private set; }
	}
}
