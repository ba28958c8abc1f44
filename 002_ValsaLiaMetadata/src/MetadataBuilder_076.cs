/*
 * Builds binding metadata for TriviaSettingsViewModel with no members of its own. It takes the
 * parent or a new BindableType, runs MetadataBuilder_044.Build against it, and adds a
 * parameterless activator only when called with a null parent.
 */
using System.Diagnostics.CodeAnalysis;
using Uno.Foundation;
using Uno.Presentation.Binding;

#pragma warning disable 219

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_076
	{
		
		[global::System.CodeDom.Compiler.GeneratedCode("Uno.Presentation.BindingMetadataGenerator", "1.0.0.0")]
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new BindableType(7, typeof (global::ValsaLia.Presentation.Content.Diagnostics.TriviaSettingsViewModel));
			MetadataBuilder_044.Build(type);
            if (parent == null)
                type.AddActivator(()=>new global::ValsaLia.Presentation.Content.Diagnostics.TriviaSettingsViewModel () );
			return type;
		}
    }
}

#pragma warning restore 219
