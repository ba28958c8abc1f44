// Stand-in for the maker's view pooling data (velneNex.Umbrella.Views.Activities.ViewPooling): the statistics of
// which screens follow which, that the predictive view pool keeps in the settings between runs.
using System.Collections.Generic;

namespace velneNex.Umbrella.Views.Activities.ViewPooling
{
	public class ActivityData
	{
		public string Activity { get; set; }

		public ulong Score { get; set; }

		public int MaxAliveCount { get; set; }

		public Dictionary<string, ulong> ReachedActivities { get; set; }
	}

	public class ApplicationActivitiesData
	{
		public int Version { get; set; }

		public Dictionary<string, ActivityData[]> Activities { get; set; }
	}
}
