/*
 * Turns a transfer item's state stream, after Trim, into a Unit signal that fires each time the
 * item reports the requested TransferState.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Services.Contract.BackgroundTransfer;

namespace ValsaLia.Business.Extensions
{
	public static class BackgroundTransferItemExtensions
	{
		public static IObservable<Unit> GetAndObserveState(this IBackgroundTransferItem backgroundTransferItem, TransferState transferState)
		{
			return backgroundTransferItem
				.GetAndObserveState()
				.Trim()
				.Where(x => x.State == transferState)
				.SelectUnit();
		}
	}
}
