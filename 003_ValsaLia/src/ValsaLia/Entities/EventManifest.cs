/*
 * An immutable, bindable event manifest holding messages, an activation call to action and the
 * polls. Its setters are internal, and the attribute names the serialization namespace allowed to
 * write them.
 */
using velneNex.Umbrella;
using velneNex.Umbrella.Binding;
using System;

namespace ValsaLia.Entities
{
	[Bindable]
	[Immutable]
	[InternalsWriteableFrom("ValsaLia.Support.Serialization")]
	public class EventManifest
	{
		public string EventId { get; internal set; }

		public string MainMsg { get; internal set; }

		public string ActivationMsg { get; internal set; }

		public string ActivationCta { get; internal set; }

		public Uri ActivationCtaUrl { get; internal set; }

		public Poll[] Polls { get; internal set; }
	}
}
