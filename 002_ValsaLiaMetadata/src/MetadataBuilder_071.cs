/*
 * Registers binding metadata for LoggingViewModel. It reuses or creates the BindableType, lets
 * MetadataBuilder_044.Build add to it, and adds an activator only for a fresh type. It then adds
 * five properties. Three are read-write bools, UdpTargetHost is a read-write string, and
 * LogLocation is a read-only string.
 */
using System.Diagnostics.CodeAnalysis;
using Uno.Foundation;
using Uno.Presentation.Binding;
using velneNex.Umbrella.Extensions;

#pragma warning disable 219

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_071
	{
		
		[global::System.CodeDom.Compiler.GeneratedCode("Uno.Presentation.BindingMetadataGenerator", "1.0.0.0")]
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// The 12 equals 7 plus the five properties added below. This follows the same pattern
			// as the other builders.
			var type = parent ?? new BindableType(12, typeof (global::ValsaLia.Presentation.Content.Diagnostics.LoggingViewModel));
			MetadataBuilder_044.Build(type);
            if (parent == null)
                type.AddActivator(()=>new global::ValsaLia.Presentation.Content.Diagnostics.LoggingViewModel () );
			
			// Bool setters hand the incoming object to Maybe and unbox it to bool only inside the
			// callback. A direct (bool) cast, as the string setters use, would throw
			// NullReferenceException on a null value.
			type.AddProperty(
				"IsUdpEnabled",
				typeof (bool),
				(instance, precedence) => { return ((global::ValsaLia.Presentation.Content.Diagnostics.LoggingViewModel)instance).IsUdpEnabled; } ,
				(instance, value, precedence) => { value.Maybe(v => { ((global::ValsaLia.Presentation.Content.Diagnostics.LoggingViewModel)instance).IsUdpEnabled = (bool)v; }); }
			);
			
			type.AddProperty(
				"EnableUdpLogger",
				typeof (bool),
				(instance, precedence) => { return ((global::ValsaLia.Presentation.Content.Diagnostics.LoggingViewModel)instance).EnableUdpLogger; } ,
				(instance, value, precedence) => { value.Maybe(v => { ((global::ValsaLia.Presentation.Content.Diagnostics.LoggingViewModel)instance).EnableUdpLogger = (bool)v; }); }
			);
			
			// A null host passes through as a null string. A non-string value throws
			// InvalidCastException at the cast.
			type.AddProperty(
				"UdpTargetHost",
				typeof (string),
				(instance, precedence) => { return ((global::ValsaLia.Presentation.Content.Diagnostics.LoggingViewModel)instance).UdpTargetHost; } ,
				(instance, value, precedence) => { ((global::ValsaLia.Presentation.Content.Diagnostics.LoggingViewModel)instance).UdpTargetHost = (string)value; }
			);
			
			// A null setter registers LogLocation as get-only for binding, so two-way bindings
			// have no path to write it.
			type.AddProperty(
				"LogLocation",
				typeof (string),
				(instance, precedence) => { return ((global::ValsaLia.Presentation.Content.Diagnostics.LoggingViewModel)instance).LogLocation; } ,
				null
			);
			
			type.AddProperty(
				"EnableFileLogger",
				typeof (bool),
				(instance, precedence) => { return ((global::ValsaLia.Presentation.Content.Diagnostics.LoggingViewModel)instance).EnableFileLogger; } ,
				(instance, value, precedence) => { value.Maybe(v => { ((global::ValsaLia.Presentation.Content.Diagnostics.LoggingViewModel)instance).EnableFileLogger = (bool)v; }); }
			);
			return type;
		}
    }
}

#pragma warning restore 219
