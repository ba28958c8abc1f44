/*
 * Shows performance counter reports and toggles counter collection through an
 * IPerformanceCountersService obtained from a resolved factory. On load it copies the service's
 * enabled flag and builds a first report. The Reset and Refresh commands run service work on the
 * default scheduler and await it with the command's cancellation token.
 */
using velneNex.Umbrella.Presentation.Light;
using ValsaLia.Presentation.Activities;
using velneNex.Umbrella.Logging;
using System.Reactive.Linq;
using velneNex.Umbrella.Extensions;
using System;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Services.Contract.Diagnostics;
using velneNex.Umbrella;
using System.Threading;
using System.Threading.Tasks;
using System.Reactive.Threading.Tasks;
using velneNex.Umbrella.Concurrency;

namespace ValsaLia.Presentation.Content.Diagnostics
{
	public class PerformanceViewModel : ViewModelBase
	{
		private Func<IPerformanceCountersService> _perfService;

		public PerformanceViewModel()
		{
			Build(
				b => b.Name("performance")
					.Services(sb => sb.Resolve(out _perfService))
					.Loaded(OnLoaded)
					.Properties(pb => pb
						.AttachUserCommand(nameof(Reset), Reset)
						.AttachUserCommand(nameof(Refresh), Refresh)
					)
			);
		}

		private async Task OnLoaded(CancellationToken arg)
		{
			// Assigning through the property setter writes the same value back to the service.
			IsEnabled = _perfService().IsEnabled;
			InnerRefresh();
		}

		private async Task Reset(CancellationToken ct)
		{
			await AsyncValue.DeferredStart(() =>
			{
				_perfService().Reset();
			}, Schedulers.Default).ToTask(ct);
		}

		private async Task Refresh(CancellationToken ct)
		{
			// Refresh reuses InnerRefresh, so Events is replaced with a new report array rather
			// than updated in place.
			await AsyncValue.DeferredStart(InnerRefresh, Schedulers.Default).ToTask(ct);
		}

		private void InnerRefresh()
		{
			Events = _perfService().GenerateReport();
		}

		public CounterReport[] Events
		{
			get { return GetValue<CounterReport[]>(); }
			set { SetValue(value); }
		}

		public bool IsEnabled
		{
			get { return GetValue<bool>(); }
			set
			{
				// The value is stored before it is forwarded, so every assignment, including the
				// one in OnLoaded, reaches the service.
				SetValue(value);
				_perfService().IsEnabled = value;
			}
		}
	}
}
