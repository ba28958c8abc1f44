/*
 * Registers binding metadata for PerformanceViewModel. It reuses or creates the BindableType and
 * lets MetadataBuilder_044.Build add to it. It adds a constructor activator only for a fresh type,
 * then registers two read-write properties: a CounterReport array, Events, and a bool, IsEnabled.
 */
using System.Diagnostics.CodeAnalysis;
using Uno.Foundation;
using Uno.Presentation.Binding;
using velneNex.Umbrella.Extensions;

#pragma warning disable 219

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_073
	{
		
		[global::System.CodeDom.Compiler.GeneratedCode("Uno.Presentation.BindingMetadataGenerator", "1.0.0.0")]
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// The 9 equals 7 plus the two properties registered below.
			var type = parent ?? new BindableType(9, typeof (global::ValsaLia.Presentation.Content.Diagnostics.PerformanceViewModel));
			MetadataBuilder_044.Build(type);
            if (parent == null)
                type.AddActivator(()=>new global::ValsaLia.Presentation.Content.Diagnostics.PerformanceViewModel () );
			
			// The setter casts straight to CounterReport[]. Null passes through and replaces the
			// array, while any other object type throws InvalidCastException.
			type.AddProperty(
				"Events",
				typeof (global::velneNex.Umbrella.Services.Contract.Diagnostics.CounterReport[]),
				(instance, precedence) => { return ((global::ValsaLia.Presentation.Content.Diagnostics.PerformanceViewModel)instance).Events; } ,
				(instance, value, precedence) => { ((global::ValsaLia.Presentation.Content.Diagnostics.PerformanceViewModel)instance).Events = (global::velneNex.Umbrella.Services.Contract.Diagnostics.CounterReport[])value; }
			);
			
			// The unbox to bool happens inside the Maybe callback, so a null value is never cast
			// directly here.
			type.AddProperty(
				"IsEnabled",
				typeof (bool),
				(instance, precedence) => { return ((global::ValsaLia.Presentation.Content.Diagnostics.PerformanceViewModel)instance).IsEnabled; } ,
				(instance, value, precedence) => { value.Maybe(v => { ((global::ValsaLia.Presentation.Content.Diagnostics.PerformanceViewModel)instance).IsEnabled = (bool)v; }); }
			);
			return type;
		}
    }
}

#pragma warning restore 219
