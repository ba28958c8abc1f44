/* WARNING: generated file - DO NOT MODIFY / WILL BE OVERWRITTEN
 */

using System;
using Uno.Presentation.Binding;
using Uno.Presentation.Metadata;
using Uno.Presentation.Common;
using System.Linq.Dynamic;
using Uno.Presentation;
using Uno.Collections;
using Uno.Disposables;
using System.Reactive.Linq;
using System.Reactive;
using System.Windows.Markup;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Uno.Extensions.Specialized;
using Uno.UI.Extensions;
using Uno.Extensions;
using Uno.Mvvm.Converters;
using velneNex.Umbrella.Extensions;
using velneNex.Umbrella.Collections;
using velneNex.Umbrella.Services.Messages;

using ValsaLia.Entities;
using ValsaLia.ViewModels;
using ValsaLia.Services;
using ValsaLia.Helpers;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_088
	{
		/// <summary>
		/// Build returns a type description for Campaign. With no parent, it creates a new
		/// BindableType and registers a parameterless activator, then adds six property accessors.
		/// With a parent, it adds the same six accessors to that type and leaves its activator
		/// alone.
		/// </summary>
		internal static IBindableType Build(BindableType parent = null)
		{
			// The first constructor argument equals the number of AddProperty calls below, six
			// here; the precedence argument passed to every getter and setter in this method is
			// ignored.
			var type = parent ?? new BindableType(6, typeof(global::ValsaLia.Entities.Campaign));

			if (parent == null)
			{
				// The activator is added only when this call created the type, so a parent passed
				// in keeps whatever activator it already has.
				type.AddActivator(() => new global::ValsaLia.Entities.Campaign());
			}

			// String and other reference-type setters cast the boxed value directly, so null is
			// stored as is and clears the property, while a value of another type throws
			// InvalidCastException.
			type.AddProperty("Id", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Campaign)instance).Id;
				},
				(instance, value, precedence) =>
				{
					((global::ValsaLia.Entities.Campaign)instance).Id = (global::System.String)value;
				});

			type.AddProperty("Name", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Campaign)instance).Name;
				},
				(instance, value, precedence) =>
				{
					((global::ValsaLia.Entities.Campaign)instance).Name = (global::System.String)value;
				});

			type.AddProperty("Reward", typeof(global::System.Decimal),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Campaign)instance).Reward;
				},
				(instance, value, precedence) =>
				{
					// Value-type setters run the assignment inside Maybe instead of assigning
					// directly; the unboxing cast needs the exact type, so a boxed 5m works but a
					// boxed int 5 throws InvalidCastException.
					value.Maybe(v => ((global::ValsaLia.Entities.Campaign)instance).Reward = (global::System.Decimal)v);
				});

			type.AddProperty("StartDate", typeof(global::System.DateTimeOffset),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Campaign)instance).StartDate;
				},
				(instance, value, precedence) =>
				{
					// Same pattern as Reward: StartDate is set through Maybe, and only a boxed
					// DateTimeOffset unboxes, not a DateTime.
					value.Maybe(v => ((global::ValsaLia.Entities.Campaign)instance).StartDate = (global::System.DateTimeOffset)v);
				});

			type.AddProperty("EndDate", typeof(global::System.DateTimeOffset),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Campaign)instance).EndDate;
				},
				(instance, value, precedence) =>
				{
					// EndDate follows StartDate exactly; nothing here checks that EndDate falls
					// after StartDate.
					value.Maybe(v => ((global::ValsaLia.Entities.Campaign)instance).EndDate = (global::System.DateTimeOffset)v);
				});

			// The setter accepts an Event[] or null and stores that array reference; any other
			// object, such as a List of Event, fails the cast.
			type.AddProperty("Events", typeof(global::ValsaLia.Entities.Event[]),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Campaign)instance).Events;
				},
				(instance, value, precedence) =>
				{
					((global::ValsaLia.Entities.Campaign)instance).Events = (global::ValsaLia.Entities.Event[])value;
				});

			// The same instance is returned whether it was created here or passed in as parent.
			return type;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_089
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			// Thirteen matches the thirteen properties registered below, including the read-only
			// EventUrl.
			var type = parent ?? new BindableType(13, typeof(global::ValsaLia.Entities.Event));

			if (parent == null)
			{
				// As in the Campaign builder, a supplied parent gets no activator from this
				// method.
				type.AddActivator(() => new global::ValsaLia.Entities.Event());
			}

			type.AddProperty("Id", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Event)instance).Id;
				},
				(instance, value, precedence) =>
				{
					((global::ValsaLia.Entities.Event)instance).Id = (global::System.String)value;
				});

			type.AddProperty("CampaignId", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Event)instance).CampaignId;
				},
				(instance, value, precedence) =>
				{
					((global::ValsaLia.Entities.Event)instance).CampaignId = (global::System.String)value;
				});

			type.AddProperty("SponsorName", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Event)instance).SponsorName;
				},
				(instance, value, precedence) =>
				{
					((global::ValsaLia.Entities.Event)instance).SponsorName = (global::System.String)value;
				});

			type.AddProperty("SponsorDescription", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Event)instance).SponsorDescription;
				},
				(instance, value, precedence) =>
				{
					((global::ValsaLia.Entities.Event)instance).SponsorDescription = (global::System.String)value;
				});

			// Uri setters cast directly like the string ones, so a string holding an address is
			// rejected; it must already be a Uri or null.
			type.AddProperty("SponsorBannerUri", typeof(global::System.Uri),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Event)instance).SponsorBannerUri;
				},
				(instance, value, precedence) =>
				{
					((global::ValsaLia.Entities.Event)instance).SponsorBannerUri = (global::System.Uri)value;
				});

			type.AddProperty("SponsorLogoUri", typeof(global::System.Uri),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Event)instance).SponsorLogoUri;
				},
				(instance, value, precedence) =>
				{
					((global::ValsaLia.Entities.Event)instance).SponsorLogoUri = (global::System.Uri)value;
				});

			type.AddProperty("PublishAt", typeof(global::System.DateTimeOffset),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Event)instance).PublishAt;
				},
				(instance, value, precedence) =>
				{
					// PublishAt, PublishKeyAt and ScheduleDate share the Maybe-wrapped setter used
					// for value types, each requiring a boxed DateTimeOffset.
					value.Maybe(v => ((global::ValsaLia.Entities.Event)instance).PublishAt = (global::System.DateTimeOffset)v);
				});

			type.AddProperty("PublishKeyAt", typeof(global::System.DateTimeOffset),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Event)instance).PublishKeyAt;
				},
				(instance, value, precedence) =>
				{
					value.Maybe(v => ((global::ValsaLia.Entities.Event)instance).PublishKeyAt = (global::System.DateTimeOffset)v);
				});

			type.AddProperty("ScheduleDate", typeof(global::System.DateTimeOffset),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Event)instance).ScheduleDate;
				},
				(instance, value, precedence) =>
				{
					value.Maybe(v => ((global::ValsaLia.Entities.Event)instance).ScheduleDate = (global::System.DateTimeOffset)v);
				});

			type.AddProperty("EventUri", typeof(global::System.Uri),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Event)instance).EventUri;
				},
				(instance, value, precedence) =>
				{
					((global::ValsaLia.Entities.Event)instance).EventUri = (global::System.Uri)value;
				});

			// A null setter makes EventUrl readable but not writable through this binding type;
			// only EventUri can be assigned.
			type.AddProperty("EventUrl", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Event)instance).EventUrl;
				},
				null);

			type.AddProperty("KeyId", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Event)instance).KeyId;
				},
				(instance, value, precedence) =>
				{
					((global::ValsaLia.Entities.Event)instance).KeyId = (global::System.String)value;
				});

			// The getter boxes the bool on each read, and the setter unboxes only a boxed Boolean,
			// so a string "true" throws.
			type.AddProperty("HasSponsorLogo", typeof(global::System.Boolean),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Event)instance).HasSponsorLogo;
				},
				(instance, value, precedence) =>
				{
					value.Maybe(v => ((global::ValsaLia.Entities.Event)instance).HasSponsorLogo = (global::System.Boolean)v);
				});

			// Returns the type with all thirteen accessors attached.
			return type;
		}
	}
}
namespace ValsaLia.Metadata
{
	/// <summary>
	/// Registers EventManifest with an activator but with every property read-only, so binding can
	/// create an instance yet cannot fill any of its six properties through these accessors.
	/// </summary>
	internal static class MetadataBuilder_090
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			// Six equals the six read-only properties added below.
			var type = parent ?? new BindableType(6, typeof(global::ValsaLia.Entities.EventManifest));

			if (parent == null)
			{
				type.AddActivator(() => new global::ValsaLia.Entities.EventManifest());
			}

			type.AddProperty("EventId", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.EventManifest)instance).EventId;
				},
				null);

			type.AddProperty("MainMsg", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.EventManifest)instance).MainMsg;
				},
				null);

			type.AddProperty("ActivationMsg", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.EventManifest)instance).ActivationMsg;
				},
				null);

			type.AddProperty("ActivationCta", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.EventManifest)instance).ActivationCta;
				},
				null);

			type.AddProperty("ActivationCtaUrl", typeof(global::System.Uri),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.EventManifest)instance).ActivationCtaUrl;
				},
				null);

			// Polls is exposed as a Poll[] reference for reading only; binding code cannot replace
			// the array through this entry.
			type.AddProperty("Polls", typeof(global::ValsaLia.Entities.Poll[]),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.EventManifest)instance).Polls;
				},
				null);

			return type;
		}
	}
}
namespace ValsaLia.Metadata
{
	/// <summary>
	/// Registers Poll with an activator and nine read-only properties; none of them can be set
	/// through binding.
	/// </summary>
	internal static class MetadataBuilder_091
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(9, typeof(global::ValsaLia.Entities.Poll));

			if (parent == null)
			{
				type.AddActivator(() => new global::ValsaLia.Entities.Poll());
			}

			type.AddProperty("EventId", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Poll)instance).EventId;
				},
				null);

			// PollId is an Int32, so each read returns a newly boxed integer.
			type.AddProperty("PollId", typeof(global::System.Int32),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Poll)instance).PollId;
				},
				null);

			// The five answer texts are registered as separate properties ChoiceA to ChoiceE
			// rather than as one collection.
			type.AddProperty("ChoiceA", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Poll)instance).ChoiceA;
				},
				null);

			type.AddProperty("ChoiceB", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Poll)instance).ChoiceB;
				},
				null);

			type.AddProperty("ChoiceC", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Poll)instance).ChoiceC;
				},
				null);

			type.AddProperty("ChoiceD", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Poll)instance).ChoiceD;
				},
				null);

			type.AddProperty("ChoiceE", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Poll)instance).ChoiceE;
				},
				null);

			// CreatedAt is read-only here, even though the Campaign and Event date properties are
			// writable.
			type.AddProperty("CreatedAt", typeof(global::System.DateTimeOffset),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Poll)instance).CreatedAt;
				},
				null);

			type.AddProperty("Question", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Poll)instance).Question;
				},
				null);

			return type;
		}
	}
}
namespace ValsaLia.Metadata
{
	/// <summary>
	/// Unlike the first four builders, this one never registers an activator, even without a
	/// parent, so the type cannot be instantiated through this metadata.
	/// </summary>
	internal static class MetadataBuilder_092
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			// Four matches the four read-only properties registered below.
			var type = parent ?? new BindableType(4, typeof(global::ValsaLia.Entities.Contest.ContestEntry));

			// The getter boxes a Nullable of DateTimeOffset, so a missing value arrives as null
			// and a present one arrives as a plain boxed DateTimeOffset, not as a Nullable.
			type.AddProperty("StartDate", typeof(global::System.Nullable<global::System.DateTimeOffset>),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Contest.ContestEntry)instance).StartDate;
				},
				null);

			type.AddProperty("CampaignId", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Contest.ContestEntry)instance).CampaignId;
				},
				null);

			// Event is returned as the referenced Event object itself; its own members are
			// described by the Event builder above.
			type.AddProperty("Event", typeof(global::ValsaLia.Entities.Event),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Contest.ContestEntry)instance).Event;
				},
				null);

			// Round is an Int32 read-only property, boxed on each read.
			type.AddProperty("Round", typeof(global::System.Int32),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Contest.ContestEntry)instance).Round;
				},
				null);

			return type;
		}
	}
}
namespace ValsaLia.Metadata
{
	/// <summary>
	/// Registers ContestAnswer with two read-only properties and, as with ContestEntry, no
	/// activator.
	/// </summary>
	internal static class MetadataBuilder_093
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(2, typeof(global::ValsaLia.Entities.Contest.ContestAnswer));

			type.AddProperty("Label", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Contest.ContestAnswer)instance).Label;
				},
				null);

			// The getter returns Choice typed as PollAnswerChoice and boxes it if it is a value
			// type.
			type.AddProperty("Choice", typeof(global::ValsaLia.Entities.PollAnswerChoice),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Contest.ContestAnswer)instance).Choice;
				},
				null);

			return type;
		}
	}
}
namespace ValsaLia.Metadata
{
	/// <summary>
	/// Registers ContestPostroll with three read-only properties and no activator, in either the
	/// new-type or parent case.
	/// </summary>
	internal static class MetadataBuilder_094
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(3, typeof(global::ValsaLia.Entities.Contest.ContestPostroll));

			type.AddProperty("Event", typeof(global::ValsaLia.Entities.Event),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Contest.ContestPostroll)instance).Event;
				},
				null);

			type.AddProperty("Message", typeof(global::System.String),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Contest.ContestPostroll)instance).Message;
				},
				null);

			// Url is a read-only Uri, so binding can show it but cannot change it.
			type.AddProperty("Url", typeof(global::System.Uri),
				(instance, precedence) =>
				{
					return ((global::ValsaLia.Entities.Contest.ContestPostroll)instance).Url;
				},
				null);

			// Returns the type; when a parent was given, it now holds these three accessors in
			// addition to its own.
			return type;
		}
	}
}
