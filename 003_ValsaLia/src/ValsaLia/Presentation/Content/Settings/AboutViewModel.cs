/*
 * Sets the About title and exposes a Version property holding the app build number. The build
 * number comes from the environment service resolved at construction.
 */
using System;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Binding;
using Windows.UI.Xaml.Input;
using ValsaLia.Presentation.Extensions;
using velneNex.Umbrella.Presentation.StructuredContent;
using velneNex.Umbrella.Presentation.StructuredContent.Builders;
using Windows.UI.Xaml;
using velneNex.Umbrella.Presentation.StructuredContent.Fields;
using ApplicationFramework.Messaging;
using Uno.UI;

using Microsoft.Practices.ServiceLocation;
using ApplicationFramework.Contracts;

namespace ValsaLia.Presentation.Content.Settings
{
	[Bindable]
	public class AboutViewModel : ViewModelBase
	{
		IEnvironmentServiceEx _environmentService;
		public AboutViewModel()
		{
			Build(b =>
				ValsaLia.Presentation.Extensions.ViewModelBuilderExtensions.DefineTitle(b, "Title_About")
					.Services(sb=>sb.Resolve(out _environmentService))
					.Properties(pb=> pb
						.Attach<string>("Version", ct=>_environmentService.GetAppBuildNumber(ct), inner=>inner.SubscribeOnGetValue())
					)
			);
		}
	}
}
