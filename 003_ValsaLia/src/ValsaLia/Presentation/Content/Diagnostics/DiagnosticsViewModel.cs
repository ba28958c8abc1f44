/*
 * Diagnostics menu view model that exposes six navigation commands for binding. Each command
 * passes its cancellation token to one navigator method that opens a diagnostic screen.
 */
using velneNex.Umbrella.Presentation.Light;
using ValsaLia.Presentation.Activities;
using velneNex.Umbrella.Logging;
using System.Reactive.Linq;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;

namespace ValsaLia.Presentation.Content.Diagnostics
{
	public class DiagnosticsViewModel : ViewModelBase
	{
		public DiagnosticsViewModel()
		{
			// Each string is the property name under which a command is exposed, so a view must
			// bind to that exact text.
			Build(
				b => b
					.Properties(p => p
                        .AttachNavigationCommand("NavigateToPerformanceCounters", (ct, n) => n.ShowDiagPerformance(ct))
                        .AttachNavigationCommand("NavigateToVideoTest", (ct, n) => n.ShowDiagVideoTest(ct))
                        .AttachNavigationCommand("NavigateToLogging", (ct, n) => n.ShowDiagLogging(ct))
						.AttachNavigationCommand("NavigateToStyleGuideDiagnostics", (ct, n) => n.ShowStyleGuideDiagnostics(ct))
						.AttachNavigationCommand("NavigateToViewActivitesController", (ct, n) => n.ShowDiagnostics_ViewActivitiesController(ct))
						.AttachNavigationCommand("NavigateToViewPool", (ct, n) => n.ShowDiagnostics_ViewPool(ct))
					)
			);
		}
	}
}
