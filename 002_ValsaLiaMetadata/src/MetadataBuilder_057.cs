/*
 * Registers binding metadata for CacheViewModel. It reuses the given parent or creates a new
 * BindableType, and passes that same object to MetadataBuilder_044.Build. It adds a constructor
 * activator only when no parent was given, then adds one read-write string property, Message.
 */
using System.Diagnostics.CodeAnalysis;
using Uno.Foundation;
using Uno.Presentation.Binding;

#pragma warning disable 219

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_057
	{
		
		[global::System.CodeDom.Compiler.GeneratedCode("Uno.Presentation.BindingMetadataGenerator", "1.0.0.0")]
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// The 8 here equals 7 plus the one property added below. Across these builders, the
			// first argument matches that same 7-plus-property-count pattern.
			var type = parent ?? new BindableType(8, typeof (global::ValsaLia.Presentation.Diagnostics.CacheViewModel));
			MetadataBuilder_044.Build(type);
            // With a caller-supplied parent the activator is skipped, so the caller's type keeps
            // its own constructor and only gains these members.
            if (parent == null)
                type.AddActivator(()=>new global::ValsaLia.Presentation.Diagnostics.CacheViewModel () );
			
			// The setter casts with (string)value. A null value passes through as a null string,
			// and a non-string object throws InvalidCastException. The precedence argument is
			// ignored by both lambdas.
			type.AddProperty(
				"Message",
				typeof (string),
				(instance, precedence) => { return ((global::ValsaLia.Presentation.Diagnostics.CacheViewModel)instance).Message; } ,
				(instance, value, precedence) => { ((global::ValsaLia.Presentation.Diagnostics.CacheViewModel)instance).Message = (string)value; }
			);
			return type;
		}
    }
}

#pragma warning restore 219
