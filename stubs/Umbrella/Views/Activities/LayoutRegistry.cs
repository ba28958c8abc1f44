// Stand-in for the maker's layout registry (velneNex.Umbrella.Views.Activities.Layouting.LayoutRegistry): which view
// type shows each activity, and in which presenter; the view-activities controller reads it to build and show views.
using System;
using System.Collections.Generic;
using System.Linq;
using velneNex.Umbrella.Views.Services.ViewPresenters;

namespace velneNex.Umbrella.Views.Activities.Layouting
{
	public class LayoutRegistry : ILayoutRegistry
	{
		private readonly Dictionary<string, LayoutingInfos> _layouts = new Dictionary<string, LayoutingInfos>(StringComparer.Ordinal);

		/// <summary>
		/// The activity of that name shows a new (or pooled) TView in the presenter; a later registration of the name
		/// replaces the earlier one.
		/// </summary>
		public LayoutRegistry RegisterPage<TView>(IViewPresenter presenter, string activityName)
			where TView : class
		{
			if (activityName == null)
			{
				throw new ArgumentNullException(nameof(activityName));
			}
			lock (_layouts)
			{
				_layouts[activityName] = new LayoutingInfos(activityName, typeof(TView), presenter);
			}
			return this;
		}

		public LayoutingInfos GetLayoutingInfos(string activityName)
		{
			lock (_layouts)
			{
				return activityName != null && _layouts.TryGetValue(activityName, out var infos) ? infos : null;
			}
		}

		public IEnumerable<LayoutingInfos> Layouts
		{
			get
			{
				lock (_layouts)
				{
					return _layouts.Values.ToArray();
				}
			}
		}
	}
}
