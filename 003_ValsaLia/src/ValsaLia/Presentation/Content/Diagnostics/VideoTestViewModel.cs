/*
 * Gives the video test screen a named view model that registers no properties or commands.
 */
using velneNex.Umbrella.Presentation.Light;
using ValsaLia.Presentation.Activities;
using velneNex.Umbrella.Logging;
using System.Reactive.Linq;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;

namespace ValsaLia.Presentation.Content.Diagnostics
{
	public class VideoTestViewModel : ViewModelBase
	{
		public VideoTestViewModel()
		{
			// The empty Properties call returns the builder unchanged.
			Build(
				b => b.Name("video test")
					.Properties(pb => pb)
			);
		}
	}
}
