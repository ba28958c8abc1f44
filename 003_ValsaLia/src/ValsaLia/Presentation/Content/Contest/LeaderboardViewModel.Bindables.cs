using System;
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
using ValsaLia.Business.Extensions;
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
	/// Provides bindable helpers for <see cref="LeaderboardViewModel"/> class.
	/// </summary>
	public partial class LeaderboardViewModel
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
		partial void OnLeaderboardChanged(System.EventArgs e);

		/// <summary>
		/// Gets or sets the Leaderboard dynamic property, which provides
		/// an IAsyncValue&lt;ValsaLia.Entities.LeaderboardItem[]&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public velneNex.Umbrella.Presentation.Light.Extensions.IAsyncValueViewModel<ValsaLia.Entities.LeaderboardItem[], ValsaLia.Entities.LeaderboardItem[]> Leaderboard { get { return AsyncValues.GetValue<ValsaLia.Entities.LeaderboardItem[], ValsaLia.Entities.LeaderboardItem[]>("Leaderboard"); } }
	}
}
