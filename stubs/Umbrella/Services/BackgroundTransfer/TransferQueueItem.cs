// Stand-in for the maker's background transfer contract (velneNex.Umbrella.Services.Contract.BackgroundTransfer):
// the queued download that the background transfer service keeps in the settings between runs.
using System;
using System.Collections.Generic;

namespace velneNex.Umbrella.Services.Contract.BackgroundTransfer
{
	public enum BackgroundTransferPriority
	{
		High,
		Normal,
	}

	public enum TransferPreference
	{
		Mobile,
		Wifi,
	}

	public class TransferQueueItem
	{
		public string Id { get; set; }

		public string SourceUri { get; set; }

		public string DestinationUri { get; set; }

		public string Method { get; set; }

		public IDictionary<string, string> Headers { get; set; }

		public IDictionary<string, string> ExtraData { get; set; }

		public DateTime EnqueueDate { get; set; }

		public DateTime? LastUpdateDate { get; set; }

		public BackgroundTransferPriority Priority { get; set; }

		public TransferPreference TransferPreference { get; set; }
	}
}
