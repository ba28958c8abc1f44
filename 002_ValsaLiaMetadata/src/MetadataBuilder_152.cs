/*
 * Registers three read-only FragmentActivity members on a bindable type after
 * MetadataBuilder_153.Build has run on the same object. It adds a FragmentActivity activator only
 * when no parent object was passed in.
 */
using System;
using System.Diagnostics.CodeAnalysis;
namespace ValsaLia.Metadata
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	internal static class MetadataBuilder_152
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// When MetadataBuilder_151 calls this method, parent is that builder's object, so type
			// 62 and the FragmentActivity class set here go unused.
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(
				type: 62,
				clrClass: typeof(global::Android.Support.V4.App.FragmentActivity)
			);

			// Build base type
			global::ValsaLia.Metadata.MetadataBuilder_153.Build(bindableType);

			// Make sure that no initializers are already assigned
			if (parent == null)
			{
				// Add default activator
				bindableType.AddActivator(() => new global::Android.Support.V4.App.FragmentActivity());
			}

			// Add object properties
			bindableType.AddProperty("LastCustomNonConfigurationInstance", typeof(global::Java.Lang.Object), (instance, precedence) => ((global::Android.Support.V4.App.FragmentActivity)instance).LastCustomNonConfigurationInstance);
			// None of these three entries gets a setter, so bindings can only read them.
			bindableType.AddProperty("SupportFragmentManager", typeof(global::Android.Support.V4.App.FragmentManager), (instance, precedence) => ((global::Android.Support.V4.App.FragmentActivity)instance).SupportFragmentManager);
			bindableType.AddProperty("SupportLoaderManager", typeof(global::Android.Support.V4.App.LoaderManager), (instance, precedence) => ((global::Android.Support.V4.App.FragmentActivity)instance).SupportLoaderManager);

			// Return instance
			return bindableType;
		}
	}
}
