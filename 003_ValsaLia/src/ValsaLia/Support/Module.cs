using Container = velneNex.Umbrella.Patterns.IoC.Container;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Support
{
	public class Module
	{
		/// <summary>
		/// Initializes part of the application dependencies.
		/// </summary>
		/// <param name="container">The IoC container.</param>
		public static void InitializeCore(Container container)
		{
			container.Validation()
				.NotNull(nameof(container));

			// Passing null means the JSON serializer is built with no inner serializer.
			Serialization.Module.Initialize(container, null);
		}
	}
}
