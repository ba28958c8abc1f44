// Stand-in for the maker's hardware facts (velneNex.Umbrella.Services.Hardware.HardwareHelper), as the view layer reads
// them: whether the device is a handheld (a phone, its screen's smaller side under 600 density-independent pixels).
using System;

namespace velneNex.Umbrella.Services.Hardware
{
	public static class HardwareHelper
	{
		public static bool IsHandheld
		{
			get
			{
				var metrics = Android.App.Application.Context.Resources.DisplayMetrics;
				return Math.Min(metrics.WidthPixels, metrics.HeightPixels) * 160.0 / metrics.Xdpi < 600;
			}
		}
	}
}
