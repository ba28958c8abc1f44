// Stand-in for the UI framework (Uno.UI): the Android context the framework runs in, and the resources service contract.
namespace Uno.UI
{
	public static class ContextHelper
	{
		public static Android.Content.Context Current => Android.App.Application.Context;
	}
}

namespace Uno.UI
{
	/// <summary>
	/// The app's string resources.
	/// </summary>
	public interface IResourcesService
	{
		/// <summary>
		/// The app's string resource of that name.
		/// </summary>
		string Get(string name);
	}
}

namespace Windows.UI.Xaml.Data
{
	/// <summary>
	/// Marks a class whose properties bindings may read.
	/// </summary>
	[global::System.AttributeUsage(global::System.AttributeTargets.Class)]
	public sealed class BindableAttribute : global::System.Attribute
	{
	}
}

namespace Windows.Foundation
{
	public struct Point
	{
		public Point(double x, double y)
		{
			X = x;
			Y = y;
		}

		public double X { get; set; }

		public double Y { get; set; }
	}
}
