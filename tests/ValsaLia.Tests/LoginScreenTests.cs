/*
 * Drives the login-wall screens of an app started once per test on its own data directory, typing
 * and clicking on the UI thread and reading results from the navigation frame, dialogs and stored
 * settings. The constructor records the views already in the frame. Shown returns only views
 * outside that set, and Dispose removes them again so the next test finds only its own. LoginWall
 * marks the tutorial done and restarts on the same directory, replacing the container and shell
 * that later steps use.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.Views;
using Bindings.Social;
using Umbrella.Views.Shared.Android.Messaging;
using Uno.UI.Extensions;
using ValsaLia.Business.Contracts;
using ValsaLia.Business.Extensions;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;
using ValsaLia.Views;
using ValsaLia.Views.Content.Contest;
using ValsaLia.Views.Content.Login;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Services.Contract.Settings;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Xunit;
using static ValsaLia.Tests.AppScreenTests;

namespace ValsaLia.Tests
{
	/// <summary>
	/// The jobs that start at the login wall, through their screens: sign up, the legal agreement declined, forgot
	/// password, and sign in with Facebook, Google and Twitter.
	/// </summary>
	[Collection("server")]
	public class LoginScreenTests : IClassFixture<ServerFixture>, IDisposable
	{
		private static readonly CancellationToken ct = CancellationToken.None;

		private readonly string _dataDir = App.NewDataDir();
		/// <summary>
		/// Holds the views present right after the first start. Anything outside this set was put
		/// there by this test.
		/// </summary>
		private readonly HashSet<View> _before;
		private Container _container;
		private Shell _shell;

		/// <summary>
		/// xUnit constructors cannot be async, so the start is waited for by blocking on GetResult.
		/// </summary>
		public LoginScreenTests()
		{
			(_container, _shell, _) = App.Start(_dataDir).GetAwaiter().GetResult();
			_before = new HashSet<View>(_shell.NavigationFrame.GetDescendants<View>());
		}

		/// <summary>
		/// The screens this test put in the shell go, so that a later test finds only its own.
		/// </summary>
		public void Dispose()
		{
			// Clears the social accounts a test set, then removes every view added since the
			// constructor on the UI thread. Wait blocks until the removal is done.
			SocialAccounts.Reset();
			OnUiThread(() =>
			{
				// ToList copies the views first, because removing children while enumerating them
				// would change the collection under the loop.
				foreach (var view in _shell.NavigationFrame.Children.Where(v => !_before.Contains(v)).ToList())
				{
					_shell.NavigationFrame.Children.Remove(view);
				}
			}).Wait();
		}

		/// <summary>
		/// The first view of that type that this test's navigation put in the shell (not one an earlier test left).
		/// </summary>
		private async Task<T> Shown<T>()
			where T : View
		{
			T view = null;
			// Polls until a view of type T outside the snapshot appears, and keeps that view to
			// return it.
			await Until(() => (view = _shell.NavigationFrame.GetDescendants<T>().FirstOrDefault(v => !_before.Contains(v))) != null);
			return view;
		}

		/// <summary>
		/// The app started again without a user, the tutorial done: the login wall.
		/// </summary>
		private async Task<LoginWallContent> LoginWall()
		{
			await _container.Resolve<ISettingsService<string>>().SetIsTutorialCompleted(ct, true);
			(_container, _shell, _) = await App.Start(_dataDir);
			return await Shown<LoginWallContent>();
		}

		private async Task<AuthenticationData> SignedIn()
		{
			// Showing home is not enough: the service must also report signed in. The stored
			// authentication data is returned for the user checks.
			await Shown<MainContent>();
			Assert.True(await _container.Resolve<IAuthenticationService>().GetAndObserveIsAuthenticated().FirstAsync(ct));
			return await _container.Resolve<ISettingsService<string>>().GetAuthenticationData(ct);
		}

		[Fact]
		public async Task SignUp_RefusesAnEmptyOrMismatchedField_ThenAcceptedThroughTheLegalAgreement_LeadsHome()
		{
			var email = $"sam.{Guid.NewGuid():N}@example.com";
			await Click(await LoginWall(), "btnSignUp");
			var signUp = await Shown<SignUpContent>();
			var message = Find<TextBlock>(signUp, "txtMessage");

			await Click(signUp, "btnSignUp");
			await Until(() => message.Text == "This field is required.");

			await OnUiThread(() =>
			{
				Find<TextBox>(signUp, "txtUserName").Text = "Sam";
				Find<TextBox>(signUp, "txtEmail").Text = email;
				Find<PasswordBox>(signUp, "txtPassword").Password = "secret1";
				// The two passwords differ, so the next press must stop at the mismatch message.
				Find<PasswordBox>(signUp, "txtConfirmPassword").Password = "secret2";
				Find<TextBox>(signUp, "txtGender").Text = "Female";
				Find<TextBox>(signUp, "txtBirthdate").Text = "1990-05-01";
				Find<TextBox>(signUp, "txtPostalCode").Text = "K1A 0B1";
				Find<TextBox>(signUp, "txtCountry").Text = "Canada";
				Find<TextBox>(signUp, "txtProvince").Text = "Ontario";
				Find<TextBox>(signUp, "txtPhoneNumber").Text = "613 555 0199";
			});
			await Click(signUp, "btnSignUp");
			await Until(() => message.Text == "The passwords do not match.");

			await OnUiThread(() => Find<PasswordBox>(signUp, "txtConfirmPassword").Password = "secret1");
			await Click(signUp, "btnSignUp");
			// An empty message means validation passed, and the legal agreement comes next.
			await Until(() => message.Text == string.Empty);
			await Click(await Shown<LegalAgreementContent>(), "btnAgree");

			var user = (await SignedIn()).User;
			Assert.Equal(email, user.Email);
			Assert.Equal(nameof(GenderType.Female), user.Gender);
			Assert.True(await _container.Resolve<ISettingsService<string>>().GetIsLegalAgreementAccepted(ct));
		}

		[Fact]
		public async Task LegalAgreement_Declined_LeavesTheUserSignedOutOnTheLoginWall()
		{
			// A preset Facebook account lets the button sign in without further input. The
			// agreement must then appear before the user reaches home.
			SocialAccounts.Set(SocialAccounts.Facebook, new SocialAccount { Id = "fb-" + Guid.NewGuid().ToString("N"), Name = "Ann", Email = "ann@example.com" });
			var wall = await LoginWall();
			await Click(wall, "btnFacebook");
			var agreement = await Shown<LegalAgreementContent>();
			Assert.Equal("Terms of use", Find<TextBlock>(agreement, "txtTitle").Text);

			await Click(agreement, "btnDisagree");

			await Until(() => !_shell.NavigationFrame.GetDescendants<LegalAgreementContent>().Contains(agreement));
			Assert.Contains(wall, _shell.NavigationFrame.GetDescendants<LoginWallContent>());
			Assert.False(await _container.Resolve<IAuthenticationService>().GetAndObserveIsAuthenticated().FirstAsync(ct));
			Assert.False(await _container.Resolve<ISettingsService<string>>().GetIsLegalAgreementAccepted(ct));
		}

		[Fact]
		public async Task ForgotPassword_TheServerRecordsTheRequest_ThenTheLoginScreenConfirmsIt()
		{
			var email = $"fay.{Guid.NewGuid():N}@example.com";
			await _container.Resolve<ITriviaClient>().RegisterUserAccount(ct, AuthenticationSource.Email, new UserDetails { Name = "Fay", Email = email, Country = Country.Unspecified }, "secret");
			var wall = await LoginWall();
			// The wrapped service is registered in the container, so screens that resolve
			// IAuthenticationService from here on call through the recorder.
			var replies = Recorder<IAuthenticationService>.Wrap(_container.Resolve<IAuthenticationService>(), out var recorded);
			_container.Register(recorded);

			await Click(wall, "btnLogin");
			var login = await Shown<LoginContent>();
			await Click(login, "btnForgotPassword");
			var forgot = await Shown<ForgotPasswordContent>();
			await OnUiThread(() => Find<TextBox>(forgot, "txtEmail").Text = email);
			await Click(forgot, "btnResetPassword");

			await Until(() => replies.ContainsKey(nameof(IAuthenticationService.SendForgotPasswordRequest)));
			// The recorded result is the Task the call returned. Awaiting it makes a failed
			// request fail the test.
			await (Task)replies[nameof(IAuthenticationService.SendForgotPasswordRequest)];
			DialogPopupContainer dialog = null;
			await Until(() => (dialog = DialogPopupContainer.Opened.LastOrDefault(d => (d.Content as View)?.GetDescendants<TextBlock>().Any(t => t.Text == "Password reset") == true)) != null);
			Assert.Contains(login, _shell.NavigationFrame.GetDescendants<LoginContent>());
			Assert.DoesNotContain(forgot, _shell.NavigationFrame.GetDescendants<ForgotPasswordContent>());

			await OnUiThread(() => ((View)dialog.Content).GetDescendants<Button>().Single().PerformClick());
			await Until(() => !dialog.IsOpen);
		}

		[Fact]
		public async Task LogIn_WithAWrongPassword_ShowsTheErrorUntilOk_AndTheLoginScreenStays()
		{
			var email = $"wes.{Guid.NewGuid():N}@example.com";
			await _container.Resolve<ITriviaClient>().RegisterUserAccount(ct, AuthenticationSource.Email, new UserDetails { Name = "Wes", Email = email, Country = Country.Unspecified }, "secret");
			await Click(await LoginWall(), "btnLogin");
			var login = await Shown<LoginContent>();
			await OnUiThread(() =>
			{
				Find<TextBox>(login, "txtEmail").Text = email;
				Find<PasswordBox>(login, "txtPassword").Password = "wrong-one";
			});
			await Click(login, "btnLogin");

			DialogPopupContainer dialog = null;
			await Until(() => (dialog = DialogPopupContainer.Opened.LastOrDefault(d => d.IsOpen && (d.Content as View)?.GetDescendants<TextBlock>().Any(t => t.Text == "Error") == true)) != null);
			Assert.Contains(((View)dialog.Content).GetDescendants<TextBlock>(), t => t.Text == "The email or the password is not right.");
			await OnUiThread(() => ((View)dialog.Content).GetDescendants<Button>().Single().PerformClick());
			await Until(() => !dialog.IsOpen);
			Assert.Contains(login, _shell.NavigationFrame.GetDescendants<LoginContent>());
			Assert.False(await _container.Resolve<IAuthenticationService>().GetAndObserveIsAuthenticated().FirstAsync(ct));
		}

		[Theory]
		[InlineData("btnFacebook", SocialAccounts.Facebook)]
		[InlineData("btnGoogle", SocialAccounts.Google)]
		[InlineData("btnTwitter", SocialAccounts.Twitter)]
		public async Task SocialSignIn_FromTheLoginWallsButton_ThroughTheLegalAgreement_LeadsHome(string button, string network)
		{
			var id = network + "-" + Guid.NewGuid().ToString("N");
			SocialAccounts.Set(network, new SocialAccount { Id = id, Name = "Ann", Email = "ann@example.com" });

			await Click(await LoginWall(), button);
			await Click(await Shown<LegalAgreementContent>(), "btnAgree");

			var user = (await SignedIn()).User;
			// The id must land in the SSO field of the network used. Any network that is neither
			// Facebook nor Google is checked against the Twitter field.
			Assert.Equal(id, network == SocialAccounts.Facebook ? user.SsoIdFacebook : network == SocialAccounts.Google ? user.SsoIdGoogle : user.SsoIdTwitter);
		}

		/// <summary>
		/// Hands every call on to the target and keeps the last result of each method, by name.
		/// </summary>
		public class Recorder<T> : DispatchProxy
			where T : class
		{
			private T _target;
			/// <summary>
			/// Stores the last result per method name. Overloads of one name share a key, and a
			/// call that throws records nothing.
			/// </summary>
			private ConcurrentDictionary<string, object> _results;

			/// <summary>
			/// DispatchProxy.Create builds an object implementing T whose calls all arrive at
			/// Invoke, and T must be an interface. The cast goes through object because that proxy
			/// is this Recorder instance. The returned dictionary is the one Invoke fills.
			/// </summary>
			public static ConcurrentDictionary<string, object> Wrap(T target, out T recorded)
			{
				recorded = Create<T, Recorder<T>>();
				var recorder = (Recorder<T>)(object)recorded;
				recorder._target = target;
				return recorder._results = new ConcurrentDictionary<string, object>();
			}

			protected override object Invoke(MethodInfo method, object[] args)
			{
				try
				{
					return _results[method.Name] = method.Invoke(_target, args);
				}
				catch (TargetInvocationException e)
				{
					// MethodInfo.Invoke wraps whatever the target throws in a
					// TargetInvocationException. Rethrowing the inner exception lets callers see
					// the target's own exception type, as with a direct call.
					throw e.InnerException;
				}
			}
		}
	}
}
