using velneNex.Umbrella;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Web.Query;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;

namespace ApplicationFramework.Repositories
{
	/// <summary>
	/// Provides an abstraction to the repository factory logicE.g. data source, EDNs
	/// This is the default implementation which provides support for SimpleRepository and FluentServiceRepository but can be extended 
	/// by providing an 'IRepository' factory method in the constructor
	/// <example>
	/// By default the provider supports both cases whereby the environment value is represented by a simple string:
	///<code>
	///var containerBuilde = new RegistrationBuilder&lt;Container&gt;();
	///containerBuilde
	///	.For&lt;RepositoryProvider&lt;string&gt;&gt;()
	///	.InstanceOf(() => new RepositoryProvider&lt;string&gt;(_container, settings, "MySettingsKeyValue", "EnvironmentName"));
	///return containerBuilde.Fill(new Container());
	/// </code>
	/// </example>
	/// And for the use of an model which contains more than just a Uri:
	/// <example>
	///<code>
	///var container = new RegistrationBuilder&lt;Container&gt;();
	///	container
	///	.For&lt;RepositoryProvider&lt;ConnectedEnvironment&gt;&gt;()
	///	.InstanceOf(() => new RepositoryProvider&lt;ConnectedEnvironment&gt;(
	///					_container, 
	///					settingKey, 
	///					defaultEnvironment, 
	///					(key, container) => new FluentServiceRepository(
	///						container, 
	///						cfg => cfg.WithEndpoint(key.Url).AddServiceClaim(REQUEST_ID, c => REQUEST_ID.Create()), 
	///						new MockPlatformProvider())));
	///
	///return Container.Fill(new Container());
	///</code>
	///</example>
	/// <see cref="RepositoryProvider.RegisterEnvironment(string, T)"/>
	/// <typeparam name="T">The type of the environment model</typeparam>
	/// </summary>
	public class RepositoryProvider<T> : IRepositoryProvider<T>
		where T : class
	{
		/// <summary>
		/// The settings service supplies the environment name, which is looked up in the
		/// registration dictionaries each time a repository is first built.
		/// </summary>
		private readonly ISettingsService<string> _settingsServices;
		private readonly Container _container;
		private readonly string _environmentKey;
		private readonly Func<string> _defaultEnvironment;
		private readonly Func<T, Container, IRepository> _repositoryFactory;
		private readonly Dictionary<string, T> _environments;
		/// <summary>
		/// Keyed by environment name, then by client name; holds registrations made with a client
		/// name.
		/// </summary>
		private readonly Dictionary<string, Dictionary<string, T>> _environmentsWithClient;
		/// <summary>
		/// Memoized wrapper around the repository builder, so each argument pair normally builds
		/// its repository once.
		/// </summary>
		private Func<CancellationToken, string, Task<IRepository>> _repoProvider;

		public RepositoryProvider(Container container, ISettingsService<string> settings, string settingKey, Func<string> defaultEnvironment, Func<T, Container, IRepository> repositoryFactory = null)
		{
			_settingsServices = settings.Validation().NotNull(nameof(settings));
			_container = container.Validation().NotNull(nameof(container));
			_environmentKey = settingKey.Validation().NotNull(nameof(settingKey));
			_defaultEnvironment = defaultEnvironment.Validation().NotNull(nameof(defaultEnvironment));
			_repositoryFactory = repositoryFactory;
			// Without a factory the repository is built from the environment value read as a URI
			// string, so any T other than string needs a factory.
			if (_repositoryFactory == null && typeof(T) != typeof(string))
			{
				throw new ArgumentNullException("repositoryFactory", "Since the value returned by the environment is not a string, you must provide the repository factory logic");
			}

			_environments = new Dictionary<string, T>();
			_environmentsWithClient = new Dictionary<string, Dictionary<string, T>>();

			//Anonymous method that will return the repository based on the actual environment detail which is then memoized
			Func<CancellationToken, string, Task<IRepository>> repo = async (ct, clientName) =>
			{
				// Reads the current environment name and takes only the first value; if the
				// setting is missing, the default environment function supplies it.
				var environment = await _settingsServices.GetValue<string>(_environmentKey, _defaultEnvironment).FirstAsync(ct);

				//Get the detail based on the actual environment i.e. dev, test, latest
				var e = GetEnvironmentDetail(environment, clientName);

				//could be a factory func which can set the query headers from the environment detail
				if (_repositoryFactory != null)
				{
					// The factory receives the registered environment detail and the container and
					// fully decides which repository type is returned.
					return _repositoryFactory(e, _container);
				}

				//current supports created a repo with a Uri for Umbrella.Dataservices
				//this should be extended for other supported types if needed
				return new SimpleRepository(new Uri(e as string), _container);
			};

			//memoize (i.e. Lazy) this method to create the repository once per supported in a thread safe way)
			_repoProvider = repo.AsMemoized();
		}

		/// <summary>
		/// A null client name reads the plain registrations, otherwise the per-client ones; an
		/// unregistered name throws KeyNotFoundException.
		/// </summary>
		private T GetEnvironmentDetail(string environment, string clientName)
		{
			return clientName == null ? _environments[environment] : _environmentsWithClient[environment][clientName];
		}

		public void RegisterEnvironment(string name, T repositoryInfo)
		{
			// Dictionary.Add throws if the same name is registered twice.
			_environments.Add(name, repositoryInfo);
		}

		public void RegisterEnvironment(string name, string clientName, T repositoryInfo)
		{
			// The name check ignores case, but the dictionary indexer uses the default comparer,
			// so a name that differs only in case throws KeyNotFoundException.
			if (_environmentsWithClient.Any(env => env.Key.Equals(name, StringComparison.OrdinalIgnoreCase)))
			{
				_environmentsWithClient[name].Add(clientName, repositoryInfo);
			}
			else
			{
				_environmentsWithClient.Add(name, new Dictionary<string, T>()
				{
					{ clientName, repositoryInfo }
				});
			}
		}

		public Task<IRepository> Get(CancellationToken ct)
		{
			// Uses the plain registrations, which are not keyed by client.
			return _repoProvider(ct, null);
		}

		public async Task<R> Get<R>(CancellationToken ct)
			where R : IRepository
		{
			// The cast throws InvalidCastException if the built repository is not an R.
			return (R)await _repoProvider(ct, null);
		}

		public async Task<R> Get<R>(CancellationToken ct, string clientName)
			where R : IRepository
		{
			return (R)await _repoProvider(ct, clientName);
		}
	}
}
