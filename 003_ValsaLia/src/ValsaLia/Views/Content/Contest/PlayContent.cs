/*
 * Builds the contest play screen as one vertical StackPanel whose controls hold no state of their
 * own and read everything from the DataContext through bindings. The default constructor goes
 * through InitializeComponent to GetContent and puts the tree in Content. The bool constructor
 * skips that step, so its caller must place GetContent's tree itself. The countdown converter in
 * StaticResources is created once for the type and shared by every instance.
 */
using Uno.Extensions;
using ValsaLia.Views.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Contest
{
	/// <summary>
	/// The PLAY tab's current campaign (PlayViewModel): the reward, the schedule of rounds, the countdown to the next
	/// round, the clues link and the demo round button.
	/// </summary>
	public sealed class PlayContent : UserControl
	{
		public PlayContent()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Leaves Content unset: the caller takes GetContent's tree itself.
		/// </summary>
		public PlayContent(bool skipsInitializeComponents)
		{
		}

		private void InitializeComponent()
		{
			Content = this.GetContent();
		}

		/// <summary>
		/// Builds a new tree on each call. Calling it after construction gives a second, separate
		/// set of controls with the same names, not the ones already in Content.
		/// </summary>
		public StackPanel GetContent()
		{
			// Bracketed paths such as [NextContestCountdown] resolve through the DataContext's
			// string indexer, while Campaign.Reward walks ordinary properties. The schedule's
			// Source binding has no path, so it receives the whole DataContext. The demo button
			// collapses whenever IsDemoMode yields no value.
			return new StackPanel()
			{
				Children =
				{
					new global::ValsaLia.Views.Templates.RewardHeaderTemplate(true).GetContent().Apply(c => c.SetBinding("DataContext", new Binding { Path = new PropertyPath("Campaign.Reward"), Converter = GlobalStaticResources.RewardFormatConverter })),
					new TextBlock() { Name = "txtNextContestCountdown" }.Apply(c => c.SetBinding("Text", new Binding { Path = new PropertyPath("[NextContestCountdown]"), Converter = StaticResources.countdownConverter })),
					new Button() { Name = "btnShowClues", Content = "CLUES OF THE DAY" }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[ShowClues]") })),
					new Button() { Name = "btnStartNextRound" }
						.Apply(c => c.SetBinding("Content", new Binding { Path = new PropertyPath("[DemoModeButtonContent]") }))
						.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath("[StartNextRound]") }))
						.Apply(c => c.SetBinding("Visibility", new Binding { Path = new PropertyPath("[IsDemoMode]"), Converter = GlobalStaticResources.boolToVisibility, FallbackValue = (object)Visibility.Collapsed })),
					new CampaignScheduleControl() { Name = "schedule" }
						.Apply(c => c.SetBinding(CampaignScheduleControl.SourceProperty, new Binding()))
						.Apply(c => c.SetBinding(CampaignScheduleControl.EventClickCommandProperty, new Binding { Path = new PropertyPath("[ShowEvent]") })),
				}
			};
		}

		private class StaticResources
		{
			/// <summary>
			/// Built once, before the field is first used, so both format strings are read from the
			/// resource service at that moment. The remaining-time threshold is fixed at one hour.
			/// </summary>
			public static readonly global::ValsaLia.Views.Converters.FromCountdownInfoToFormattedStringConverter countdownConverter = new global::ValsaLia.Views.Converters.FromCountdownInfoToFormattedStringConverter
			{
				DateFormat = global::Uno.UI.ResourceHelper.ResourcesService.Get("NextContestCountdownLabel_DateFormat"),
				RemainingTimeFormat = global::Uno.UI.ResourceHelper.ResourcesService.Get("NextContestCountdownLabel_RemainingTimeFormat"),
				RemainingTimeThreshold = global::System.TimeSpan.FromHours(1),
			};
		}
	}
}
