/*
 * Shows a column of buttons, one for each diagnostics tool, each bound to a navigation command
 * found through the DataContext's string indexer. The constructor fills Content directly, with no
 * GetContent to reuse.
 */
using Uno.Extensions;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Views.Content.Diagnostics
{
	/// <summary>
	/// The diagnostics hub (DiagnosticsViewModel): a button for each diagnostics tool.
	/// </summary>
	public sealed class Diagnostics : UserControl
	{
		public Diagnostics()
		{
			Content = new StackPanel()
			{
				Children =
				{
					Tool("btnPerformance", "PERFORMANCE COUNTERS", "[NavigateToPerformanceCounters]"),
					Tool("btnVideoTest", "VIDEO TEST", "[NavigateToVideoTest]"),
					Tool("btnLogging", "LOGGING", "[NavigateToLogging]"),
					Tool("btnStyleGuide", "STYLE GUIDE", "[NavigateToStyleGuideDiagnostics]"),
					Tool("btnViewActivitiesController", "VIEW ACTIVITIES", "[NavigateToViewActivitesController]"),
					Tool("btnViewPool", "VIEW POOL", "[NavigateToViewPool]"),
				}
			};
		}

		/// <summary>
		/// Builds one tool button with a fixed name and label. The command path is passed already
		/// bracketed, for example "[NavigateToLogging]", so it resolves through the indexer.
		/// </summary>
		private static Button Tool(string name, string text, string command)
		{
			return new Button() { Name = name, Content = text }.Apply(c => c.SetBinding("Command", new Binding { Path = new PropertyPath(command) }));
		}
	}
}
