/*
 * Exposes the settings screen's title, read from the view activities controller under
 * "SettingsPresenter", plus a hardware-version flag, as named properties.
 */
using velneNex.Umbrella.Presentation.Activities.ViewActivities;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using ApplicationFramework.Helpers;
using ValsaLia.Presentation.Activities;

namespace ValsaLia.Presentation.Layout
{
	public class SettingsPresenterViewModel : ViewModelBase
	{
		/// <summary>
		/// Filled by Resolve in the constructor; the Title lambda reads it when invoked.
		/// </summary>
		private IViewActivitiesController _viewActivitiesController;

		public SettingsPresenterViewModel()
		{
			Build(b => b
				.Services(sb => sb.Resolve(out _viewActivitiesController))
				.Properties(pb => pb
					.Attach("Title", () => _viewActivitiesController.ObserveCurrentTitle("SettingsPresenter"))
					.Attach("IsJellybeanOrLower", () => HardwareHelper.IsJellybeanOrLower)));
		}
	}
}
