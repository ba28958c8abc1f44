/*
 * Registers the Activity members after MetadataBuilder_154.Build has run on the same object, and
 * adds an Activity activator only when this builder created the object. Every getter reads the
 * property from the instance cast to Activity. The nine writable entries also get setters: five
 * reference-typed ones cast and assign directly. The boolean, enum and Color setters pass the
 * boxed value through Maybe and cast inside its callback. Every lambda receives precedence but
 * none reads it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using velneNex.Umbrella.Extensions;
namespace ValsaLia.Metadata
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	internal static class MetadataBuilder_153
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// Type 59 and the Activity class apply only when Build is called without a parent.
			// When MetadataBuilder_152 calls it, the incoming object keeps the values its creator
			// gave it.
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(
				type: 59,
				clrClass: typeof(global::Android.App.Activity)
			);

			// Build base type
			global::ValsaLia.Metadata.MetadataBuilder_154.Build(bindableType);

			// Make sure that no initializers are already assigned
			if (parent == null)
			{
				// Add default activator
				bindableType.AddActivator(() => new global::Android.App.Activity());
			}

			// Add object properties
			bindableType.AddProperty("ActionBar", typeof(global::Android.App.ActionBar), (instance, precedence) => ((global::Android.App.Activity)instance).ActionBar);
			// Application, like most entries here, gets only a getter, so bindings can read it but
			// cannot assign it.
			bindableType.AddProperty("Application", typeof(global::Android.App.Application), (instance, precedence) => ((global::Android.App.Activity)instance).Application);
			bindableType.AddProperty("CallingActivity", typeof(global::Android.Content.ComponentName), (instance, precedence) => ((global::Android.App.Activity)instance).CallingActivity);
			bindableType.AddProperty("CallingPackage", typeof(global::System.String), (instance, precedence) => ((global::Android.App.Activity)instance).CallingPackage);
			// ChangingConfigurations returns the ConfigChanges enum and has no setter, unlike the
			// enum-typed RequestedOrientation and VolumeControlStream further down.
			bindableType.AddProperty("ChangingConfigurations", typeof(global::Android.Content.PM.ConfigChanges), (instance, precedence) => ((global::Android.App.Activity)instance).ChangingConfigurations);
			bindableType.AddProperty("ComponentName", typeof(global::Android.Content.ComponentName), (instance, precedence) => ((global::Android.App.Activity)instance).ComponentName);
			bindableType.AddProperty("ContentScene", typeof(global::Android.Transitions.Scene), (instance, precedence) => ((global::Android.App.Activity)instance).ContentScene);
			// This is the first writable entry. Its setter casts to TransitionManager, so null is
			// stored as null, and a value of any other type throws InvalidCastException.
			bindableType.AddProperty("ContentTransitionManager", typeof(global::Android.Transitions.TransitionManager), (instance, precedence) => ((global::Android.App.Activity)instance).ContentTransitionManager, (instance, value, precedence) => ((global::Android.App.Activity)instance).ContentTransitionManager = (global::Android.Transitions.TransitionManager)value);
			bindableType.AddProperty("CurrentFocus", typeof(global::Android.Views.View), (instance, precedence) => ((global::Android.App.Activity)instance).CurrentFocus);
			bindableType.AddProperty("FragmentManager", typeof(global::Android.App.FragmentManager), (instance, precedence) => ((global::Android.App.Activity)instance).FragmentManager);
			bindableType.AddProperty("HasWindowFocus", typeof(global::System.Boolean), (instance, precedence) => ((global::Android.App.Activity)instance).HasWindowFocus);
			// Immersive is a bool, so its setter unboxes only inside the Maybe callback rather
			// than casting the raw value directly.
			bindableType.AddProperty("Immersive", typeof(global::System.Boolean), (instance, precedence) => ((global::Android.App.Activity)instance).Immersive, (instance, value, precedence) => { value.Maybe(v => ((global::Android.App.Activity)instance).Immersive = (global::System.Boolean)v); });
			bindableType.AddProperty("Intent", typeof(global::Android.Content.Intent), (instance, precedence) => ((global::Android.App.Activity)instance).Intent, (instance, value, precedence) => ((global::Android.App.Activity)instance).Intent = (global::Android.Content.Intent)value);
			bindableType.AddProperty("IsChangingConfigurations", typeof(global::System.Boolean), (instance, precedence) => ((global::Android.App.Activity)instance).IsChangingConfigurations);
			bindableType.AddProperty("IsChild", typeof(global::System.Boolean), (instance, precedence) => ((global::Android.App.Activity)instance).IsChild);
			bindableType.AddProperty("IsDestroyed", typeof(global::System.Boolean), (instance, precedence) => ((global::Android.App.Activity)instance).IsDestroyed);
			bindableType.AddProperty("IsFinishing", typeof(global::System.Boolean), (instance, precedence) => ((global::Android.App.Activity)instance).IsFinishing);
			bindableType.AddProperty("IsTaskRoot", typeof(global::System.Boolean), (instance, precedence) => ((global::Android.App.Activity)instance).IsTaskRoot);
			// LastNonConfigurationInstance is exposed as a Java object with no setter;
			// FragmentActivity registers LastCustomNonConfigurationInstance the same way.
			bindableType.AddProperty("LastNonConfigurationInstance", typeof(global::Java.Lang.Object), (instance, precedence) => ((global::Android.App.Activity)instance).LastNonConfigurationInstance);
			bindableType.AddProperty("LayoutInflater", typeof(global::Android.Views.LayoutInflater), (instance, precedence) => ((global::Android.App.Activity)instance).LayoutInflater);
			bindableType.AddProperty("LoaderManager", typeof(global::Android.App.LoaderManager), (instance, precedence) => ((global::Android.App.Activity)instance).LoaderManager);
			bindableType.AddProperty("LocalClassName", typeof(global::System.String), (instance, precedence) => ((global::Android.App.Activity)instance).LocalClassName);
			bindableType.AddProperty("MediaController", typeof(global::Android.Media.Session.MediaController), (instance, precedence) => ((global::Android.App.Activity)instance).MediaController, (instance, value, precedence) => ((global::Android.App.Activity)instance).MediaController = (global::Android.Media.Session.MediaController)value);
			bindableType.AddProperty("MenuInflater", typeof(global::Android.Views.MenuInflater), (instance, precedence) => ((global::Android.App.Activity)instance).MenuInflater);
			// Parent is typed as Activity, the same class this builder describes.
			bindableType.AddProperty("Parent", typeof(global::Android.App.Activity), (instance, precedence) => ((global::Android.App.Activity)instance).Parent);
			bindableType.AddProperty("ParentActivityIntent", typeof(global::Android.Content.Intent), (instance, precedence) => ((global::Android.App.Activity)instance).ParentActivityIntent);
			// Casting inside the Maybe callback needs a boxed ScreenOrientation or a boxed value
			// of the enum's underlying type; anything else throws at the unbox.
			bindableType.AddProperty("RequestedOrientation", typeof(global::Android.Content.PM.ScreenOrientation), (instance, precedence) => ((global::Android.App.Activity)instance).RequestedOrientation, (instance, value, precedence) => { value.Maybe(v => ((global::Android.App.Activity)instance).RequestedOrientation = (global::Android.Content.PM.ScreenOrientation)v); });
			bindableType.AddProperty("TaskId", typeof(global::System.Int32), (instance, precedence) => ((global::Android.App.Activity)instance).TaskId);
			// TitleFormatted and Title are separate entries for the activity title, one typed as
			// ICharSequence and one as String. Each setter casts to its own type.
			bindableType.AddProperty("TitleFormatted", typeof(global::Java.Lang.ICharSequence), (instance, precedence) => ((global::Android.App.Activity)instance).TitleFormatted, (instance, value, precedence) => ((global::Android.App.Activity)instance).TitleFormatted = (global::Java.Lang.ICharSequence)value);
			bindableType.AddProperty("Title", typeof(global::System.String), (instance, precedence) => ((global::Android.App.Activity)instance).Title, (instance, value, precedence) => ((global::Android.App.Activity)instance).Title = (global::System.String)value);
			// TitleColor takes the same Maybe path as the boolean and enum entries rather than a
			// direct cast.
			bindableType.AddProperty("TitleColor", typeof(global::Android.Graphics.Color), (instance, precedence) => ((global::Android.App.Activity)instance).TitleColor, (instance, value, precedence) => { value.Maybe(v => ((global::Android.App.Activity)instance).TitleColor = (global::Android.Graphics.Color)v); });
			// VolumeControlStream is the last writable entry; the two entries after it are
			// read-only.
			bindableType.AddProperty("VolumeControlStream", typeof(global::Android.Media.Stream), (instance, precedence) => ((global::Android.App.Activity)instance).VolumeControlStream, (instance, value, precedence) => { value.Maybe(v => ((global::Android.App.Activity)instance).VolumeControlStream = (global::Android.Media.Stream)v); });
			bindableType.AddProperty("Window", typeof(global::Android.Views.Window), (instance, precedence) => ((global::Android.App.Activity)instance).Window);
			// WindowManager is declared as the IWindowManager interface, so the getter returns
			// whichever implementation the activity holds.
			bindableType.AddProperty("WindowManager", typeof(global::Android.Views.IWindowManager), (instance, precedence) => ((global::Android.App.Activity)instance).WindowManager);

			// Return instance
			return bindableType;
		}
	}
}
