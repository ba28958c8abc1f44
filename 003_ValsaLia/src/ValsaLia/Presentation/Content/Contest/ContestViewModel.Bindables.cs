using System;
using velneNex.Umbrella.Services.Contract.ApplicationState;
using velneNex.Umbrella.Services.Contract.Settings;
using velneNex.Umbrella.Utilities.Tasks.Browser;
using System.Reactive;
using System.Reactive.Subjects;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions;
using ValsaLia.Entities;
using static ValsaLia.Client.Constants;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using velneNex.Umbrella.Web.Query;
using velneNex.Umbrella.Web.Query.Cache;
using ValsaLia.Business.Contracts;
using ValsaLia.Presentation.Contracts;
using velneNex.Umbrella.Extensions;
using ValsaLia.Presentation.Extensions;
using System.Collections.Immutable;
using ValsaLia.Business.Extensions;
using Uno.Extensions;
#if XAMARIN_IOS_UNIFIED
using Foundation;
#endif
#if XAMARIN_ANDROID
using Android.Content;
#endif
#if WINDOWS_PHONE
using NativeDateTime = System.DateTime;
#else
using NativeDateTime = System.DateTimeOffset;
#endif


namespace ValsaLia.Presentation.Content.Contest
{
	/// <summary>
	/// Provides bindable helpers for <see cref="ContestViewModel"/> class.
	/// </summary>
	public partial class ContestViewModel
	{
		/// <summary>
		/// DynamicProperty property changed callbacks
		/// </summary>
		partial void DynamicPropertyValueChanged(string propertyName);


		/// <summary>
		/// Gets or sets CampaignsService. 
		/// </summary>
		public ValsaLia.Business.Contracts.ICampaignsService CampaignsService
		{
			get { return _campaignsService; }
			set { SetDynamicPropertyValue("CampaignsService", value); }
		}

		/// <summary>
		/// Gets or sets ContestService. 
		/// </summary>
		public ValsaLia.Business.Contracts.IContestService ContestService
		{
			get { return _contestService; }
			set { SetDynamicPropertyValue("ContestService", value); }
		}

		/// <summary>
		/// Gets or sets ContestSequenceService. 
		/// </summary>
		public ValsaLia.Presentation.Contracts.IContestSequenceService ContestSequenceService
		{
			get { return _contestSequenceService; }
			set { SetDynamicPropertyValue("ContestSequenceService", value); }
		}

		/// <summary>
		/// Gets or sets ApplicationStateService. 
		/// </summary>
		public velneNex.Umbrella.Services.Contract.ApplicationState.IApplicationStateService ApplicationStateService
		{
			get { return _applicationStateService; }
			set { SetDynamicPropertyValue("ApplicationStateService", value); }
		}

		/// <summary>
		/// Gets or sets SettingsService. 
		/// </summary>
		public velneNex.Umbrella.Services.Contract.Settings.ISettingsService<string> SettingsService
		{
			get { return _settingsService; }
			set { SetDynamicPropertyValue("SettingsService", value); }
		}

		/// <summary>
		/// Gets or sets DemoService. 
		/// </summary>
		public ValsaLia.Business.Contracts.IDemoService DemoService
		{
			get { return _demoService; }
			set { SetDynamicPropertyValue("DemoService", value); }
		}

		/// <summary>
		/// Gets or sets SchedulerProvider. 
		/// </summary>
		public ValsaLia.Business.Contracts.ISchedulerProvider SchedulerProvider
		{
			get { return _schedulerProvider; }
			set { SetDynamicPropertyValue("SchedulerProvider", value); }
		}

		/// <summary>
		/// Gets or sets Browser. 
		/// </summary>
		public velneNex.Umbrella.Utilities.Tasks.Browser.IBrowser Browser
		{
			get { return _browser; }
			set { SetDynamicPropertyValue("Browser", value); }
		}
		partial void OnCurrentContestChanged(System.EventArgs e);

		/// <summary>
		/// Gets or sets the CurrentContest dynamic property, which provides
		/// an IAsyncValue&lt;PlayViewModel&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public velneNex.Umbrella.Presentation.Light.Extensions.IAsyncValueViewModel<PlayViewModel, PlayViewModel> CurrentContest { get { return AsyncValues.GetValue<PlayViewModel, PlayViewModel>("CurrentContest"); } }

		partial void OnPreviousContestChanged(System.EventArgs e);

		/// <summary>
		/// Gets or sets the PreviousContest dynamic property, which provides
		/// an IAsyncValue&lt;PreviousContestViewModel&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public velneNex.Umbrella.Presentation.Light.Extensions.IAsyncValueViewModel<PreviousContestViewModel, PreviousContestViewModel> PreviousContest { get { return AsyncValues.GetValue<PreviousContestViewModel, PreviousContestViewModel>("PreviousContest"); } }

		partial void OnCampaignRewardChanged(System.EventArgs e);
		partial void OnMainContestSelectedChanged(bool previousValue);

		/// <summary>
		/// Gets or sets the command invoked when the ShowCluesAsync method is invoked.
		/// </summary>
		public System.Windows.Input.ICommand ShowCluesCommand { get { return this.GetProperty<velneNex.Umbrella.Presentation.Light.IDynamicCommand>("ShowClues"); } }
		partial void OnShowCluesCommandChanged(System.EventArgs e);
	}
}
