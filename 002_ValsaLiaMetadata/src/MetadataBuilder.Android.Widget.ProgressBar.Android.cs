namespace ValsaLia.Metadata
{
	using System;
	using System.Linq;
	using velneNex.Umbrella.Extensions;
	using Uno.UI;
	using ElementStub = Android.Widget.ProgressBar; 

	/// <summary>
	/// Registers the bindable properties of Android.Widget.ProgressBar on a BindableType so
	/// bindings can read and write them by name.
	/// </summary>
	internal static class MetadataBuilder_167
	{
		/// <summary>
		/// When a parent is passed, properties are added to it instead of a new type, so a subclass
		/// builder can stack its own on top.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// A fresh type is created only when no parent is given; the number passed here differs
			// from the one used by the subclass builder.
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(164, typeof(ElementStub));

			// Base-class properties from MetadataBuilder_008 are registered before this class's
			// own.
			ValsaLia.Metadata.MetadataBuilder_008.Build(bindableType);

			// Value-type setters go through Maybe, which runs the assignment only when a value is
			// present, so the cast to bool is not reached for a missing value.
			bindableType.AddProperty("Indeterminate", typeof(bool),
				(instance, precedence) => ((ElementStub)instance).Indeterminate,
				(instance, value, precedence) => value.Maybe(v => ((ElementStub)instance).Indeterminate = (bool)v));
			// Reference-type setters assign the cast value directly, so a null reaches the control
			// as null.
			bindableType.AddProperty("IndeterminateDrawable", typeof(global::Android.Graphics.Drawables.Drawable),
				(instance, precedence) => ((ElementStub)instance).IndeterminateDrawable,
				(instance, value, precedence) => ((ElementStub)instance).IndeterminateDrawable = (global::Android.Graphics.Drawables.Drawable)value);
			bindableType.AddProperty("IndeterminateTintList", typeof(global::Android.Content.Res.ColorStateList),
				(instance, precedence) => ((ElementStub)instance).IndeterminateTintList,
				(instance, value, precedence) => ((ElementStub)instance).IndeterminateTintList = (global::Android.Content.Res.ColorStateList)value);
			bindableType.AddProperty("IndeterminateTintMode", typeof(global::Android.Graphics.PorterDuff.Mode),
				(instance, precedence) => ((ElementStub)instance).IndeterminateTintMode,
				(instance, value, precedence) => ((ElementStub)instance).IndeterminateTintMode = (global::Android.Graphics.PorterDuff.Mode)value);
			bindableType.AddProperty("Interpolator", typeof(global::Android.Views.Animations.IInterpolator),
				(instance, precedence) => ((ElementStub)instance).Interpolator,
				(instance, value, precedence) => ((ElementStub)instance).Interpolator = (global::Android.Views.Animations.IInterpolator)value);
			// Max, Progress and SecondaryProgress are ints and guarded like Indeterminate.
			bindableType.AddProperty("Max", typeof(int),
				(instance, precedence) => ((ElementStub)instance).Max,
				(instance, value, precedence) => value.Maybe(v => ((ElementStub)instance).Max = (int)v));
			bindableType.AddProperty("Progress", typeof(int),
				(instance, precedence) => ((ElementStub)instance).Progress,
				(instance, value, precedence) => value.Maybe(v => ((ElementStub)instance).Progress = (int)v));
			bindableType.AddProperty("ProgressBackgroundTintList", typeof(global::Android.Content.Res.ColorStateList),
				(instance, precedence) => ((ElementStub)instance).ProgressBackgroundTintList,
				(instance, value, precedence) => ((ElementStub)instance).ProgressBackgroundTintList = (global::Android.Content.Res.ColorStateList)value);
			bindableType.AddProperty("ProgressBackgroundTintMode", typeof(global::Android.Graphics.PorterDuff.Mode),
				(instance, precedence) => ((ElementStub)instance).ProgressBackgroundTintMode,
				(instance, value, precedence) => ((ElementStub)instance).ProgressBackgroundTintMode = (global::Android.Graphics.PorterDuff.Mode)value);
			bindableType.AddProperty("ProgressDrawable", typeof(global::Android.Graphics.Drawables.Drawable),
				(instance, precedence) => ((ElementStub)instance).ProgressDrawable,
				(instance, value, precedence) => ((ElementStub)instance).ProgressDrawable = (global::Android.Graphics.Drawables.Drawable)value);
			bindableType.AddProperty("ProgressTintList", typeof(global::Android.Content.Res.ColorStateList),
				(instance, precedence) => ((ElementStub)instance).ProgressTintList,
				(instance, value, precedence) => ((ElementStub)instance).ProgressTintList = (global::Android.Content.Res.ColorStateList)value);
			bindableType.AddProperty("ProgressTintMode", typeof(global::Android.Graphics.PorterDuff.Mode),
				(instance, precedence) => ((ElementStub)instance).ProgressTintMode,
				(instance, value, precedence) => ((ElementStub)instance).ProgressTintMode = (global::Android.Graphics.PorterDuff.Mode)value);
			bindableType.AddProperty("SecondaryProgress", typeof(int),
				(instance, precedence) => ((ElementStub)instance).SecondaryProgress,
				(instance, value, precedence) => value.Maybe(v => ((ElementStub)instance).SecondaryProgress = (int)v));
			bindableType.AddProperty("SecondaryProgressTintList", typeof(global::Android.Content.Res.ColorStateList),
				(instance, precedence) => ((ElementStub)instance).SecondaryProgressTintList,
				(instance, value, precedence) => ((ElementStub)instance).SecondaryProgressTintList = (global::Android.Content.Res.ColorStateList)value);
			bindableType.AddProperty("SecondaryProgressTintMode", typeof(global::Android.Graphics.PorterDuff.Mode),
				(instance, precedence) => ((ElementStub)instance).SecondaryProgressTintMode,
				(instance, value, precedence) => ((ElementStub)instance).SecondaryProgressTintMode = (global::Android.Graphics.PorterDuff.Mode)value);

			// The same instance comes back whether it was passed in or created here.
			return bindableType;
		}
	}
}
