/*
 * Checks that signing in reports the device position to analytics. The fused location provider is
 * given a position and the analytics service is initialized. A user then registers through the
 * client and signs in, and the test polls the uploads Localytics records.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Android.Gms.Location;
using LocalyticsXamarin.Android;
using ValsaLia.Business.Contracts;
using ValsaLia.Client.Contracts;
using ValsaLia.Entities;
using Xunit;

namespace ValsaLia.Tests
{
	[Collection("server")]
	public class LocationAnalyticsTests : IClassFixture<ServerFixture>
	{
		private static readonly CancellationToken ct = CancellationToken.None;

		[Fact]
		public async Task SignIn_TellsAnalyticsTheDevicePosition()
		{
			// The device is at 45.5, -73.25; the location service keeps five decimals (GeoCoordinatePrecision.High).
			FusedLocationProviderApi.SetHostPosition(45.5, -73.25, 12);
			var container = App.Create();
			var analytics = container.Resolve<ITriviaAnalyticsService>();
			await analytics.Initialize(ct);

			var email = $"roamer.{Guid.NewGuid():N}@example.com";
			// The account is registered through ITriviaClient directly; only the sign-in goes
			// through IAuthenticationService.
			await container.Resolve<ITriviaClient>().RegisterUserAccount(ct, AuthenticationSource.Email, new UserDetails
			{
				Name = "Rita Roamer",
				Email = email,
				Gender = GenderType.Female,
				Birthdate = new DateTimeOffset(1988, 3, 2, 0, 0, 0, TimeSpan.Zero),
				Country = new Country { Id = 1, Name = "Canada" },
				City = "Montreal",
			}, "secret");
			Assert.True(await container.Resolve<IAuthenticationService>().SignIn(ct, AuthenticationSource.Email, email, "secret"));

			var watch = Stopwatch.StartNew();
			// Polls every 50 ms for up to ten seconds. The Assert after the loop reports the
			// failure when the entry never appears.
			while (!Localytics.Uploaded.Contains("location 45.5,-73.25") && watch.Elapsed < TimeSpan.FromSeconds(10))
			{
				await Task.Delay(50);
			}
			Assert.Contains("location 45.5,-73.25", Localytics.Uploaded);
		}
	}
}
