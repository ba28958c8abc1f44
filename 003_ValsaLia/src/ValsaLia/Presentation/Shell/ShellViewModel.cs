/*
 * A shell view model that runs an optional callback on its first load. It also holds a command
 * that opens the diagnostics activity and logs any failure instead of letting it propagate.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using velneNex.Umbrella;
using velneNex.Umbrella.Client.Commands;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Presentation.Light;
using ValsaLia.Presentation.Activities;
using ValsaLia.Presentation.Contracts;
using ValsaLia.Business.Contracts;
using Uno;

namespace ValsaLia.Presentation.Shell
{
	public class ShellViewModel : ViewModelBase
	{
		private readonly Action _onShellReady;

		public ShellViewModel(Action onShellReady = null)
		{
			_onShellReady = onShellReady;

			Build(b => b.Loaded(OnLoaded));
		}

		/// <summary>
		/// The callback runs only when firstLoad is true and a callback was supplied. Later loads,
		/// or a null callback, do nothing.
		/// </summary>
		private async Task OnLoaded(CancellationToken arg, bool firstLoad)
		{
			if (firstLoad)
			{
				if (_onShellReady != null)
				{
					firstLoad = false;
					_onShellReady();
				}
			}
		}

		private ICommand PerformanceCountersCommand
		{
			get
			{
				// The command is obtained from CommandProvider under this property's name, and
				// errors are logged.
				return this.CommandProvider().GetAsync<Unit>(nameof(PerformanceCountersCommand), b => b
					.Execute(async ct =>
					{
						await this.Activities().ShowDiagnostics(ct);
					})
					.Error(e => this.Log().Error("Failed to execute command", e))
				);
			}
		}



		public override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
	}
}
