/*
 * Collects the client's fixed values in nested static classes: setting keys and their defaults,
 * the two API environments, browser links, service keys, cache lifetime, the country list, event
 * file naming, alarm action names, media links and social sign-in identifiers. Module.cs reads
 * Environments.Key, DefaultEnvironment, the Production and Dev names and ApiProd and ApiDev to
 * build its repository provider. The values are constants or static readonly fields, so the only
 * code run here is building the setting key for completed events and creating environment objects
 * on each property read.
 */
using velneNex.Umbrella.Extensions;
using System;
using ValsaLia.Client.Repositories;
using ValsaLia.Entities;

namespace ValsaLia.Client
{
    #region Constants
    public static class Constants
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "float", Justification = "This is fine")]
		public const decimal CampaignReward = 100000;

		/// <summary>
		/// String names for stored settings, with defaults for three of them further down.
		/// </summary>
		public static class Settings
		{
			public const string UseSystime = "setting.usesystime";
			public const string Systime = "setting.systime";
			public const string IsDemo = "setting.isdemo";
			public const string CurrentCampaignId = "setting.currentcampaignid";
			public const string AuthData = "setting.auth.data";
			public const string IsTutorialCompleted = "setting.tutorial";
			public const string IsLegalAgreementAccepted = "setting.legalaccepted";
			public const string HasRegisteredDevice = "setting.hasregistereddevice";

			/// <summary>
			/// Builds a key per user and campaign by filling the pattern, so "u1" and "c2" give
			/// "setting.u1.completedevents.c2"; each pair of ids gets its own key.
			/// </summary>
			public static string CompletedEventIds(string userId, string campaignId)
			{
				return "setting.{0}.completedevents.{1}".InvariantCultureFormat(userId, campaignId);
			}

			/// <summary>
			/// Defaults that pair with the UseSystime, Systime and IsDemo keys; DefaultSystime is a
			/// fixed instant at midnight with a zero UTC offset.
			/// </summary>
			public const bool DefaultUseSystime = false;
			public static readonly DateTimeOffset DefaultSystime = new DateTimeOffset(2016, 2, 12, 0, 0, 0, TimeSpan.Zero);
			public const bool DefaultIsDemo = false;
		}

        public class Environments
        {
            /// <summary>
            /// Key is the setting name that Module.cs passes as settingKey, and DefaultEnvironment,
            /// which equals Production, is its fallback; Production and Dev are the names Module.cs
            /// registers against ApiProd and ApiDev.
            /// </summary>
            public const string Key = "T4G.Environment";

            public const string Production = "T4G.Production";

            public const string Dev = "T4G.Dev";

            public const string DefaultEnvironment = Production;

            /// <summary>
            /// Each read builds a new EnvironmentInfo, so a caller that changes one does not affect
            /// later reads.
            /// </summary>
            public static EnvironmentInfo ApiProd
            {
                get
                {
                    return new EnvironmentInfo
                    {
                        ApiEndpointUrl = new Uri("https://api.quizapp.example/"),
                        ApiKey = "NOT_NEEDED",
                        HasValidCertificate = true
                    };
                }
            }

            /// <summary>
            /// Differs from ApiProd in its endpoint and in HasValidCertificate being false, a flag
            /// Module.cs passes on to ValsaLiaRepository.
            /// </summary>
            public static EnvironmentInfo ApiDev
            {
                get
                {
                    return new EnvironmentInfo
                    {
                        ApiEndpointUrl = new Uri("https://devel-api.quizapp.example/"),
                        ApiKey = "NOT_NEEDED",
                        HasValidCertificate = false
                    };
                }
            }
        }

        public class ExternalBrowserDestinations
        {
            public static readonly Uri Charities = new Uri("http://quizapp.example/charities/");

            public static readonly Uri TermsOfUse = new Uri("http://quizapp.example/terms/");

            public static readonly Uri Legal = new Uri("http://quizapp.example/terms/");

            public static readonly Uri PrivacyPolicy = new Uri("http://quizapp.example/privacy/");

            public static readonly Uri Clues = new Uri("http://quizapp.example/clues");
        }

        [Umbrella.Obfuscation]
		public class Localytics
		{
			public const string AppKey = "YOUR_LOCALYTICS_APP_KEY";
			public const string TestAppKey = "YOUR_LOCALYTICS_TEST_APP_KEY";
			/// <summary>
			/// Only CurrentKey picks between the two keys, and it is bound to AppKey.
			/// </summary>
			public const string CurrentKey = AppKey;
		}

		public static class Caching
		{
			/// <summary>
			/// Cache lifetime of 24 hours.
			/// </summary>
			public static readonly TimeSpan DefaultTTL = TimeSpan.FromHours(24);
		}

		public static class Geography
		{
			/// <summary>
			/// Holds a single country, with Id 1.
			/// </summary>
			public static readonly Country[] Countries = new[] {
				new Country
				{
					Id = 1,
					Name = "Canada"
				}
			};
		}

		public static class Events
		{
			public const string ManifestFileName = "manifest";
            public const string T4GFileExtension = "t4g.tar.gz";
			/// <summary>
			/// The doubled braces leave a literal {0} slot, giving "{0}.t4g.tar.gz", so formatting
			/// it with "abc" yields "abc.t4g.tar.gz".
			/// </summary>
			public static readonly string T4GFileFormat = string.Format("{{0}}.{0}", T4GFileExtension);

			public const string PrimaryIdentifier = "primary";
			public const string SecondaryIdentifier = "secondary";
            public const string Mp4ExtensionIdentifier = "mp4";
		}

		public static class Branch
		{
			/// <summary>
			/// The live and test values are private; outside code sees only the Current pair, which
			/// is bound to the live values.
			/// </summary>
			private const string LiveKey = "YOUR_BRANCH_LIVE_KEY";
			private const string LiveSecret = "YOUR_BRANCH_LIVE_SECRET";

			private const string TestKey = "YOUR_BRANCH_TEST_KEY";
			private const string TestSecret = "YOUR_BRANCH_TEST_SECRET";

			public const string CurrentKey = LiveKey;
			public const string CurrentSecret = LiveSecret;

			public const string UriScheme = "tfg://";
		}

		public static class Encryption
		{
			[Umbrella.Obfuscation]
			public const string PublicKey = @"MIICIjANBgkqhkiG9w0BAQEFAAOCAg8AMIICCgKCAgEA2RV66Y66g30doS36ek/Jqvqn8PkSAVJWm5gWyEuGklBb4UF136Di7mA3rVGwER7CIjCYypIf36iy0oT4eQ76ns+bvHG1SxYqpr5FRVD2X8tcUHPjYwejVSMoaU7fZQ1o9kiHTWe7hKdTBNw5ZFMavCdaXTQIgr+7NjV9hhdtWiqZqfhthzPF0x2V8DAvGHW8wZ8G8wepeZZ9OchH3BEJyFaSutdoaP5w1+MKJ5nbvljN6ev/XS3IEoOniiUn0xGe+mFBVythhpB5Ur8RUlJfA7sHsS1qT0ZNdSidM2GcCqISx1cGD8xcdRpDlyK2YTGMIcRu29MfnKL62/QylUAg7B4BUBNCYDxpLeWe7KGO25snxTU/Od9GC6trp5wCgFSo8fslyBHL5odJooVJ58iAwZ7+94efqu+6wKHOpAcTYhZc7fVX7MnC2OJrhEWZqUI3jgFve0SZsZJxtXEv4Nq/NHueCiYV4vQwe1AVs7nCtiDuYPpi5/0k+U77hLNnNWqQtrDX9d4K7y6G2lh6b3O0ridh5cyxd1Ge3PiKzHMyzmErFmdcibt93XQSuizqZOEBjECHi1tXDw1Do/0rEvXzF/cnvwwW4cw6xNAjLDcwBJvVqZGJLW51b9SuhaNgnrWXlvruAzLtY5yGs6jWnwHQTICFWrDRsFUF7xSCTfX9hGcCAwEAAQ==";
		}

		public static class Intents
		{
			/// <summary>
			/// String names for three alarm actions, plus the name AlarmActionTargetTime for the
			/// target time.
			/// </summary>
			public const string ContestStartingSoonAlarmAction = "reminder_contest";
			public const string ContestStartingNowAlarmAction = "time_for_play";
			public const string WinnerAnnouncementAlarmAction = "winner_announcement";
			public const string AlarmActionTargetTime = "target_time";
		}

		public static class Media
		{
			public const string Primary = "http://clips.vorwaerts-gmbh.de/big_buck_bunny.mp4";
			public const string Secondary = "http://rmcdn.2mdn.net/MotifFiles/html/1248596/android_1330378998288.mp4";
		}

		public static class Social
		{
			public static class Facebook
			{
				public const string AppId = "YOUR_FACEBOOK_APP_ID";
				public const string PackageSecurityIdUrl = @"ms-app://YOUR_PACKAGE_SECURITY_ID";
			}

			public static class Google
			{
				public const string ClientId = "YOUR_GOOGLE_CLIENT_ID";
				public const string ClientSecret = "YOUR_GOOGLE_CLIENT_SECRET";
			}

			public static class Twitter
			{
				public const string ApiKey = "YOUR_TWITTER_CONSUMER_KEY"; //the Consumer key
				public const string ApiSecret = "YOUR_TWITTER_CONSUMER_SECRET"; //the Consumer Secret
			}
		}
	}
	#endregion
}
