/*
 * Container helpers that register a service starter or resolve the permissions and resources
 * services.
 */
using ApplicationFramework.Contracts;
using ApplicationFramework.Services;
using velneNex.Umbrella.Patterns.IoC;
using Umbrella.Services.Contracts.Shared.Android.Permissions;
using Uno.UI;

namespace ApplicationFramework.Extensions
{
	public static class ContainerExtensions
    {
		
		/// <summary>
		/// Each call builds a new ServiceStarter over the container and registers it under the
		/// given name before returning it.
		/// </summary>
		public static IServiceStarter GetServiceStarter(this Container container, string name)
		{
			var result = new ServiceStarter(container);
			container.Register<IServiceStarter>(name, result);

			return result;
		}

		public static IPermissionsService ResolvePermissionsService(this Container container)
		{
			return container.Resolve<IPermissionsService>();
		}

		public static IResourcesService ResolveResourcesService(this Container container)
		{
			return container.Resolve<IResourcesService>();
		}
	}
}
