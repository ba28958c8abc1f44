/*
 * Registers binding metadata for the Android ProgressBar widget: a named, typed getter and setter
 * for each of its progress, drawable, tint and interpolator properties. Build either fills a
 * caller-supplied BindableType or creates one for AndroidProgressBar. It first passes that
 * instance through MetadataBuilder_008.Build and then adds the properties listed here. This lets a
 * chain of builders stack each level's properties onto one shared instance and return it.
 */
namespace ValsaLia.Metadata
{
	using System;
	using System.Linq;
	using velneNex.Umbrella.Extensions;
	using Uno.UI;
	using AndroidProgressBar = Android.Widget.ProgressBar; 

	internal static class MetadataBuilder_167
	{
		/// <summary>
		/// Passing a parent lets a subtype's builder reuse this method: no new type is created, and
		/// these properties are added to the parent instead. The method returns the same instance
		/// it filled.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(164, typeof(AndroidProgressBar));

			// This runs before the additions below, so the registrations from MetadataBuilder_008
			// are already on the instance when these are added. Both calls act on the same object.
			ValsaLia.Metadata.MetadataBuilder_008.Build(bindableType);

			// Setters for value-typed properties, like this bool, go through Maybe before
			// unboxing. The reference-typed setters below cast and assign directly instead. Every
			// accessor in this method ignores the precedence argument.
			bindableType.AddProperty("Indeterminate", typeof(bool),
				(instance, precedence) => ((AndroidProgressBar)instance).Indeterminate,
				(instance, value, precedence) => value.Maybe(v => ((AndroidProgressBar)instance).Indeterminate = (bool)v));
			// A null value casts to Drawable and is assigned as null. A value of any other
			// non-Drawable type throws InvalidCastException at the cast.
			bindableType.AddProperty("IndeterminateDrawable", typeof(global::Android.Graphics.Drawables.Drawable),
				(instance, precedence) => ((AndroidProgressBar)instance).IndeterminateDrawable,
				(instance, value, precedence) => ((AndroidProgressBar)instance).IndeterminateDrawable = (global::Android.Graphics.Drawables.Drawable)value);
			bindableType.AddProperty("IndeterminateTintList", typeof(global::Android.Content.Res.ColorStateList),
				(instance, precedence) => ((AndroidProgressBar)instance).IndeterminateTintList,
				(instance, value, precedence) => ((AndroidProgressBar)instance).IndeterminateTintList = (global::Android.Content.Res.ColorStateList)value);
			bindableType.AddProperty("IndeterminateTintMode", typeof(global::Android.Graphics.PorterDuff.Mode),
				(instance, precedence) => ((AndroidProgressBar)instance).IndeterminateTintMode,
				(instance, value, precedence) => ((AndroidProgressBar)instance).IndeterminateTintMode = (global::Android.Graphics.PorterDuff.Mode)value);
			bindableType.AddProperty("Interpolator", typeof(global::Android.Views.Animations.IInterpolator),
				(instance, precedence) => ((AndroidProgressBar)instance).Interpolator,
				(instance, value, precedence) => ((AndroidProgressBar)instance).Interpolator = (global::Android.Views.Animations.IInterpolator)value);
			// Unboxing with (int) requires a boxed int exactly. A boxed long 100 or a boxed short
			// 100 throws InvalidCastException instead of being converted. The same rule applies to
			// Progress and SecondaryProgress.
			bindableType.AddProperty("Max", typeof(int),
				(instance, precedence) => ((AndroidProgressBar)instance).Max,
				(instance, value, precedence) => value.Maybe(v => ((AndroidProgressBar)instance).Max = (int)v));
			bindableType.AddProperty("Progress", typeof(int),
				(instance, precedence) => ((AndroidProgressBar)instance).Progress,
				(instance, value, precedence) => value.Maybe(v => ((AndroidProgressBar)instance).Progress = (int)v));
			bindableType.AddProperty("ProgressBackgroundTintList", typeof(global::Android.Content.Res.ColorStateList),
				(instance, precedence) => ((AndroidProgressBar)instance).ProgressBackgroundTintList,
				(instance, value, precedence) => ((AndroidProgressBar)instance).ProgressBackgroundTintList = (global::Android.Content.Res.ColorStateList)value);
			bindableType.AddProperty("ProgressBackgroundTintMode", typeof(global::Android.Graphics.PorterDuff.Mode),
				(instance, precedence) => ((AndroidProgressBar)instance).ProgressBackgroundTintMode,
				(instance, value, precedence) => ((AndroidProgressBar)instance).ProgressBackgroundTintMode = (global::Android.Graphics.PorterDuff.Mode)value);
			bindableType.AddProperty("ProgressDrawable", typeof(global::Android.Graphics.Drawables.Drawable),
				(instance, precedence) => ((AndroidProgressBar)instance).ProgressDrawable,
				(instance, value, precedence) => ((AndroidProgressBar)instance).ProgressDrawable = (global::Android.Graphics.Drawables.Drawable)value);
			bindableType.AddProperty("ProgressTintList", typeof(global::Android.Content.Res.ColorStateList),
				(instance, precedence) => ((AndroidProgressBar)instance).ProgressTintList,
				(instance, value, precedence) => ((AndroidProgressBar)instance).ProgressTintList = (global::Android.Content.Res.ColorStateList)value);
			bindableType.AddProperty("ProgressTintMode", typeof(global::Android.Graphics.PorterDuff.Mode),
				(instance, precedence) => ((AndroidProgressBar)instance).ProgressTintMode,
				(instance, value, precedence) => ((AndroidProgressBar)instance).ProgressTintMode = (global::Android.Graphics.PorterDuff.Mode)value);
			bindableType.AddProperty("SecondaryProgress", typeof(int),
				(instance, precedence) => ((AndroidProgressBar)instance).SecondaryProgress,
				(instance, value, precedence) => value.Maybe(v => ((AndroidProgressBar)instance).SecondaryProgress = (int)v));
			bindableType.AddProperty("SecondaryProgressTintList", typeof(global::Android.Content.Res.ColorStateList),
				(instance, precedence) => ((AndroidProgressBar)instance).SecondaryProgressTintList,
				(instance, value, precedence) => ((AndroidProgressBar)instance).SecondaryProgressTintList = (global::Android.Content.Res.ColorStateList)value);
			bindableType.AddProperty("SecondaryProgressTintMode", typeof(global::Android.Graphics.PorterDuff.Mode),
				(instance, precedence) => ((AndroidProgressBar)instance).SecondaryProgressTintMode,
				(instance, value, precedence) => ((AndroidProgressBar)instance).SecondaryProgressTintMode = (global::Android.Graphics.PorterDuff.Mode)value);

			// This is either the instance that came in as parent or the one created above. It now
			// holds both MetadataBuilder_008's registrations and these ProgressBar properties.
			return bindableType;
		}
	}
}
