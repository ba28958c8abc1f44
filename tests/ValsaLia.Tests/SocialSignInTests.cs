using System;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bindings.Social;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ValsaLia.Entities;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Contract.Settings;
using Xunit;

namespace ValsaLia.Tests
{
	/// <summary>
	/// Sign-in with Facebook, Google and Twitter through the authentication service, the social services and their
	/// stand-ins (the host's accounts), then the trivia server's sso endpoints.
	/// </summary>
	[Collection("server")]
	public class SocialSignInTests : IClassFixture<ServerFixture>, IDisposable
	{
		private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

		private readonly Container _container = App.Create();

		public void Dispose() => SocialAccounts.Reset();

		private async Task<bool> SignIn(AuthenticationSource source)
		{
			using (var cts = new CancellationTokenSource(Timeout))
			{
				return await _container.Resolve<IAuthenticationService>().SignIn(cts.Token, source);
			}
		}

		[Fact]
		public async Task SignIn_WithEachNetwork_LogsTheNetworksUserIn()
		{
			var id = Guid.NewGuid().ToString("N");
			SocialAccounts.Set(SocialAccounts.Facebook, new SocialAccount { Id = "fb-" + id, Name = "Ann", Email = "ann@example.com" });
			SocialAccounts.Set(SocialAccounts.Google, new SocialAccount { Id = "g-" + id, Name = "Ann", Email = "ann@example.com" });
			SocialAccounts.Set(SocialAccounts.Twitter, new SocialAccount { Id = "tw-" + id, Name = "ann" });
			var settings = _container.Resolve<ISettingsService<string>>();

			Assert.True(await SignIn(AuthenticationSource.Facebook));
			var facebookUser = (await settings.GetAuthenticationData(CancellationToken.None)).User;
			Assert.Equal("fb-" + id, facebookUser.SsoIdFacebook);

			Assert.True(await SignIn(AuthenticationSource.Google));
			Assert.Equal("g-" + id, (await settings.GetAuthenticationData(CancellationToken.None)).User.SsoIdGoogle);

			Assert.True(await SignIn(AuthenticationSource.Twitter));
			Assert.Equal("tw-" + id, (await settings.GetAuthenticationData(CancellationToken.None)).User.SsoIdTwitter);

			// The same Facebook account signs in again as the same user.
			Assert.True(await SignIn(AuthenticationSource.Facebook));
			Assert.Equal(facebookUser.UserId, (await settings.GetAuthenticationData(CancellationToken.None)).User.UserId);
		}

		[Fact]
		public async Task SignIn_Cancelled_LeavesTheUserSignedOut()
		{
			SocialAccounts.Cancel(SocialAccounts.Facebook);
			SocialAccounts.Cancel(SocialAccounts.Google);
			SocialAccounts.Cancel(SocialAccounts.Twitter);

			Assert.False(await SignIn(AuthenticationSource.Facebook));
			Assert.False(await SignIn(AuthenticationSource.Google));
			Assert.False(await SignIn(AuthenticationSource.Twitter));
			Assert.False(await _container.Resolve<IAuthenticationService>().GetAndObserveIsAuthenticated().FirstAsync());
		}
	}
}
