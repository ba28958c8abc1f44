/*
 * Exposes two properties for a style guide screen. Each is read from the resources service using
 * the key that matches the property name.
 */
using velneNex.Umbrella.Presentation.Light;
using ValsaLia.Presentation.Activities;
using Uno.UI;


namespace ValsaLia.Presentation.Content.Diagnostics
{
	public class StyleGuideViewModel : ViewModelBase
    {

        private IResourcesService _resourcesService;

        public StyleGuideViewModel()
		{
			Build(
                b => b
                    .Services(sb => sb.Resolve(out _resourcesService))
                    .Properties(
                        pb => pb
							.Attach("StyleGuideVersion", () => _resourcesService.Get("StyleGuideVersion"))
							.Attach("ProjectVersion", () => _resourcesService.Get("ProjectVersion"))
                    )
			);
        }
    }
}
