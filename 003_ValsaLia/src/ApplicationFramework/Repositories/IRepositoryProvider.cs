using System;
using System.Threading;
using System.Threading.Tasks;
using velneNex.Umbrella.Web.Query;

namespace ApplicationFramework.Repositories
{
	/// <summary>
	/// Interface for providing access to the different service clients or repositories.
	/// </summary>
	public interface IRepositoryProvider<T>
	{
		/// <summary>
		/// Registers the environment to a repository type.
		/// </summary>
		/// <param name="environtmentName">Environment name, for example "Production", "Staging", "QA" or "Development".</param>
		/// <param name="clientName">The client used.</param>
		/// <param name="repositoryInfo">The repository information. Usually a base address.</param>
		void RegisterEnvironment(string environtmentName, string clientName, T repositoryInfo);
		/// <summary>
		/// Register a repository with the environment.
		/// </summary>
		/// <param name="environtmentName">Environmnent name.</param>
		/// <param name="repositoryInfo">Repository info.</param>
		/// <remarks>
		/// Uses "undefined" string as the client string.
		/// </remarks>
		void RegisterEnvironment(string environtmentName, T repositoryInfo);

		/// <summary>
		/// Gets repository as a <see cref="IRepository"/>.
		/// </summary>
		/// <param name="ct">The cancellation token that determines when to cancel the operation.</param>
		/// <returns>The repository.</returns>
		Task<IRepository> Get(CancellationToken ct);

		/// <summary>
		/// Gets repository of type <typeparamref name="R"/>.
		/// </summary>
		/// <typeparam name="R">Type of repository.</typeparam>
		/// <param name="ct">The cancellation token that determines when to cancel the operation.</param>
		/// <returns>The repository.</returns>
		Task<R> Get<R>(CancellationToken ct) where R : IRepository;

		/// <summary>
		/// Gets repository of type <typeparamref name="R"/>.
		/// </summary>
		/// <typeparam name="R">Type of repository.</typeparam>
		/// <param name="ct">The cancellation token that determines when to cancel the operation.</param>
		/// <param name="clientName">Related client name.</param>
		/// <returns>The repository.</returns>
		Task<R> Get<R>(CancellationToken ct, string clientName) where R : IRepository;
	}
}
