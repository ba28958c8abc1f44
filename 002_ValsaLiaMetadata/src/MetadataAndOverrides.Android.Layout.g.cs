using Uno.Presentation.Binding;
using velneNex.Umbrella.Extensions;
using System;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_178
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new Uno.Presentation.Binding.BindableType(173, typeof(Android.Widget.LinearLayout));
			global::ValsaLia.Metadata.MetadataBuilder_007.Build(type);
			type.AddProperty("BaselineAligned", typeof(System.Boolean), (instance, precedence) => ((Android.Widget.LinearLayout)instance).BaselineAligned, (instance, value, precedence) => value.Maybe<object>(v => ((Android.Widget.LinearLayout)instance).BaselineAligned = (System.Boolean)v));
			type.AddProperty("BaselineAlignedChildIndex", typeof(System.Int32), (instance, precedence) => ((Android.Widget.LinearLayout)instance).BaselineAlignedChildIndex, (instance, value, precedence) => value.Maybe<object>(v => ((Android.Widget.LinearLayout)instance).BaselineAlignedChildIndex = (System.Int32)v));
			type.AddProperty("DividerDrawable", typeof(Android.Graphics.Drawables.Drawable), (instance, precedence) => ((Android.Widget.LinearLayout)instance).DividerDrawable, null);
			type.AddProperty("DividerPadding", typeof(System.Int32), (instance, precedence) => ((Android.Widget.LinearLayout)instance).DividerPadding, (instance, value, precedence) => value.Maybe<object>(v => ((Android.Widget.LinearLayout)instance).DividerPadding = (System.Int32)v));
			type.AddProperty("MeasureWithLargestChildEnabled", typeof(System.Boolean), (instance, precedence) => ((Android.Widget.LinearLayout)instance).MeasureWithLargestChildEnabled, (instance, value, precedence) => value.Maybe<object>(v => ((Android.Widget.LinearLayout)instance).MeasureWithLargestChildEnabled = (System.Boolean)v));
			type.AddProperty("Orientation", typeof(Android.Widget.Orientation), (instance, precedence) => ((Android.Widget.LinearLayout)instance).Orientation, (instance, value, precedence) => value.Maybe<object>(v => ((Android.Widget.LinearLayout)instance).Orientation = (Android.Widget.Orientation)v));
			type.AddProperty("ShowDividers", typeof(Android.Widget.ShowDividers), (instance, precedence) => ((Android.Widget.LinearLayout)instance).ShowDividers, (instance, value, precedence) => value.Maybe<object>(v => ((Android.Widget.LinearLayout)instance).ShowDividers = (Android.Widget.ShowDividers)v));
			type.AddProperty("WeightSum", typeof(System.Single), (instance, precedence) => ((Android.Widget.LinearLayout)instance).WeightSum, (instance, value, precedence) => value.Maybe<object>(v => ((Android.Widget.LinearLayout)instance).WeightSum = (System.Single)v));
			return type;
		}
	}
}
