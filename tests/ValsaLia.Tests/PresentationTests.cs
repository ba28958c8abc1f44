using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using ValsaLia.Business.Contracts;
using ValsaLia.Entities;
using ValsaLia.Presentation.Activities.Conditions;
using ValsaLia.Presentation.Content.Login;
using ValsaLia.Presentation.Content.Settings;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Presentation.Activities.Prerequisites;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.StructuredContent;
using Xunit;

namespace ValsaLia.Tests
{
	/// <summary>
	/// The rules the screens' jobs rest on, through the view models and conditions as the presentation module
	/// registers them.
	/// </summary>
	[Collection("server")]
	public class PresentationTests : IClassFixture<ServerFixture>
	{
		private static readonly CancellationToken ct = CancellationToken.None;

		private readonly Container _container = App.Create();

		private TViewModel Create<TViewModel>()
			where TViewModel : ViewModelBase
		{
			return (TViewModel)_container.Resolve<IViewModelFactory>().Create(typeof(TViewModel), _container);
		}

		/// <summary>
		/// The view model's form, validated as its command validates it; gives the worst level and each field's messages.
		/// </summary>
		private static async Task<(RuleResultLevel Level, ILookup<string, string> Messages)> Validate(ViewModelBase viewModel, bool isUserValidation = false)
		{
			var form = await viewModel.GetProperty<IStructuredContentSource>("Form");
			var level = await form.ContentRoot.ValidateRules(ct, isUserValidation);
			var messages = form.ContentRoot.Fields
				.SelectMany(field => field.Results.Where(result => result.Level > RuleResultLevel.Information).Select(result => (field.Name, result.Message)))
				.ToLookup(result => result.Name, result => result.Message);
			return (level, messages);
		}

		[Fact]
		public async Task Conditions_SignInIsSatisfiedOnlyOnceSignedIn_AndTheHostsNetworkIsAvailable()
		{
			var signedIn = new IsAuthenticatedCondition().IsSatisfied();
			Assert.False(await signedIn(ct, null, _container));

			var email = $"cleo.{Guid.NewGuid():N}@example.com";
			await Assert.ThrowsAnyAsync<Exception>(() => _container.Resolve<IAuthenticationService>().SignIn(ct, AuthenticationSource.Email, email, "secret"));
			Assert.False(await signedIn(ct, null, _container));
			Assert.True(await _container.Resolve<IUserService>().RegisterByEmail(ct, new UserDetails { Name = "Cleo", Email = email, Country = Country.Unspecified }, "secret"));
			Assert.True(await _container.Resolve<IAuthenticationService>().SignIn(ct, AuthenticationSource.Email, email, "secret"));
			Assert.True(await signedIn(ct, null, _container));

			Assert.True(await ((IConditionDefinition)new NetworkAvailableCondition()).IsSatisfied()(ct, null, _container));
		}

		[Fact]
		public async Task SignUpForm_RefusesAnEmptyEmailAndAMismatchedConfirmation_WithItsOwnMessages()
		{
			var signUp = Create<SignUpViewModel>();
			signUp.GetProperty<string>("UserName").Value.OnNext("Cleo");
			signUp.GetProperty<string>("Email").Value.OnNext(string.Empty);
			signUp.GetProperty<string>("Password").Value.OnNext("secret1");
			signUp.GetProperty<string>("ConfirmPassword").Value.OnNext("secret2");

			var (level, messages) = await Validate(signUp);

			Assert.True(level > RuleResultLevel.Information);
			Assert.Contains("This field is required.", messages["Email"]);
			Assert.Contains("The passwords do not match.", messages["ConfirmPassword"]);
			Assert.Empty(messages["Password"]);
		}

		[Fact]
		public async Task AccountForm_ShowsTheSignedInUser_AndRefusesABadEmailWithItsMessage()
		{
			var email = $"dana.{Guid.NewGuid():N}@example.com";
			Assert.True(await _container.Resolve<IUserService>().RegisterByEmail(ct, new UserDetails { Name = "Dana", Email = email, Country = Country.Unspecified }, "secret"));
			Assert.True(await _container.Resolve<IAuthenticationService>().SignIn(ct, AuthenticationSource.Email, email, "secret"));

			using (var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(10)))
			{
				// The account screen opens once the signed-in user's details have arrived.
				await _container.Resolve<IUserService>().GetAndObserveCurrentUser().Where(user => user?.Email == email).FirstAsync(timeout.Token);
			}
			var account = Create<AccountViewModel>();
			var shown = account.GetProperty<string>("Email");
			Assert.Equal(email, await shown);

			shown.Value.OnNext("not-an-email");
			var (level, messages) = await Validate(account, isUserValidation: true);
			Assert.True(level > RuleResultLevel.Valid);
			Assert.Contains("Please enter a valid email address.", messages["Email"]);
		}

		[Fact]
		public async Task ChangePasswordForm_RefusesAShortOrMismatchedPassword_AndTakesAMatchingOne()
		{
			var changePassword = Create<ChangePasswordViewModel>();
			var newPassword = changePassword.GetProperty<string>("NewPassword");
			var retype = changePassword.GetProperty<string>("RetypeNewPassword");

			newPassword.Value.OnNext("abc");
			retype.Value.OnNext("abd");
			var (level, messages) = await Validate(changePassword);
			Assert.Equal(RuleResultLevel.Blocking, level);
			Assert.NotEmpty(messages["NewPassword"]);
			Assert.Contains("The passwords do not match.", messages["RetypeNewPassword"]);

			newPassword.Value.OnNext("abcdef");
			retype.Value.OnNext("abcdef");
			Assert.True((await Validate(changePassword)).Level <= RuleResultLevel.Warning);
		}
	}
}
