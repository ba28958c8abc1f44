/*
 * Describes Android.App.Fragment to the binding system by registering, on one BindableType, a
 * creation delegate and a getter for each exposed property, plus a setter for those that are
 * writable. Build works standalone or as a base step: derived builders such as MetadataBuilder_185
 * hand in their own type so the Fragment members are layered onto it before their own. Each
 * delegate ignores its extra parameters and casts the incoming instance to Fragment, so calling
 * one with an object that is not a Fragment throws InvalidCastException.
 */
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_186
	{
		/// <summary>
		/// parent is both the output target and the switch between standalone and base use; the
		/// method returns whichever object it filled, the same reference and not a copy.
		/// </summary>
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new Uno.Presentation.Binding.BindableType(hashKey: 31, type: typeof(global::Android.App.Fragment));
			// The activator is added only when this method created the type itself; a derived type
			// passed in as parent would otherwise get a delegate that builds a plain Fragment
			// instead of an instance of the derived class.
			if (parent == null)
			{
				type.AddActivator(() => new global::Android.App.Fragment());
			}
			// Members registered with a getter only, like Activity, FragmentManager and the Is*
			// state flags, are read-only through binding, and each read queries the live fragment
			// again.
			type.AddProperty("Activity", typeof(global::Android.App.Activity), (instance, _) => ((global::Android.App.Fragment)instance).Activity);
			// Setters for bool properties wrap the assignment in Maybe instead of casting value
			// straight to bool, since unboxing a null value would throw NullReferenceException.
			type.AddProperty("AllowEnterTransitionOverlap", typeof(bool), (instance, _) => ((global::Android.App.Fragment)instance).AllowEnterTransitionOverlap, (instance, _, value, __) => value.Maybe(v => ((global::Android.App.Fragment)instance).AllowEnterTransitionOverlap = (bool)v));
			type.AddProperty("AllowReturnTransitionOverlap", typeof(bool), (instance, _) => ((global::Android.App.Fragment)instance).AllowReturnTransitionOverlap, (instance, _, value, __) => value.Maybe(v => ((global::Android.App.Fragment)instance).AllowReturnTransitionOverlap = (bool)v));
			// Reference-typed setters such as Arguments and the transition properties cast value
			// directly, so null is assigned as null and a value of another type throws
			// InvalidCastException.
			type.AddProperty("Arguments", typeof(global::Android.OS.Bundle), (instance, _) => ((global::Android.App.Fragment)instance).Arguments, (instance, _, value, __) => ((global::Android.App.Fragment)instance).Arguments = (global::Android.OS.Bundle)value);
			type.AddProperty("ChildFragmentManager", typeof(global::Android.App.FragmentManager), (instance, _) => ((global::Android.App.Fragment)instance).ChildFragmentManager);
			type.AddProperty("EnterTransition", typeof(global::Android.Transitions.Transition), (instance, _) => ((global::Android.App.Fragment)instance).EnterTransition, (instance, _, value, __) => ((global::Android.App.Fragment)instance).EnterTransition = (global::Android.Transitions.Transition)value);
			type.AddProperty("ExitTransition", typeof(global::Android.Transitions.Transition), (instance, _) => ((global::Android.App.Fragment)instance).ExitTransition, (instance, _, value, __) => ((global::Android.App.Fragment)instance).ExitTransition = (global::Android.Transitions.Transition)value);
			type.AddProperty("FragmentManager", typeof(global::Android.App.FragmentManager), (instance, _) => ((global::Android.App.Fragment)instance).FragmentManager);
			// Id and TargetRequestCode are exposed as int with no setter, so bindings can only
			// read them.
			type.AddProperty("Id", typeof(int), (instance, _) => ((global::Android.App.Fragment)instance).Id);
			type.AddProperty("IsAdded", typeof(bool), (instance, _) => ((global::Android.App.Fragment)instance).IsAdded);
			type.AddProperty("IsDetached", typeof(bool), (instance, _) => ((global::Android.App.Fragment)instance).IsDetached);
			type.AddProperty("IsHidden", typeof(bool), (instance, _) => ((global::Android.App.Fragment)instance).IsHidden);
			type.AddProperty("IsInLayout", typeof(bool), (instance, _) => ((global::Android.App.Fragment)instance).IsInLayout);
			type.AddProperty("IsRemoving", typeof(bool), (instance, _) => ((global::Android.App.Fragment)instance).IsRemoving);
			type.AddProperty("IsResumed", typeof(bool), (instance, _) => ((global::Android.App.Fragment)instance).IsResumed);
			type.AddProperty("IsVisible", typeof(bool), (instance, _) => ((global::Android.App.Fragment)instance).IsVisible);
			type.AddProperty("LoaderManager", typeof(global::Android.App.LoaderManager), (instance, _) => ((global::Android.App.Fragment)instance).LoaderManager);
			type.AddProperty("ParentFragment", typeof(global::Android.App.Fragment), (instance, _) => ((global::Android.App.Fragment)instance).ParentFragment);
			type.AddProperty("ReenterTransition", typeof(global::Android.Transitions.Transition), (instance, _) => ((global::Android.App.Fragment)instance).ReenterTransition, (instance, _, value, __) => ((global::Android.App.Fragment)instance).ReenterTransition = (global::Android.Transitions.Transition)value);
			type.AddProperty("Resources", typeof(global::Android.Content.Res.Resources), (instance, _) => ((global::Android.App.Fragment)instance).Resources);
			type.AddProperty("RetainInstance", typeof(bool), (instance, _) => ((global::Android.App.Fragment)instance).RetainInstance, (instance, _, value, __) => value.Maybe(v => ((global::Android.App.Fragment)instance).RetainInstance = (bool)v));
			type.AddProperty("ReturnTransition", typeof(global::Android.Transitions.Transition), (instance, _) => ((global::Android.App.Fragment)instance).ReturnTransition, (instance, _, value, __) => ((global::Android.App.Fragment)instance).ReturnTransition = (global::Android.Transitions.Transition)value);
			type.AddProperty("SharedElementEnterTransition", typeof(global::Android.Transitions.Transition), (instance, _) => ((global::Android.App.Fragment)instance).SharedElementEnterTransition, (instance, _, value, __) => ((global::Android.App.Fragment)instance).SharedElementEnterTransition = (global::Android.Transitions.Transition)value);
			type.AddProperty("SharedElementReturnTransition", typeof(global::Android.Transitions.Transition), (instance, _) => ((global::Android.App.Fragment)instance).SharedElementReturnTransition, (instance, _, value, __) => ((global::Android.App.Fragment)instance).SharedElementReturnTransition = (global::Android.Transitions.Transition)value);
			type.AddProperty("Tag", typeof(string), (instance, _) => ((global::Android.App.Fragment)instance).Tag);
			type.AddProperty("TargetFragment", typeof(global::Android.App.Fragment), (instance, _) => ((global::Android.App.Fragment)instance).TargetFragment);
			type.AddProperty("TargetRequestCode", typeof(int), (instance, _) => ((global::Android.App.Fragment)instance).TargetRequestCode);
			type.AddProperty("UserVisibleHint", typeof(bool), (instance, _) => ((global::Android.App.Fragment)instance).UserVisibleHint, (instance, _, value, __) => value.Maybe(v => ((global::Android.App.Fragment)instance).UserVisibleHint = (bool)v));
			type.AddProperty("View", typeof(global::Android.Views.View), (instance, _) => ((global::Android.App.Fragment)instance).View);
			return type;
		}
	}
}
