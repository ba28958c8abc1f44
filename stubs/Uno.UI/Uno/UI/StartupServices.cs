// Stand-in for the UI framework's services that the app's startup module calls (Uno.UI.Services.ResourcesService,
// Uno.UI.ResourceHelper, Uno.Presentation.Resources.ResourceRegistry, Uno.UI.GenericStyles,
// Uno.UI.Binding.BinderReferenceHolder): the app's strings from its Android resources, its named resources, the
// framework's default styles (none: nothing is drawn), and the report of the elements that hold bindings while they
// are not loaded.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Uno.UI.Services
{
	public class ResourcesService : IResourcesService
	{
		private readonly Android.Content.Context _context;

		public ResourcesService(Android.Content.Context context)
		{
			_context = context;
		}

		/// <summary>
		/// The app's string of that name; a name the app's resources don't hold gives the name in square brackets.
		/// </summary>
		public string Get(string name)
		{
			var id = _context.Resources.GetIdentifier(name, "string", null);
			return id == 0 ? "[" + name + "]" : _context.Resources.GetString(id);
		}
	}
}

namespace Uno.Presentation.Resources
{
	public interface IResourceRegistry
	{
		/// <summary>
		/// The resource of the name: a registered one (built once), else the first lookup's.
		/// </summary>
		object FindResource(string name);
	}

	public class ResourceRegistry : IResourceRegistry
	{
		private readonly ConcurrentDictionary<string, Lazy<object>> _resources = new ConcurrentDictionary<string, Lazy<object>>();
		private readonly List<Func<string, object>> _lookups = new List<Func<string, object>>();

		public void RegisteLookup(Func<string, object> lookup) => _lookups.Add(lookup);

		public void Register(string name, Func<object> factory) => _resources[name] = new Lazy<object>(factory);

		public object FindResource(string name)
		{
			return _resources.TryGetValue(name, out var resource)
				? resource.Value
				: _lookups.Select(lookup => lookup(name)).FirstOrDefault(value => value != null);
		}
	}
}

namespace Uno.UI
{
	/// <summary>
	/// The app's resources, for code that has no container at hand.
	/// </summary>
	public static class ResourceHelper
	{
		public static Uno.Presentation.Resources.IResourceRegistry Registry { get; set; }

		public static IResourcesService ResourcesService { get; set; }
	}

	public static class GenericStyles
	{
		/// <summary>
		/// Registers the framework's default control styles; the stand-in draws nothing, so it has none.
		/// </summary>
		public static void Initialize()
		{
		}
	}
}

namespace Uno.UI.Binding
{
	/// <summary>
	/// The elements that took a binding, held weakly.
	/// </summary>
	public static class BinderReferenceHolder
	{
		private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Windows.UI.Xaml.FrameworkElement, object> _binders = new System.Runtime.CompilerServices.ConditionalWeakTable<Windows.UI.Xaml.FrameworkElement, object>();

		internal static void Add(Windows.UI.Xaml.FrameworkElement element)
		{
			if (element != null)
			{
				_binders.AddOrUpdate(element, null);
			}
		}

		/// <summary>
		/// The elements that hold bindings and are not in a loaded tree.
		/// </summary>
		public static Windows.UI.Xaml.FrameworkElement[] GetInactiveViewBinders()
		{
			return _binders.Select(binder => binder.Key).Where(element => !element.IsLoaded).ToArray();
		}

		public static void LogReport()
		{
			Console.Error.WriteLine("{0:HH:mm:ss.fff} Info Uno.UI.Binding.BinderReferenceHolder: {1} elements hold bindings while not loaded", DateTime.Now, GetInactiveViewBinders().Length);
		}
	}
}
