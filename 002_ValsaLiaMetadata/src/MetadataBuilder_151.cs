/*
 * Registers the BaseActivity members on a bindable type after MetadataBuilder_152.Build has run on
 * the same object. It adds a BaseActivity activator only when this builder created the object
 * itself. Each getter and setter ignores its precedence argument and casts the instance to
 * BaseActivity, so the same lambdas also work for a derived activity whose builder passes its own
 * object down.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using velneNex.Umbrella.Extensions;
namespace ValsaLia.Metadata
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	internal static class MetadataBuilder_151
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// The base builder is called before any property is added here, so members of the base
			// classes are registered ahead of the BaseActivity ones.
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(
				type: 70,
				clrClass: typeof(global::Uno.UI.BaseActivity)
			);

			// Build base type
			global::ValsaLia.Metadata.MetadataBuilder_152.Build(bindableType);

			// Make sure that no initializers are already assigned
			if (parent == null)
			{
				// Add default activator
				bindableType.AddActivator(() => new global::Uno.UI.BaseActivity());
			}

			// Add object properties
			bindableType.AddProperty("IsBinderInitialized", typeof(global::System.Boolean), (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).IsBinderInitialized);
			// Dispatcher, like IsBinderInitialized and ContentView, is registered with only a
			// getter, so bindings can read it but cannot assign it.
			bindableType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).Dispatcher);
			bindableType.AddProperty("DataContext", typeof(global::System.Object), (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).DataContext, (instance, value, precedence) => ((global::Uno.UI.BaseActivity)instance).DataContext = value);
			bindableType.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement), (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).TemplatedParent, (instance, value, precedence) => ((global::Uno.UI.BaseActivity)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value);
			// The boolean setters pass the boxed value to Maybe and cast only inside its callback.
			// The reference-typed setters above cast and assign directly instead.
			bindableType.AddProperty("PropagateDataContext", typeof(global::System.Boolean), (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).PropagateDataContext, (instance, value, precedence) => { value.Maybe(v => ((global::Uno.UI.BaseActivity)instance).PropagateDataContext = (global::System.Boolean)v); });
			bindableType.AddProperty("PropagateTemplatedParent", typeof(global::System.Boolean), (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).PropagateTemplatedParent, (instance, value, precedence) => { value.Maybe(v => ((global::Uno.UI.BaseActivity)instance).PropagateTemplatedParent = (global::System.Boolean)v); });
			// ActivityTracker holds a factory delegate, not a tracker, so an assigned value must
			// be a Func of IActivityTracker or the cast throws.
			bindableType.AddProperty("ActivityTracker", typeof(global::System.Func<global::Umbrella.Services.Android.Navigation.IActivityTracker>), (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).ActivityTracker, (instance, value, precedence) => ((global::Uno.UI.BaseActivity)instance).ActivityTracker = (global::System.Func<global::Umbrella.Services.Android.Navigation.IActivityTracker>)value);
			bindableType.AddProperty("ContentView", typeof(global::Android.Views.View), (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).ContentView);

			// Return instance
			return bindableType;
		}
	}
}
