// Stand-in for Microsoft.Practices.ServiceLocation (CommonServiceLocator 1.x), which is not served under this
// namespace: the locator contract and the static current locator, as the app calls them.
using System;

namespace Microsoft.Practices.ServiceLocation
{
	public interface IServiceLocator
	{
		TService GetInstance<TService>();

		TService GetInstance<TService>(string key);
	}

	public delegate IServiceLocator ServiceLocatorProvider();

	public static class ServiceLocator
	{
		private static ServiceLocatorProvider _provider;

		public static IServiceLocator Current => _provider?.Invoke() ?? throw new InvalidOperationException("ServiceLocator.SetLocatorProvider must be called first.");

		public static void SetLocatorProvider(ServiceLocatorProvider provider)
		{
			_provider = provider;
		}
	}
}
