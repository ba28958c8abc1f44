/*
 * Registers binding metadata for CampaignItemViewModel. It reuses or creates the BindableType and
 * passes it to MetadataBuilder_044.Build, but it never adds an activator, even for a fresh type.
 * It then adds two get-only properties, Event and LocalStartDate.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Uno.Foundation;
using Uno.Presentation.Binding;

#pragma warning disable 219

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_077
	{
		
		[global::System.CodeDom.Compiler.GeneratedCode("Uno.Presentation.BindingMetadataGenerator", "1.0.0.0")]
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// The 9 equals 7 plus the two properties below.
			var type = parent ?? new BindableType(9, typeof (global::ValsaLia.Presentation.Content.Contest.CampaignItemViewModel));
			MetadataBuilder_044.Build(type);
			
			type.AddProperty(
				"Event",
				typeof (global::ValsaLia.Entities.Event),
				(instance, precedence) => { return ((global::ValsaLia.Presentation.Content.Contest.CampaignItemViewModel)instance).Event; } ,
				null
			);
			
			// The getter returns the DateTime boxed as object. The null setter keeps the property
			// read-only for bindings.
			type.AddProperty(
				"LocalStartDate",
				typeof (global::System.DateTime),
				(instance, precedence) => { return ((global::ValsaLia.Presentation.Content.Contest.CampaignItemViewModel)instance).LocalStartDate; } ,
				null
			);
			return type;
		}
    }
}

#pragma warning restore 219
