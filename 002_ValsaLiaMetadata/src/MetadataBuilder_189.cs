/*
 * Builds binding metadata for Android's AbsListView. Build fills the given BindableType, or a new
 * one with id 197, after MetadataBuilder_190 has added its properties to that object. It then
 * registers twenty AbsListView properties, ten of them with setters. GridView's builder calls it
 * with its own entry, so when it is reached through that chain these properties land under
 * GridView or BindableGridView rather than under a separate AbsListView entry.
 */
using Android.Widget;
using velneNex.Umbrella.Extensions;
using Uno.Presentation.Binding;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_189
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindableType = parent ?? new BindableType(197, typeof(AbsListView));

			// This must stay before the AddProperty calls so the base level is filled first, the
			// same order every builder in the chain follows.
			MetadataBuilder_190.Build(bindableType);

			// Android.Graphics.Color is a struct, so its setter goes through Maybe like the int
			// and bool setters instead of a bare cast.
			bindableType.AddProperty(
				"CacheColorHint",
				typeof(Android.Graphics.Color),
				(instance, precedence) => ((AbsListView)instance).CacheColorHint,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((AbsListView)instance).CacheColorHint = (Android.Graphics.Color)v)
			);

			// The checked-item state and the four list paddings are registered getter-only, so a
			// binding can read them but has no delegate to write them.
			bindableType.AddProperty(
				"CheckedItemCount",
				typeof(int),
				(instance, precedence) => ((AbsListView)instance).CheckedItemCount,
				null
			);

			bindableType.AddProperty(
				"CheckedItemPosition",
				typeof(int),
				(instance, precedence) => ((AbsListView)instance).CheckedItemPosition,
				null
			);

			bindableType.AddProperty(
				"CheckedItemPositions",
				typeof(Android.Util.SparseBooleanArray),
				(instance, precedence) => ((AbsListView)instance).CheckedItemPositions,
				null
			);

			// Enum setters such as ChoiceMode and TranscriptMode unbox value back to the enum
			// inside the Maybe lambda.
			bindableType.AddProperty(
				"ChoiceMode",
				typeof(ChoiceMode),
				(instance, precedence) => ((AbsListView)instance).ChoiceMode,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((AbsListView)instance).ChoiceMode = (ChoiceMode)v)
			);

			bindableType.AddProperty(
				"FastScrollAlwaysVisible",
				typeof(bool),
				(instance, precedence) => ((AbsListView)instance).FastScrollAlwaysVisible,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((AbsListView)instance).FastScrollAlwaysVisible = (bool)v)
			);

			bindableType.AddProperty(
				"FastScrollEnabled",
				typeof(bool),
				(instance, precedence) => ((AbsListView)instance).FastScrollEnabled,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((AbsListView)instance).FastScrollEnabled = (bool)v)
			);

			bindableType.AddProperty(
				"HasTextFilter",
				typeof(bool),
				(instance, precedence) => ((AbsListView)instance).HasTextFilter,
				null
			);

			bindableType.AddProperty(
				"ListPaddingBottom",
				typeof(int),
				(instance, precedence) => ((AbsListView)instance).ListPaddingBottom,
				null
			);

			bindableType.AddProperty(
				"ListPaddingLeft",
				typeof(int),
				(instance, precedence) => ((AbsListView)instance).ListPaddingLeft,
				null
			);

			bindableType.AddProperty(
				"ListPaddingRight",
				typeof(int),
				(instance, precedence) => ((AbsListView)instance).ListPaddingRight,
				null
			);

			bindableType.AddProperty(
				"ListPaddingTop",
				typeof(int),
				(instance, precedence) => ((AbsListView)instance).ListPaddingTop,
				null
			);

			bindableType.AddProperty(
				"ScrollingCacheEnabled",
				typeof(bool),
				(instance, precedence) => ((AbsListView)instance).ScrollingCacheEnabled,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((AbsListView)instance).ScrollingCacheEnabled = (bool)v)
			);

			// Drawable is a reference type, so the setter casts value directly, and a null value
			// is assigned as a null Selector.
			bindableType.AddProperty(
				"Selector",
				typeof(Android.Graphics.Drawables.Drawable),
				(instance, precedence) => ((AbsListView)instance).Selector,
				(instance, value, precedence) => ((AbsListView)instance).Selector = (Android.Graphics.Drawables.Drawable)value
			);

			bindableType.AddProperty(
				"SmoothScrollbarEnabled",
				typeof(bool),
				(instance, precedence) => ((AbsListView)instance).SmoothScrollbarEnabled,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((AbsListView)instance).SmoothScrollbarEnabled = (bool)v)
			);

			bindableType.AddProperty(
				"StackFromBottom",
				typeof(bool),
				(instance, precedence) => ((AbsListView)instance).StackFromBottom,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((AbsListView)instance).StackFromBottom = (bool)v)
			);

			// Both filter-text properties are getter-only; of the text-filter properties, only
			// TextFilterEnabled below is writable.
			bindableType.AddProperty(
				"TextFilterFormatted",
				typeof(Java.Lang.ICharSequence),
				(instance, precedence) => ((AbsListView)instance).TextFilterFormatted,
				null
			);

			bindableType.AddProperty(
				"TextFilter",
				typeof(string),
				(instance, precedence) => ((AbsListView)instance).TextFilter,
				null
			);

			bindableType.AddProperty(
				"TextFilterEnabled",
				typeof(bool),
				(instance, precedence) => ((AbsListView)instance).TextFilterEnabled,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((AbsListView)instance).TextFilterEnabled = (bool)v)
			);

			bindableType.AddProperty(
				"TranscriptMode",
				typeof(TranscriptMode),
				(instance, precedence) => ((AbsListView)instance).TranscriptMode,
				(instance, value, precedence) => ObjectExtensions.Maybe<object>(value, v => ((AbsListView)instance).TranscriptMode = (TranscriptMode)v)
			);

			// None of the delegates in this file read precedence; every getter and setter goes
			// straight to the AbsListView property.
			return bindableType;
		}
	}
}
