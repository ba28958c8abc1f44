using System;
using System.Collections;
using velneNex.Umbrella.Extensions;
using Uno.Presentation.Binding;

namespace ValsaLia.Metadata
{
	public class BindableMetadataProvider : IBindableMetadataProvider
	{
		delegate IBindableType TypeBuilderDelegate();
	
		#region Bindable Types
		static global::System.Collections.Hashtable _bindableTypeCacheByFullName;
		
		private static TypeBuilderDelegate CreateMemoized(TypeBuilderDelegate builder)
		{
            IBindableType memoizedValue = null;

			return ()=>
			{
				if (memoizedValue == null)
				{
					memoizedValue = builder();
				}

				return memoizedValue;
			};
		}

		static BindableMetadataProvider()
		{

			global::System.Collections.Hashtable bindableCache = new global::System.Collections.Hashtable(292);
			bindableCache["Umbrella.Views.Shared.Android.Messaging.DialogPopupContainer"] = CreateMemoized(() => MetadataBuilder_000.Build());
			bindableCache["Windows.UI.Xaml.Controls.ContentControl"] = CreateMemoized(() => MetadataBuilder_001.Build());
			bindableCache["Windows.UI.Xaml.Controls.Control"] = CreateMemoized(() => MetadataBuilder_002.Build());
			bindableCache["Windows.UI.Xaml.FrameworkElement"] = CreateMemoized(() => MetadataBuilder_003.Build());
			bindableCache["Windows.UI.Xaml.UIElement"] = CreateMemoized(() => MetadataBuilder_004.Build());
			bindableCache["Uno.UI.Controls.BindableView"] = CreateMemoized(() => MetadataBuilder_005.Build());
			bindableCache["Uno.UI.UnoViewGroup"] = CreateMemoized(() => MetadataBuilder_006.Build());
			bindableCache["Android.Views.ViewGroup"] = CreateMemoized(() => MetadataBuilder_007.Build());
			bindableCache["Android.Views.View"] = CreateMemoized(() => MetadataBuilder_008.Build());
			bindableCache["velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource"] = CreateMemoized(() => MetadataBuilder_009.Build());
			bindableCache["velneNex.Umbrella.Presentation.Messaging.Show.MessagingCommand"] = CreateMemoized(() => MetadataBuilder_010.Build());
			bindableCache["velneNex.Umbrella.Presentation.Messaging.Show.ShowViewModel"] = CreateMemoized(() => MetadataBuilder_011.Build());
			bindableCache["velneNex.Umbrella.Presentation.Light.ViewModelBase"] = CreateMemoized(() => MetadataBuilder_012.Build());
			bindableCache["velneNex.Umbrella.Injectable"] = CreateMemoized(() => MetadataBuilder_013.Build());
			bindableCache["velneNex.Umbrella.Presentation.Messaging.Show.GlobalResourceShowViewModel"] = CreateMemoized(() => MetadataBuilder_014.Build());
			bindableCache["velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel"] = CreateMemoized(() => MetadataBuilder_015.Build());
			bindableCache["velneNex.Umbrella.Presentation.Activities.Common.Diagnostics.ViewActivitiesControllerViewModel"] = CreateMemoized(() => MetadataBuilder_016.Build());
			bindableCache["velneNex.Umbrella.Presentation.Activities.Common.Diagnostics.SelfLearningPredictiveViewPoolViewModel"] = CreateMemoized(() => MetadataBuilder_017.Build());
			bindableCache["velneNex.Umbrella.Services.Contract.BackgroundTransfer.TransferQueueItem"] = CreateMemoized(() => MetadataBuilder_018.Build());
			bindableCache["velneNex.Umbrella.Utilities.Ads.Views.AdContainer"] = CreateMemoized(() => MetadataBuilder_019.Build());
			bindableCache["velneNex.Umbrella.Utilities.Ads.Views.AdsControl"] = CreateMemoized(() => MetadataBuilder_020.Build());
			bindableCache["velneNex.Umbrella.Views.UI.Xaml.Controls.Legacy.ExpanderContent"] = CreateMemoized(() => MetadataBuilder_021.Build());
			bindableCache["velneNex.Umbrella.Views.Panels.StateAwareStrategyPanel"] = CreateMemoized(() => MetadataBuilder_022.Build());
			bindableCache["velneNex.Umbrella.Views.Panels.StrategyBasedPanel"] = CreateMemoized(() => MetadataBuilder_023.Build());
			bindableCache["Windows.UI.Xaml.Controls.Panel"] = CreateMemoized(() => MetadataBuilder_024.Build());
			bindableCache["velneNex.Umbrella.Views.Messaging.Show.ShowControl"] = CreateMemoized(() => MetadataBuilder_025.Build());
			bindableCache["velneNex.Umbrella.Views.Messaging.Prompt.PromptControl"] = CreateMemoized(() => MetadataBuilder_026.Build());
			bindableCache["velneNex.Umbrella.Views.Controls.AsyncValuePresenter"] = CreateMemoized(() => MetadataBuilder_027.Build());
			bindableCache["velneNex.Umbrella.Views.Controls.DataContextValue"] = CreateMemoized(() => MetadataBuilder_028.Build());
			bindableCache["velneNex.Umbrella.Views.Controls.SharedCarouselItem"] = CreateMemoized(() => MetadataBuilder_029.Build());
			bindableCache["velneNex.Umbrella.Views.Controls.IfDataContext"] = CreateMemoized(() => MetadataBuilder_030.Build());
			bindableCache["velneNex.Umbrella.Views.Controls.DataTemplatePool"] = CreateMemoized(() => MetadataBuilder_031.Build());
			bindableCache["velneNex.Umbrella.Views.Controls.Expander"] = CreateMemoized(() => MetadataBuilder_032.Build());
			bindableCache["velneNex.Umbrella.Views.Controls.ImageEx"] = CreateMemoized(() => MetadataBuilder_033.Build());
			bindableCache["velneNex.Umbrella.Views.Controls.ShowMore"] = CreateMemoized(() => MetadataBuilder_034.Build());
			bindableCache["velneNex.Umbrella.Views.Controls.StructuredContentDataContext"] = CreateMemoized(() => MetadataBuilder_035.Build());
			bindableCache["velneNex.Umbrella.Views.Controls.ViewActivityButton"] = CreateMemoized(() => MetadataBuilder_036.Build());
			bindableCache["Windows.UI.Xaml.Controls.ButtonBase"] = CreateMemoized(() => MetadataBuilder_037.Build());
			bindableCache["velneNex.Umbrella.Views.Controls.StructuredContentPresenter"] = CreateMemoized(() => MetadataBuilder_038.Build());
			bindableCache["velneNex.Umbrella.Views.Controls.WatermarkedDatePicker"] = CreateMemoized(() => MetadataBuilder_039.Build());
			bindableCache["Windows.UI.Xaml.Controls.DatePicker"] = CreateMemoized(() => MetadataBuilder_040.Build());
			bindableCache["velneNex.Umbrella.Views.Controls.Legacy.Expander"] = CreateMemoized(() => MetadataBuilder_041.Build());
			bindableCache["ApplicationFramework.Entities.CountdownInfo"] = CreateMemoized(() => MetadataBuilder_042.Build());
			bindableCache["ValsaLia.Presentation.Shell.ContractShellViewModel"] = CreateMemoized(() => MetadataBuilder_043.Build());
			bindableCache["velneNex.Umbrella.Presentation.Light.ViewModelBase"] = CreateMemoized(() => MetadataBuilder_044.Build());
			bindableCache["velneNex.Umbrella.Injectable"] = CreateMemoized(() => MetadataBuilder_045.Build());
			bindableCache["ValsaLia.Presentation.Shell.ShellViewModel"] = CreateMemoized(() => MetadataBuilder_046.Build());
			bindableCache["ValsaLia.Presentation.Pages.Diagnostics.DiagnosticsPageViewModel"] = CreateMemoized(() => MetadataBuilder_047.Build());
			bindableCache["ValsaLia.Presentation.Pages.Diagnostics.LoggingPageViewModel"] = CreateMemoized(() => MetadataBuilder_048.Build());
			bindableCache["ValsaLia.Presentation.Pages.Diagnostics.VideoTestPageViewModel"] = CreateMemoized(() => MetadataBuilder_049.Build());
			bindableCache["ValsaLia.Presentation.Pages.Diagnostics.PerformancePageViewModel"] = CreateMemoized(() => MetadataBuilder_050.Build());
			bindableCache["ValsaLia.Presentation.Pages.Diagnostics.StyleGuideDiagnosticsPageViewModel"] = CreateMemoized(() => MetadataBuilder_051.Build());
			bindableCache["ValsaLia.Presentation.Layout.SettingsPresenterViewModel"] = CreateMemoized(() => MetadataBuilder_052.Build());
			bindableCache["ValsaLia.Presentation.Layout.MainPresenterViewModel"] = CreateMemoized(() => MetadataBuilder_053.Build());
			bindableCache["ValsaLia.Presentation.Layout.MenuPresenterViewModel"] = CreateMemoized(() => MetadataBuilder_054.Build());
			bindableCache["ValsaLia.Presentation.Entities.ContestAnswerViewModel"] = CreateMemoized(() => MetadataBuilder_055.Build());
			bindableCache["ValsaLia.Presentation.Entities.Contests"] = CreateMemoized(() => MetadataBuilder_056.Build());
			bindableCache["ValsaLia.Presentation.Diagnostics.CacheViewModel"] = CreateMemoized(() => MetadataBuilder_057.Build());
			bindableCache["ValsaLia.Presentation.Content.Update.UpdateRequiredViewModel"] = CreateMemoized(() => MetadataBuilder_058.Build());
			bindableCache["ValsaLia.Presentation.Content.Tutorial.TutorialViewModel"] = CreateMemoized(() => MetadataBuilder_059.Build());
			bindableCache["ValsaLia.Presentation.Content.Settings.ChangePasswordViewModel"] = CreateMemoized(() => MetadataBuilder_060.Build());
			bindableCache["ValsaLia.Presentation.Content.Settings.SettingsViewModel"] = CreateMemoized(() => MetadataBuilder_061.Build());
			bindableCache["ValsaLia.Presentation.Content.Settings.AccountViewModel"] = CreateMemoized(() => MetadataBuilder_062.Build());
			bindableCache["ValsaLia.Presentation.Content.Settings.AboutViewModel"] = CreateMemoized(() => MetadataBuilder_063.Build());
			bindableCache["ValsaLia.Presentation.Content.OfflineMode.OfflineModeViewModel"] = CreateMemoized(() => MetadataBuilder_064.Build());
			bindableCache["ValsaLia.Presentation.Content.Login.ForgotPasswordViewModel"] = CreateMemoized(() => MetadataBuilder_065.Build());
			bindableCache["ValsaLia.Presentation.Content.Login.LegalAgreementViewModel"] = CreateMemoized(() => MetadataBuilder_066.Build());
			bindableCache["ValsaLia.Presentation.Content.Login.LoginViewModel"] = CreateMemoized(() => MetadataBuilder_067.Build());
			bindableCache["ValsaLia.Presentation.Content.Login.LoginWallViewModel"] = CreateMemoized(() => MetadataBuilder_068.Build());
			bindableCache["ValsaLia.Presentation.Content.Login.SignUpViewModel"] = CreateMemoized(() => MetadataBuilder_069.Build());
			bindableCache["ValsaLia.Presentation.Content.Diagnostics.DiagnosticsViewModel"] = CreateMemoized(() => MetadataBuilder_070.Build());
			bindableCache["ValsaLia.Presentation.Content.Diagnostics.LoggingViewModel"] = CreateMemoized(() => MetadataBuilder_071.Build());
			bindableCache["ValsaLia.Presentation.Content.Diagnostics.VideoTestViewModel"] = CreateMemoized(() => MetadataBuilder_072.Build());
			bindableCache["ValsaLia.Presentation.Content.Diagnostics.PerformanceViewModel"] = CreateMemoized(() => MetadataBuilder_073.Build());
			bindableCache["ValsaLia.Presentation.Content.Diagnostics.StyleGuideViewModel"] = CreateMemoized(() => MetadataBuilder_074.Build());
			bindableCache["ValsaLia.Presentation.Content.Diagnostics.SecurityTestingViewModel"] = CreateMemoized(() => MetadataBuilder_075.Build());
			bindableCache["ValsaLia.Presentation.Content.Diagnostics.TriviaSettingsViewModel"] = CreateMemoized(() => MetadataBuilder_076.Build());
			bindableCache["ValsaLia.Presentation.Content.Contest.CampaignItemViewModel"] = CreateMemoized(() => MetadataBuilder_077.Build());
			bindableCache["ValsaLia.Presentation.Content.Contest.PlayViewModel"] = CreateMemoized(() => MetadataBuilder_078.Build());
			bindableCache["ValsaLia.Presentation.Content.Contest.PreviousContestViewModel"] = CreateMemoized(() => MetadataBuilder_079.Build());
			bindableCache["ValsaLia.Presentation.Content.Contest.ContestSequenceViewModel"] = CreateMemoized(() => MetadataBuilder_080.Build());
			bindableCache["ValsaLia.Presentation.Content.Contest.ContestViewModel"] = CreateMemoized(() => MetadataBuilder_081.Build());
			bindableCache["ValsaLia.Presentation.Content.Contest.LeaderboardViewModel"] = CreateMemoized(() => MetadataBuilder_082.Build());
			bindableCache["ValsaLia.Entities.LeaderboardItem"] = CreateMemoized(() => MetadataBuilder_083.Build());
			bindableCache["ValsaLia.Entities.PollAnswer"] = CreateMemoized(() => MetadataBuilder_084.Build());
			bindableCache["ValsaLia.Entities.Country"] = CreateMemoized(() => MetadataBuilder_085.Build());
			bindableCache["ValsaLia.Entities.Province"] = CreateMemoized(() => MetadataBuilder_086.Build());
			bindableCache["ValsaLia.Entities.UserDetails"] = CreateMemoized(() => MetadataBuilder_087.Build());
			bindableCache["ValsaLia.Entities.Campaign"] = CreateMemoized(() => MetadataBuilder_088.Build());
			bindableCache["ValsaLia.Entities.Event"] = CreateMemoized(() => MetadataBuilder_089.Build());
			bindableCache["ValsaLia.Entities.EventManifest"] = CreateMemoized(() => MetadataBuilder_090.Build());
			bindableCache["ValsaLia.Entities.Poll"] = CreateMemoized(() => MetadataBuilder_091.Build());
			bindableCache["ValsaLia.Entities.Contest.ContestEntry"] = CreateMemoized(() => MetadataBuilder_092.Build());
			bindableCache["ValsaLia.Entities.Contest.ContestAnswer"] = CreateMemoized(() => MetadataBuilder_093.Build());
			bindableCache["ValsaLia.Entities.Contest.ContestPostroll"] = CreateMemoized(() => MetadataBuilder_094.Build());
			bindableCache["ValsaLia.Entities.Contest.ContestQuestion"] = CreateMemoized(() => MetadataBuilder_095.Build());
			bindableCache["ValsaLia.Views.Shell"] = CreateMemoized(() => MetadataBuilder_096.Build());
			bindableCache["Windows.UI.Xaml.Controls.Grid"] = CreateMemoized(() => MetadataBuilder_097.Build());
			bindableCache["ValsaLia.Views.Templates.EmptyStatePreviousContestTemplate"] = CreateMemoized(() => MetadataBuilder_098.Build());
			bindableCache["Windows.UI.Xaml.Controls.UserControl"] = CreateMemoized(() => MetadataBuilder_099.Build());
			bindableCache["ValsaLia.Views.Templates.RewardHeaderTemplate"] = CreateMemoized(() => MetadataBuilder_100.Build());
			bindableCache["ValsaLia.Views.Templates.UserProfileTemplate"] = CreateMemoized(() => MetadataBuilder_101.Build());
			bindableCache["ValsaLia.Views.Layouting.MainPresenter"] = CreateMemoized(() => MetadataBuilder_102.Build());
			bindableCache["ValsaLia.Views.Layouting.MenuPresenter"] = CreateMemoized(() => MetadataBuilder_103.Build());
			bindableCache["ValsaLia.Views.Layouting.FullscreenPresenter"] = CreateMemoized(() => MetadataBuilder_104.Build());
			bindableCache["ValsaLia.Views.Layouting.SettingsPresenter"] = CreateMemoized(() => MetadataBuilder_105.Build());
			bindableCache["ValsaLia.Views.Content.Update.DeviceNotSupported"] = CreateMemoized(() => MetadataBuilder_106.Build());
			bindableCache["ValsaLia.Views.Content.Update.UpdateRequired"] = CreateMemoized(() => MetadataBuilder_107.Build());
			bindableCache["ValsaLia.Views.Content.Tutorial.TutorialContent"] = CreateMemoized(() => MetadataBuilder_108.Build());
			bindableCache["ValsaLia.Views.Content.Settings.AccountContent"] = CreateMemoized(() => MetadataBuilder_109.Build());
			bindableCache["ValsaLia.Views.Content.Settings.ChangePasswordContent"] = CreateMemoized(() => MetadataBuilder_110.Build());
			bindableCache["ValsaLia.Views.Content.Settings.SettingsContent"] = CreateMemoized(() => MetadataBuilder_111.Build());
			bindableCache["ValsaLia.Views.Content.Search.SearchResults"] = CreateMemoized(() => MetadataBuilder_112.Build());
			bindableCache["ValsaLia.Views.Content.OfflineMode.OfflineModeContent"] = CreateMemoized(() => MetadataBuilder_113.Build());
			bindableCache["ValsaLia.Views.Content.Menu.MainMenu"] = CreateMemoized(() => MetadataBuilder_114.Build());
			bindableCache["ValsaLia.Views.Content.Login.ForgotPasswordContent"] = CreateMemoized(() => MetadataBuilder_115.Build());
			bindableCache["ValsaLia.Views.Content.Login.LegalAgreementContent"] = CreateMemoized(() => MetadataBuilder_116.Build());
			bindableCache["ValsaLia.Views.Content.Login.LoginContent"] = CreateMemoized(() => MetadataBuilder_117.Build());
			bindableCache["ValsaLia.Views.Content.Login.LoginWallContent"] = CreateMemoized(() => MetadataBuilder_118.Build());
			bindableCache["ValsaLia.Views.Content.Login.SignUpContent"] = CreateMemoized(() => MetadataBuilder_119.Build());
			bindableCache["ValsaLia.Views.Content.Diagnostics.Diagnostics"] = CreateMemoized(() => MetadataBuilder_120.Build());
			bindableCache["ValsaLia.Views.Content.Diagnostics.Logging"] = CreateMemoized(() => MetadataBuilder_121.Build());
			bindableCache["ValsaLia.Views.Content.Diagnostics.VideoTest"] = CreateMemoized(() => MetadataBuilder_122.Build());
			bindableCache["ValsaLia.Views.Content.Diagnostics.Performance"] = CreateMemoized(() => MetadataBuilder_123.Build());
			bindableCache["ValsaLia.Views.Content.Diagnostics.SecurityTesting"] = CreateMemoized(() => MetadataBuilder_124.Build());
			bindableCache["ValsaLia.Views.Content.Diagnostics.TriviaSettings"] = CreateMemoized(() => MetadataBuilder_125.Build());
			bindableCache["ValsaLia.Views.Content.Diagnostics.ViewActivitiesController"] = CreateMemoized(() => MetadataBuilder_126.Build());
			bindableCache["ValsaLia.Views.Content.Diagnostics.ViewPool"] = CreateMemoized(() => MetadataBuilder_127.Build());
			bindableCache["ValsaLia.Views.Content.Contest.ContestSequenceContent"] = CreateMemoized(() => MetadataBuilder_128.Build());
			bindableCache["ValsaLia.Views.Content.Contest.LeaderboardContent"] = CreateMemoized(() => MetadataBuilder_129.Build());
			bindableCache["ValsaLia.Views.Content.Contest.MainContent"] = CreateMemoized(() => MetadataBuilder_130.Build());
			bindableCache["ValsaLia.Views.Content.Contest.PlayContent"] = CreateMemoized(() => MetadataBuilder_131.Build());
			bindableCache["ValsaLia.Views.Content.Contest.PreviousContestContent"] = CreateMemoized(() => MetadataBuilder_132.Build());
			bindableCache["ValsaLia.Views.Content.About.AboutContent"] = CreateMemoized(() => MetadataBuilder_133.Build());
			bindableCache["ValsaLia.Views.Converters.FromIntToBorderColorConverter"] = CreateMemoized(() => MetadataBuilder_134.Build());
			bindableCache["Windows.UI.Xaml.DependencyObject"] = CreateMemoized(() => MetadataBuilder_135.Build());
			bindableCache["ValsaLia.Views.Controls.CampaignScheduleControl"] = CreateMemoized(() => MetadataBuilder_136.Build());
			bindableCache["ValsaLia.Views.Controls.IconPath"] = CreateMemoized(() => MetadataBuilder_137.Build());
			bindableCache["ValsaLia.Views.Controls.UserProfilePictureControl"] = CreateMemoized(() => MetadataBuilder_138.Build());
			bindableCache["ValsaLia.Views.Controls.EnumObservableSourcePageState"] = CreateMemoized(() => MetadataBuilder_139.Build());
			bindableCache["velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource"] = CreateMemoized(() => MetadataBuilder_140.Build());
			bindableCache["ValsaLia.Views.Controls.DefaultPageLayout"] = CreateMemoized(() => MetadataBuilder_141.Build());
			bindableCache["ValsaLia.Views.Pages.Diagnostics.DiagnosticsPage"] = CreateMemoized(() => MetadataBuilder_142.Build());
			bindableCache["Windows.UI.Xaml.Controls.Page"] = CreateMemoized(() => MetadataBuilder_143.Build());
			bindableCache["ValsaLia.Views.Pages.Diagnostics.LoggingPage"] = CreateMemoized(() => MetadataBuilder_144.Build());
			bindableCache["ValsaLia.Views.Pages.Diagnostics.VideoTestPage"] = CreateMemoized(() => MetadataBuilder_145.Build());
			bindableCache["ValsaLia.Views.Pages.Diagnostics.PerformancePage"] = CreateMemoized(() => MetadataBuilder_146.Build());
			bindableCache["ValsaLia.Views.Pages.Diagnostics.StyleGuideDiagnosticsPage"] = CreateMemoized(() => MetadataBuilder_147.Build());
			bindableCache["ValsaLia.Views.Pages.Root.RootPage"] = CreateMemoized(() => MetadataBuilder_148.Build());
			bindableCache["Windows.UI.Xaml.ApplicationActivity"] = CreateMemoized(() => MetadataBuilder_149.Build());
			bindableCache["Windows.UI.Xaml.Controls.NativePage"] = CreateMemoized(() => MetadataBuilder_150.Build());
			bindableCache["Uno.UI.BaseActivity"] = CreateMemoized(() => MetadataBuilder_151.Build());
			bindableCache["Android.Support.V4.App.FragmentActivity"] = CreateMemoized(() => MetadataBuilder_152.Build());
			bindableCache["Android.App.Activity"] = CreateMemoized(() => MetadataBuilder_153.Build());
			bindableCache["Android.Views.ContextThemeWrapper"] = CreateMemoized(() => MetadataBuilder_154.Build());
			bindableCache["Android.Content.ContextWrapper"] = CreateMemoized(() => MetadataBuilder_155.Build());
			bindableCache["Android.Content.Context"] = CreateMemoized(() => MetadataBuilder_156.Build());
			bindableCache["velneNex.Umbrella.Components.Media.MediaElement"] = CreateMemoized(() => MetadataBuilder_157.Build());
			bindableCache["velneNex.Umbrella.Components.Media.MediaPlayerControl"] = CreateMemoized(() => MetadataBuilder_158.Build());
			bindableCache["Umbrella.Views.Shared.Android.DelegateActivity"] = CreateMemoized(() => MetadataBuilder_159.Build());
			bindableCache["Uno.UI.BaseActivity"] = CreateMemoized(() => MetadataBuilder_160.Build());
			bindableCache["Uno.Media.StreamGeometry"] = CreateMemoized(() => MetadataBuilder_161.Build());
			bindableCache["Windows.UI.Xaml.Media.Geometry"] = CreateMemoized(() => MetadataBuilder_162.Build());
			bindableCache["Windows.UI.Xaml.DependencyObject"] = CreateMemoized(() => MetadataBuilder_163.Build());
			bindableCache["Uno.UI.Binding.Binder"] = CreateMemoized(() => MetadataBuilder_164.Build());
			bindableCache["Uno.UI.Controls.BindableView"] = CreateMemoized(() => MetadataBuilder_165.Build());
			bindableCache["Uno.UI.Controls.BindableProgressBar"] = CreateMemoized(() => MetadataBuilder_166.Build());
			bindableCache["Android.Widget.ProgressBar"] = CreateMemoized(() => MetadataBuilder_167.Build());
			bindableCache["Uno.UI.Controls.BindableButton"] = CreateMemoized(() => MetadataBuilder_168.Build());
			bindableCache["Android.Widget.Button"] = CreateMemoized(() => MetadataBuilder_169.Build());
			bindableCache["Android.Widget.TextView"] = CreateMemoized(() => MetadataBuilder_170.Build());
			bindableCache["Uno.UI.Controls.BindableCheckBox"] = CreateMemoized(() => MetadataBuilder_171.Build());
			bindableCache["Android.Widget.CheckBox"] = CreateMemoized(() => MetadataBuilder_172.Build());
			bindableCache["Android.Widget.CompoundButton"] = CreateMemoized(() => MetadataBuilder_173.Build());
			bindableCache["Uno.UI.Controls.BindableRadioButton"] = CreateMemoized(() => MetadataBuilder_174.Build());
			bindableCache["Android.Widget.RadioButton"] = CreateMemoized(() => MetadataBuilder_175.Build());
			bindableCache["Uno.UI.Controls.BindableSearchView"] = CreateMemoized(() => MetadataBuilder_176.Build());
			bindableCache["Android.Widget.SearchView"] = CreateMemoized(() => MetadataBuilder_177.Build());
			bindableCache["Android.Widget.LinearLayout"] = CreateMemoized(() => MetadataBuilder_178.Build());
			bindableCache["Uno.UI.Controls.BindableToggleButton"] = CreateMemoized(() => MetadataBuilder_179.Build());
			bindableCache["Android.Widget.ToggleButton"] = CreateMemoized(() => MetadataBuilder_180.Build());
			bindableCache["Uno.UI.Controls.BindableSwitch"] = CreateMemoized(() => MetadataBuilder_181.Build());
			bindableCache["Android.Widget.Switch"] = CreateMemoized(() => MetadataBuilder_182.Build());
			bindableCache["Uno.UI.Controls.BindableDrawerLayout"] = CreateMemoized(() => MetadataBuilder_183.Build());
			bindableCache["Android.Support.V4.Widget.DrawerLayout"] = CreateMemoized(() => MetadataBuilder_184.Build());
			bindableCache["Uno.UI.Controls.BindableFragment"] = CreateMemoized(() => MetadataBuilder_185.Build());
			bindableCache["Android.App.Fragment"] = CreateMemoized(() => MetadataBuilder_186.Build());
			bindableCache["Uno.UI.Controls.BindableGridView"] = CreateMemoized(() => MetadataBuilder_187.Build());
			bindableCache["Android.Widget.GridView"] = CreateMemoized(() => MetadataBuilder_188.Build());
			bindableCache["Android.Widget.AbsListView"] = CreateMemoized(() => MetadataBuilder_189.Build());
			bindableCache["Android.Widget.AdapterView"] = CreateMemoized(() => MetadataBuilder_190.Build());
			bindableCache["Uno.UI.Controls.BindableHorizontalListView"] = CreateMemoized(() => MetadataBuilder_191.Build());
			bindableCache["Uno.UI.Controls.HorizontalListView"] = CreateMemoized(() => MetadataBuilder_192.Build());
			bindableCache["Uno.UI.Controls.BindableListView"] = CreateMemoized(() => MetadataBuilder_193.Build());
			bindableCache["Android.Widget.ListView"] = CreateMemoized(() => MetadataBuilder_194.Build());
			bindableCache["Uno.UI.Controls.BindableItemsView"] = CreateMemoized(() => MetadataBuilder_195.Build());
			bindableCache["Uno.UI.Controls.HorizontalGridView"] = CreateMemoized(() => MetadataBuilder_196.Build());
			bindableCache["Uno.UI.Controls.BindableImageView"] = CreateMemoized(() => MetadataBuilder_197.Build());
			bindableCache["Android.Widget.ImageView"] = CreateMemoized(() => MetadataBuilder_198.Build());
			bindableCache["Uno.UI.Controls.BindableListAdapter"] = CreateMemoized(() => MetadataBuilder_199.Build());
			bindableCache["Uno.UI.Controls.ItemContainerHolderAdapter"] = CreateMemoized(() => MetadataBuilder_200.Build());
			bindableCache["Android.Widget.BaseAdapter"] = CreateMemoized(() => MetadataBuilder_201.Build());
			bindableCache["Uno.UI.Controls.BindablePagerAdapter"] = CreateMemoized(() => MetadataBuilder_202.Build());
			bindableCache["Android.Support.V4.View.PagerAdapter"] = CreateMemoized(() => MetadataBuilder_203.Build());
			bindableCache["Uno.UI.Controls.GridViewAdapter"] = CreateMemoized(() => MetadataBuilder_204.Build());
			bindableCache["Windows.UI.Xaml.FrameworkElement"] = CreateMemoized(() => MetadataBuilder_205.Build());
			bindableCache["Windows.UI.Xaml.UIElement"] = CreateMemoized(() => MetadataBuilder_206.Build());
			bindableCache["Windows.UI.Xaml.PathIcon"] = CreateMemoized(() => MetadataBuilder_207.Build());
			bindableCache["Windows.UI.Xaml.IconElement"] = CreateMemoized(() => MetadataBuilder_208.Build());
			bindableCache["Windows.UI.Xaml.ElementStub"] = CreateMemoized(() => MetadataBuilder_209.Build());
			bindableCache["Windows.UI.Xaml.GradientStop"] = CreateMemoized(() => MetadataBuilder_210.Build());
			bindableCache["Windows.UI.Xaml.ImageBrush"] = CreateMemoized(() => MetadataBuilder_211.Build());
			bindableCache["Windows.UI.Xaml.Brush"] = CreateMemoized(() => MetadataBuilder_212.Build());
			bindableCache["Windows.UI.Xaml.ItemsPanelTemplate"] = CreateMemoized(() => MetadataBuilder_213.Build());
			bindableCache["Windows.UI.Xaml.FrameworkTemplate"] = CreateMemoized(() => MetadataBuilder_214.Build());
			bindableCache["Windows.UI.Xaml.LinearGradientBrush"] = CreateMemoized(() => MetadataBuilder_215.Build());
			bindableCache["Windows.UI.Xaml.ResourceDictionary"] = CreateMemoized(() => MetadataBuilder_216.Build());
			bindableCache["Windows.UI.Xaml.SolidColorBrush"] = CreateMemoized(() => MetadataBuilder_217.Build());
			bindableCache["Windows.UI.Xaml.DataTemplate"] = CreateMemoized(() => MetadataBuilder_218.Build());
			bindableCache["Windows.UI.Xaml.VisualState"] = CreateMemoized(() => MetadataBuilder_219.Build());
			bindableCache["Windows.UI.Xaml.VisualStateGroup"] = CreateMemoized(() => MetadataBuilder_220.Build());
			bindableCache["Windows.UI.Xaml.VisualStateManager"] = CreateMemoized(() => MetadataBuilder_221.Build());
			bindableCache["Windows.UI.Xaml.VisualTransition"] = CreateMemoized(() => MetadataBuilder_222.Build());
			bindableCache["Windows.UI.Xaml.ApplicationActivity"] = CreateMemoized(() => MetadataBuilder_223.Build());
			bindableCache["Windows.UI.Xaml.Controls.NativePage"] = CreateMemoized(() => MetadataBuilder_224.Build());
			bindableCache["Windows.UI.Xaml.Navigation.PageStackEntry"] = CreateMemoized(() => MetadataBuilder_225.Build());
			bindableCache["Windows.UI.Xaml.Documents.LineBreak"] = CreateMemoized(() => MetadataBuilder_226.Build());
			bindableCache["Windows.UI.Xaml.Documents.Inline"] = CreateMemoized(() => MetadataBuilder_227.Build());
			bindableCache["Windows.UI.Xaml.Documents.TextElement"] = CreateMemoized(() => MetadataBuilder_228.Build());
			bindableCache["Windows.UI.Xaml.Documents.Run"] = CreateMemoized(() => MetadataBuilder_229.Build());
			bindableCache["Windows.UI.Xaml.Media.CompositeTransform"] = CreateMemoized(() => MetadataBuilder_230.Build());
			bindableCache["Windows.UI.Xaml.Media.Transform"] = CreateMemoized(() => MetadataBuilder_231.Build());
			bindableCache["Windows.UI.Xaml.Media.RectangleGeometry"] = CreateMemoized(() => MetadataBuilder_232.Build());
			bindableCache["Windows.UI.Xaml.Media.RotateTransform"] = CreateMemoized(() => MetadataBuilder_233.Build());
			bindableCache["Windows.UI.Xaml.Media.SkewTransform"] = CreateMemoized(() => MetadataBuilder_234.Build());
			bindableCache["Windows.UI.Xaml.Media.ScaleTransform"] = CreateMemoized(() => MetadataBuilder_235.Build());
			bindableCache["Windows.UI.Xaml.Media.TransformGroup"] = CreateMemoized(() => MetadataBuilder_236.Build());
			bindableCache["Windows.UI.Xaml.Media.TranslateTransform"] = CreateMemoized(() => MetadataBuilder_237.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.BackEase"] = CreateMemoized(() => MetadataBuilder_238.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.EasingFunctionBase"] = CreateMemoized(() => MetadataBuilder_239.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.BounceEase"] = CreateMemoized(() => MetadataBuilder_240.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.CubicEase"] = CreateMemoized(() => MetadataBuilder_241.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.DiscreteDoubleKeyFrame"] = CreateMemoized(() => MetadataBuilder_242.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.DoubleKeyFrame"] = CreateMemoized(() => MetadataBuilder_243.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.DiscreteObjectKeyFrame"] = CreateMemoized(() => MetadataBuilder_244.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.ObjectKeyFrame"] = CreateMemoized(() => MetadataBuilder_245.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.DoubleAnimation"] = CreateMemoized(() => MetadataBuilder_246.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.Timeline"] = CreateMemoized(() => MetadataBuilder_247.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.DoubleAnimationUsingKeyFrames"] = CreateMemoized(() => MetadataBuilder_248.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.EasingDoubleKeyFrame"] = CreateMemoized(() => MetadataBuilder_249.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.ElasticEase"] = CreateMemoized(() => MetadataBuilder_250.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.EntranceThemeTransition"] = CreateMemoized(() => MetadataBuilder_251.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.Transition"] = CreateMemoized(() => MetadataBuilder_252.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.KeySpline"] = CreateMemoized(() => MetadataBuilder_253.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.LinearDoubleKeyFrame"] = CreateMemoized(() => MetadataBuilder_254.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.NavigationTransitionInfo"] = CreateMemoized(() => MetadataBuilder_255.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.ObjectAnimationUsingKeyFrames"] = CreateMemoized(() => MetadataBuilder_256.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.PowerEase"] = CreateMemoized(() => MetadataBuilder_257.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.QuadraticEase"] = CreateMemoized(() => MetadataBuilder_258.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.QuarticEase"] = CreateMemoized(() => MetadataBuilder_259.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.QuinticEase"] = CreateMemoized(() => MetadataBuilder_260.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.RepositionThemeTransition"] = CreateMemoized(() => MetadataBuilder_261.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.SineEase"] = CreateMemoized(() => MetadataBuilder_262.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.SplineDoubleKeyFrame"] = CreateMemoized(() => MetadataBuilder_263.Build());
			bindableCache["Windows.UI.Xaml.Media.Animation.Storyboard"] = CreateMemoized(() => MetadataBuilder_264.Build());
			bindableCache["Windows.UI.Xaml.Data.CollectionViewSource"] = CreateMemoized(() => MetadataBuilder_265.Build());
			bindableCache["Windows.UI.Xaml.Data.Binding"] = CreateMemoized(() => MetadataBuilder_266.Build());
			bindableCache["Windows.UI.Xaml.Data.BindingBase"] = CreateMemoized(() => MetadataBuilder_267.Build());
			bindableCache["Windows.UI.Xaml.Data.TemplateBinding"] = CreateMemoized(() => MetadataBuilder_268.Build());
			bindableCache["Windows.UI.Xaml.Shapes.Ellipse"] = CreateMemoized(() => MetadataBuilder_269.Build());
			bindableCache["Windows.UI.Xaml.Shapes.ArbitraryShapeBase"] = CreateMemoized(() => MetadataBuilder_270.Build());
			bindableCache["Windows.UI.Xaml.Shapes.Shape"] = CreateMemoized(() => MetadataBuilder_271.Build());
			bindableCache["Windows.UI.Xaml.Controls.Control"] = CreateMemoized(() => MetadataBuilder_272.Build());
			bindableCache["Windows.UI.Xaml.Shapes.Polygon"] = CreateMemoized(() => MetadataBuilder_273.Build());
			bindableCache["Windows.UI.Xaml.Shapes.Path"] = CreateMemoized(() => MetadataBuilder_274.Build());
			bindableCache["Windows.UI.Xaml.Shapes.Rectangle"] = CreateMemoized(() => MetadataBuilder_275.Build());
			bindableCache["Windows.UI.Xaml.Shapes.Line"] = CreateMemoized(() => MetadataBuilder_276.Build());
			bindableCache["Windows.UI.Xaml.Controls.PopupBase"] = CreateMemoized(() => MetadataBuilder_277.Build());
			bindableCache["Windows.UI.Xaml.Controls.ComboBox"] = CreateMemoized(() => MetadataBuilder_278.Build());
			bindableCache["Windows.UI.Xaml.Controls.SelectorItem"] = CreateMemoized(() => MetadataBuilder_279.Build());
			bindableCache["Windows.UI.Xaml.Controls.ContentControl"] = CreateMemoized(() => MetadataBuilder_280.Build());
			bindableCache["Windows.UI.Xaml.Controls.ListView"] = CreateMemoized(() => MetadataBuilder_281.Build());
			bindableCache["Windows.UI.Xaml.Controls.GridView"] = CreateMemoized(() => MetadataBuilder_282.Build());
			bindableCache["Windows.UI.Xaml.Controls.HorizontalGridView"] = CreateMemoized(() => MetadataBuilder_283.Build());
			bindableCache["Windows.UI.Xaml.Controls.HorizontalListView"] = CreateMemoized(() => MetadataBuilder_284.Build());
			bindableCache["Windows.UI.Xaml.Controls.ItemsControl"] = CreateMemoized(() => MetadataBuilder_285.Build());
			bindableCache["Windows.UI.Xaml.Controls.DatePickerSelector"] = CreateMemoized(() => MetadataBuilder_286.Build());
			bindableCache["Windows.UI.Xaml.Controls.DatePickerFlyout"] = CreateMemoized(() => MetadataBuilder_287.Build());
			bindableCache["Windows.UI.Xaml.Controls.Flyout"] = CreateMemoized(() => MetadataBuilder_288.Build());
			bindableCache["Windows.UI.Xaml.Controls.FlyoutBase"] = CreateMemoized(() => MetadataBuilder_289.Build());
			bindableCache["Windows.UI.Xaml.Controls.TextBoxView"] = CreateMemoized(() => MetadataBuilder_290.Build());
			bindableCache["Android.Widget.EditText"] = CreateMemoized(() => MetadataBuilder_291.Build());
			bindableCache["Windows.UI.Xaml.Controls.Image"] = CreateMemoized(() => MetadataBuilder_292.Build());
			bindableCache["Windows.UI.Xaml.Controls.ScrollContentPresenter"] = CreateMemoized(() => MetadataBuilder_293.Build());
			bindableCache["Android.Widget.ScrollView"] = CreateMemoized(() => MetadataBuilder_294.Build());
			bindableCache["Android.Widget.FrameLayout"] = CreateMemoized(() => MetadataBuilder_295.Build());
			bindableCache["Windows.UI.Xaml.Controls.InternalHorizontalScrollView"] = CreateMemoized(() => MetadataBuilder_296.Build());
			bindableCache["Android.Widget.HorizontalScrollView"] = CreateMemoized(() => MetadataBuilder_297.Build());
			bindableCache["Windows.UI.Xaml.Controls.NativePagedView"] = CreateMemoized(() => MetadataBuilder_298.Build());
			bindableCache["Android.Support.V4.View.ViewPager"] = CreateMemoized(() => MetadataBuilder_299.Build());
			bindableCache["Windows.UI.Xaml.Controls.ProgressRing"] = CreateMemoized(() => MetadataBuilder_300.Build());
			bindableCache["Windows.UI.Xaml.Controls.TextBox"] = CreateMemoized(() => MetadataBuilder_301.Build());
			bindableCache["Windows.UI.Xaml.Controls.ImplicitTextBlock"] = CreateMemoized(() => MetadataBuilder_302.Build());
			bindableCache["Windows.UI.Xaml.Controls.TextBlock"] = CreateMemoized(() => MetadataBuilder_303.Build());
			bindableCache["Windows.UI.Xaml.Controls.ContentPresenter"] = CreateMemoized(() => MetadataBuilder_304.Build());
			bindableCache["Windows.UI.Xaml.Controls.UserControl"] = CreateMemoized(() => MetadataBuilder_305.Build());
			bindableCache["Windows.UI.Xaml.Controls.FlipView"] = CreateMemoized(() => MetadataBuilder_306.Build());
			bindableCache["Windows.UI.Xaml.Controls.Selector"] = CreateMemoized(() => MetadataBuilder_307.Build());
			bindableCache["Windows.UI.Xaml.Controls.Button"] = CreateMemoized(() => MetadataBuilder_308.Build());
			bindableCache["Windows.UI.Xaml.Controls.ButtonBase"] = CreateMemoized(() => MetadataBuilder_309.Build());
			bindableCache["Windows.UI.Xaml.Controls.ToggleButton"] = CreateMemoized(() => MetadataBuilder_310.Build());
			bindableCache["Windows.UI.Xaml.Controls.CheckBox"] = CreateMemoized(() => MetadataBuilder_311.Build());
			bindableCache["Windows.UI.Xaml.Controls.FlyoutPresenter"] = CreateMemoized(() => MetadataBuilder_312.Build());
			bindableCache["Windows.UI.Xaml.Controls.RadioButton"] = CreateMemoized(() => MetadataBuilder_313.Build());
			bindableCache["Windows.UI.Xaml.Controls.MenuFlyoutItem"] = CreateMemoized(() => MetadataBuilder_314.Build());
			bindableCache["Windows.UI.Xaml.Controls.MenuFlyoutItemBase"] = CreateMemoized(() => MetadataBuilder_315.Build());
			bindableCache["Windows.UI.Xaml.Controls.HyperlinkButton"] = CreateMemoized(() => MetadataBuilder_316.Build());
			bindableCache["Windows.UI.Xaml.Controls.FontIcon"] = CreateMemoized(() => MetadataBuilder_317.Build());
			bindableCache["Windows.UI.Xaml.Controls.DatePicker"] = CreateMemoized(() => MetadataBuilder_318.Build());
			bindableCache["Windows.UI.Xaml.Controls.Frame"] = CreateMemoized(() => MetadataBuilder_319.Build());
			bindableCache["Windows.UI.Xaml.Controls.GridViewHeaderItem"] = CreateMemoized(() => MetadataBuilder_320.Build());
			bindableCache["Windows.UI.Xaml.Controls.ListViewBaseHeaderItem"] = CreateMemoized(() => MetadataBuilder_321.Build());
			bindableCache["Windows.UI.Xaml.Controls.Grid"] = CreateMemoized(() => MetadataBuilder_322.Build());
			bindableCache["Windows.UI.Xaml.Controls.Panel"] = CreateMemoized(() => MetadataBuilder_323.Build());
			bindableCache["Windows.UI.Xaml.Controls.RelativePanel"] = CreateMemoized(() => MetadataBuilder_324.Build());
			bindableCache["Windows.UI.Xaml.Controls.Page"] = CreateMemoized(() => MetadataBuilder_325.Build());
			bindableCache["Windows.UI.Xaml.Controls.PasswordBox"] = CreateMemoized(() => MetadataBuilder_326.Build());
			bindableCache["Windows.UI.Xaml.Controls.SplitView"] = CreateMemoized(() => MetadataBuilder_327.Build());
			bindableCache["Windows.UI.Xaml.Controls.Pivot"] = CreateMemoized(() => MetadataBuilder_328.Build());
			bindableCache["Windows.UI.Xaml.Controls.PivotItem"] = CreateMemoized(() => MetadataBuilder_329.Build());
			bindableCache["Windows.UI.Xaml.Controls.Popup"] = CreateMemoized(() => MetadataBuilder_330.Build());
			bindableCache["Windows.UI.Xaml.Controls.ComboBoxItem"] = CreateMemoized(() => MetadataBuilder_331.Build());
			bindableCache["Windows.UI.Xaml.Controls.Border"] = CreateMemoized(() => MetadataBuilder_332.Build());
			bindableCache["Windows.UI.Xaml.Controls.BindableButtonEx"] = CreateMemoized(() => MetadataBuilder_333.Build());
			bindableCache["Windows.UI.Xaml.Controls.ListViewHeaderItem"] = CreateMemoized(() => MetadataBuilder_334.Build());
			bindableCache["Windows.UI.Xaml.Controls.WrapPanel"] = CreateMemoized(() => MetadataBuilder_335.Build());
			bindableCache["Windows.UI.Xaml.Controls.WebView"] = CreateMemoized(() => MetadataBuilder_336.Build());
			bindableCache["Windows.UI.Xaml.Controls.FlipViewItem"] = CreateMemoized(() => MetadataBuilder_337.Build());
			bindableCache["Windows.UI.Xaml.Controls.SuperpositionPanel"] = CreateMemoized(() => MetadataBuilder_338.Build());
			bindableCache["Windows.UI.Xaml.Controls.StackPanel"] = CreateMemoized(() => MetadataBuilder_339.Build());
			bindableCache["Windows.UI.Xaml.Controls.StarStackPanel"] = CreateMemoized(() => MetadataBuilder_340.Build());
			bindableCache["Windows.UI.Xaml.Controls.ToggleSwitch"] = CreateMemoized(() => MetadataBuilder_341.Build());
			bindableCache["Windows.UI.Xaml.Controls.StarStackPanelWithSeparator"] = CreateMemoized(() => MetadataBuilder_342.Build());
			bindableCache["Windows.UI.Xaml.Controls.ProgressBar"] = CreateMemoized(() => MetadataBuilder_343.Build());
			bindableCache["Windows.UI.Xaml.Controls.RangeBase"] = CreateMemoized(() => MetadataBuilder_344.Build());
			bindableCache["Windows.UI.Xaml.Controls.ListViewItem"] = CreateMemoized(() => MetadataBuilder_345.Build());
			bindableCache["Windows.UI.Xaml.Controls.ScrollViewer"] = CreateMemoized(() => MetadataBuilder_346.Build());
			bindableCache["Windows.UI.Xaml.Controls.GridViewItem"] = CreateMemoized(() => MetadataBuilder_347.Build());
			bindableCache["Windows.UI.Xaml.Controls.ToggleMenuFlyoutItem"] = CreateMemoized(() => MetadataBuilder_348.Build());
			bindableCache["Windows.UI.Xaml.Controls.MenuFlyout"] = CreateMemoized(() => MetadataBuilder_349.Build());
			bindableCache["Windows.UI.Xaml.Controls.ColumnDefinition"] = CreateMemoized(() => MetadataBuilder_350.Build());
			bindableCache["Windows.UI.Xaml.Controls.RowDefinition"] = CreateMemoized(() => MetadataBuilder_351.Build());
			bindableCache["Windows.UI.Xaml.Controls.ControlTemplate"] = CreateMemoized(() => MetadataBuilder_352.Build());
			bindableCache["Windows.UI.Xaml.Controls.Primitives.ListViewItemPresenter"] = CreateMemoized(() => MetadataBuilder_353.Build());
			bindableCache["Windows.UI.Xaml.Controls.Primitives.GridViewItemPresenter"] = CreateMemoized(() => MetadataBuilder_354.Build());
			bindableCache["Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings"] = CreateMemoized(() => MetadataBuilder_355.Build());
			
			_bindableTypeCacheByFullName = bindableCache;
		}
		public void ForceInitialize()
		{
			_bindableTypeCacheByFullName.Values.ForEach(t => (t as TypeBuilderDelegate)());
		}

		public IBindableType GetBindableTypeByFullName(string fullName)
		{
			var m = _bindableTypeCacheByFullName[fullName];
			if (m is TypeBuilderDelegate d)
			{
				return d();
			}

            return null;
		}
		
		public IBindableType GetBindableTypeByType(global::System.Type type)
		{
			var m = _bindableTypeCacheByFullName[type.FullName];
			if (m is TypeBuilderDelegate d)
			{
				return d();
			}

            return null;
		}

		#endregion


	}
}
