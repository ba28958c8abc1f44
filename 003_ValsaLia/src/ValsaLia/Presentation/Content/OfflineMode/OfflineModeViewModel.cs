/*
 * Gives the offline screen a RefreshConnection command. It stops the current activity only when
 * the network is reported available and the activity is still active. Otherwise it does nothing.
 */
using ApplicationFramework.Contracts;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Uno.UI;
using velneNex.Umbrella.Presentation.Light;
using velneNex.Umbrella.Presentation.Light.Extensions.DynamicProperties;
using velneNex.Umbrella.Extensions;
using System;
using System.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using ValsaLia.Presentation.Extensions;
using velneNex.Umbrella.Binding;
using System.Threading;
using velneNex.Umbrella.Services.Messaging;
using velneNex.Umbrella.Services.Contract.ApplicationState;

namespace ValsaLia.Presentation.Content.OfflineMode
{
	[Bindable]
	public class OfflineModeViewModel : ViewModelBase
	{
		IApplicationStateService _applicationStateService;

		public OfflineModeViewModel()
		{
			Build(b =>
				b.Services(sb =>
					sb.Resolve(out _applicationStateService)
				)
					.Properties(pb => pb
						.AttachUserCommand("RefreshConnection", (ct)=>RefreshConnection(ct))
					)
			);
		}

		async Task RefreshConnection(CancellationToken ct)
		{
			// The && short-circuits, so activity state is read only after the network check
			// passes. FirstAsync takes the current value of the observed active flag.
			if (await _applicationStateService.GetNetworkIsAvailable(ct)
                && await this.GetAndObserveIsActivityActive().FirstAsync(ct))
			{
				await GetActivity().Stop(ct);
			}
		}
	}
}
