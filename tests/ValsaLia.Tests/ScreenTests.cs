using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Views;
using Uno.UI.Extensions;
using ValsaLia.Business.Extensions;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;
using ValsaLia.Views;
using ValsaLia.Views.Content.Contest;
using ValsaLia.Views.Content.Login;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Services.Input;
using velneNex.Umbrella.Views.Controls;
using velneNex.Umbrella.Views.Services.ViewPresenters;
using Windows.UI.Xaml.Controls;
using Xunit;
using static ValsaLia.Tests.AppScreenTests;

namespace ValsaLia.Tests
{
	/// <summary>
	/// Jobs through their screens: the views that the navigation puts in the shell, bound to their view models.
	/// </summary>
	[Collection("server")]
	public class ScreenTests : IClassFixture<ServerFixture>
	{
		private static readonly CancellationToken ct = CancellationToken.None;

		[Fact]
		public async Task SignInGate_MainWithoutAUserShowsTheLoginWall_AndLoggingInByEmailLeadsHome()
		{
			var dataDir = App.NewDataDir();
			var (container, _, _) = await App.Start(dataDir);
			var email = $"eve.{Guid.NewGuid():N}@example.com";
			await container.Resolve<ITriviaClient>().RegisterUserAccount(ct, AuthenticationSource.Email, new UserDetails { Name = "Eve", Email = email, Country = Country.Unspecified }, "secret");
			await container.Resolve<ISettingsService<string>>().SetIsTutorialCompleted(ct, true);

			// Started again past the tutorial, the app goes to the home, whose sign-in gate shows the login wall.
			(container, var shell, _) = await App.Start(dataDir);

			var wall = await Shown<LoginWallContent>(shell);
			await OnUiThread(() => wall.GetDescendants<ViewActivityButton>().Single(button => button.Name == "btnLogin").PerformClick());
			var login = await Shown<LoginContent>(shell);
			await OnUiThread(() =>
			{
				login.GetDescendants<TextBox>().Single(box => box.Name == "txtEmail").Text = email;
				login.GetDescendants<PasswordBox>().Single(box => box.Name == "txtPassword").Password = "secret";
			});
			await OnUiThread(() => login.GetDescendants<Button>().Single(button => button.Name == "btnLogin").PerformClick());

			await Shown<MainContent>(shell);
			Assert.True(await container.Resolve<Business.Contracts.IAuthenticationService>().GetAndObserveIsAuthenticated().FirstAsync(ct));
		}
	}
}
