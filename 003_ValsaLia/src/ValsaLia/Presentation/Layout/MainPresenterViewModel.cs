/*
 * Exposes a screen's title, whether backward navigation is possible and a hardware-version flag as
 * named properties, each built from a lambda over the view activities controller or the hardware
 * helper.
 */
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using ApplicationFramework.Helpers;
using ValsaLia.Presentation.Activities;

namespace ValsaLia.Presentation.Layout
{
	public class MainPresenterViewModel : ViewModelBase
	{
		/// <summary>
		/// Filled by the Resolve call in the constructor; the Title and HasPrevious lambdas read it
		/// when invoked.
		/// </summary>
		private IViewActivitiesController _viewActivitiesController;

		public MainPresenterViewModel()
		{
			Build(b => b
				.Services(sb => sb.Resolve(out _viewActivitiesController))
				.Properties(pb => pb
					.Attach("Title", () => _viewActivitiesController.ObserveCurrentTitle("MainPresenter"))
					.Attach("HasPrevious", () => _viewActivitiesController.GetAndObserveHasPrevious())
					.Attach("IsJellybeanOrLower", () => HardwareHelper.IsJellybeanOrLower)));
		}
	}
}
