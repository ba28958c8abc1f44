// Stand-in for the maker's IoC container (velneNex.Umbrella.Patterns.IoC.Container): registrations by type or by
// type and name, as an instance or as a factory run once on first resolution; it is also the app's IServiceLocator.
using System;
using System.Collections.Concurrent;
using Microsoft.Practices.ServiceLocation;

namespace velneNex.Umbrella.Patterns.IoC
{
	public class Container : IServiceLocator
	{
		private readonly ConcurrentDictionary<(Type, string), Lazy<object>> _registrations = new ConcurrentDictionary<(Type, string), Lazy<object>>();

		public void Register<T>(Func<Container, T> factory) => Register(null, factory);

		public void Register<T>(T instance) => Register<T>(null, instance);

		public void Register<T>(string name, Func<Container, T> factory)
		{
			_registrations[(typeof(T), name)] = new Lazy<object>(() => factory(this));
		}

		public void Register<T>(string name, T instance)
		{
			_registrations[(typeof(T), name)] = new Lazy<object>(() => instance);
		}

		public T Resolve<T>() => ResolveNamed<T>(null);

		public T Resolve<T>(string name) => ResolveNamed<T>(name);

		public T ResolveNamed<T>(string name)
		{
			if (_registrations.TryGetValue((typeof(T), name), out var registration))
			{
				return (T)registration.Value;
			}
			throw new InvalidOperationException($"No registration for {typeof(T)}" + (name == null ? "." : $" named '{name}'."));
		}

		public T GetInstance<T>() => Resolve<T>();

		public T GetInstance<T>(string key) => ResolveNamed<T>(key);
	}
}
