/*
 * Registers binding metadata for PlayViewModel. It reuses the given parent or creates a new type
 * and lets MetadataBuilder_044.Build add to it, then adds three get-only properties. Unlike most
 * builders here, it registers no activator in either case.
 */
using System.Diagnostics.CodeAnalysis;
using Uno.Foundation;
using Uno.Presentation.Binding;

#pragma warning disable 219

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_078
	{
		
		[global::System.CodeDom.Compiler.GeneratedCode("Uno.Presentation.BindingMetadataGenerator", "1.0.0.0")]
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// The 10 equals 7 plus the three properties added below.
			var type = parent ?? new BindableType(10, typeof (global::ValsaLia.Presentation.Content.Contest.PlayViewModel));
			MetadataBuilder_044.Build(type);
			
			type.AddProperty(
				"Campaign",
				typeof (global::ValsaLia.Entities.Campaign),
				(instance, precedence) => { return ((global::ValsaLia.Presentation.Content.Contest.PlayViewModel)instance).Campaign; } ,
				null
			);
			
			// Events is typed as an array of CampaignItemViewModel, whose own metadata comes from
			// MetadataBuilder_077.
			type.AddProperty(
				"Events",
				typeof (global::ValsaLia.Presentation.Content.Contest.CampaignItemViewModel[]),
				(instance, precedence) => { return ((global::ValsaLia.Presentation.Content.Contest.PlayViewModel)instance).Events; } ,
				null
			);
			
			// HasEvents is exposed read-only like the other two properties. Its getter boxes the
			// bool on every read.
			type.AddProperty(
				"HasEvents",
				typeof (bool),
				(instance, precedence) => { return ((global::ValsaLia.Presentation.Content.Contest.PlayViewModel)instance).HasEvents; } ,
				null
			);
			return type;
		}
    }
}

#pragma warning restore 219
