using System;
using System.IO;
using System.Reactive.Concurrency;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Preferences;
using ApplicationFramework.Settings;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Patterns.IoC;
using velneNex.Umbrella.Patterns.Serialization;
using velneNex.Umbrella.Services.Contract.Settings;
using Xunit;

namespace ValsaLia.Tests
{
	public class SettingsTests
	{
		/// <summary>
		/// The settings service over the secured provider, as the app's startup module registers them.
		/// </summary>
		private static (ISettingsService<string> Settings, ISharedPreferences Preferences) CreateSettings(string dataDir)
		{
			var container = new Container();
			ValsaLia.Support.Module.InitializeCore(container);
			var preferences = PreferenceManager.GetDefaultSharedPreferences(new Context(dataDir));
			var provider = new SecuredSettingProvider(preferences, container.Resolve<ISerializer>(), Scheduler.Default, () => "<SETTINGS_ENCRYPTION_KEY>");
			return (new SettingsService<string>(provider, Scheduler.Default), preferences);
		}

		[Fact]
		public async Task SecuredSettingProvider_StoresValuesEncryptedAndReadsThemBack()
		{
			var dataDir = Path.Combine(Path.GetTempPath(), "valsalia-tests", Guid.NewGuid().ToString("N"));
			var (settings, preferences) = CreateSettings(dataDir);

			Assert.Equal("T4G.Production", await settings.GetValue("T4G.Environment", () => "T4G.Production").FirstAsync(CancellationToken.None));
			Assert.False(await settings.GetValue("setting.tutorial", () => false).FirstAsync(CancellationToken.None));

			await settings.SetValue("T4G.Environment", "T4G.Dev").ToTask();
			await settings.SetValue("setting.tutorial", true).ToTask();

			Assert.DoesNotContain("T4G.Dev", preferences.GetString("T4G.Environment", null));
			var (reopened, _) = CreateSettings(dataDir);
			Assert.Equal("T4G.Dev", await reopened.GetValue("T4G.Environment", () => "T4G.Production").FirstAsync(CancellationToken.None));
			Assert.True(await reopened.GetValue("setting.tutorial", () => false).FirstAsync(CancellationToken.None));
		}
	}
}
