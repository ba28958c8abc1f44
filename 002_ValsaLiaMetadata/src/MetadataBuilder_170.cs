/*
 * Registers Android TextView members with an Uno binding type descriptor so the binding layer can
 * read them by name, and write some of them. A single Build method either creates a new descriptor
 * or extends one handed in by a caller. It first lets MetadataBuilder_008.Build add its entries to
 * the same object, then appends one AddProperty entry per TextView member. Each entry pairs a name
 * and declared type with a getter lambda and either a setter lambda or null. Every lambda casts
 * the untyped instance to TextView, so the descriptor must only be used with TextView objects or
 * subclasses.
 */
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Data;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Provider;
using velneNex.Umbrella.Extensions;


namespace ValsaLia.Metadata
{
	/// <summary>
	/// Static holder with no fields; all state lives in the descriptor passed through Build, so
	/// calling Build twice on one descriptor calls AddProperty again for every name.
	/// </summary>
	internal static class MetadataBuilder_170
	{
		/// <summary>
		/// Returns the descriptor it filled. When parent is supplied, that same object comes back
		/// with the TextView entries added, which lets a builder for a derived widget reuse these
		/// entries on its own descriptor; when parent is null a fresh descriptor is made.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// The constructor runs only when parent is null, with the numeric argument and
			// TextView as the described type; a supplied parent keeps whatever type it was created
			// with.
			var component = parent ?? new global::Uno.Presentation.Binding.BindableType(227, typeof (global::Android.Widget.TextView));
			// Runs before any TextView entry is added, so the entries from MetadataBuilder_008 are
			// on the descriptor ahead of this method's own.
			MetadataBuilder_008.Build(component);
			// Setter shape for value-typed members: the unboxing cast sits inside the lambda given
			// to Maybe, so whether the assignment runs for a given value is decided by that
			// extension, not here. The precedence argument is accepted by every getter and setter
			// in this method and used by none.
			component.AddProperty("AutoLinkMask", typeof (global::Android.Text.Util.MatchOptions), (instance, precedence) => ((global::Android.Widget.TextView)instance).AutoLinkMask, (instance, value, precedence) => value.Maybe(v => ((global::Android.Widget.TextView)instance).AutoLinkMask = (global::Android.Text.Util.MatchOptions)v));
			// A boxed int such as 8 unboxes and is assigned; a boxed value of another type, such
			// as a long, fails the (int) cast with InvalidCastException once the lambda runs.
			component.AddProperty("CompoundDrawablePadding", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).CompoundDrawablePadding, (instance, value, precedence) => value.Maybe(v => ((global::Android.Widget.TextView)instance).CompoundDrawablePadding = (int)v));
			// A null setter registers a read-only entry; the six compound padding entries here
			// only read values the widget reports.
			component.AddProperty("CompoundPaddingBottom", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).CompoundPaddingBottom, null);
			component.AddProperty("CompoundPaddingEnd", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).CompoundPaddingEnd, null);
			component.AddProperty("CompoundPaddingLeft", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).CompoundPaddingLeft, null);
			component.AddProperty("CompoundPaddingRight", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).CompoundPaddingRight, null);
			component.AddProperty("CompoundPaddingStart", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).CompoundPaddingStart, null);
			component.AddProperty("CompoundPaddingTop", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).CompoundPaddingTop, null);
			// These text colours are declared as int, unlike HighlightColor and ShadowColor below,
			// which are declared as Android.Graphics.Color; the declared type is what the
			// descriptor records for the entry.
			component.AddProperty("CurrentHintTextColor", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).CurrentHintTextColor, null);
			component.AddProperty("CurrentTextColor", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).CurrentTextColor, null);
			// Reference-typed setters cast value directly without Maybe, so a null value passes
			// the cast and is assigned to the widget as null.
			component.AddProperty("CustomSelectionActionModeCallback", typeof (global::Android.Views.ActionMode.ICallback), (instance, precedence) => ((global::Android.Widget.TextView)instance).CustomSelectionActionModeCallback, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).CustomSelectionActionModeCallback = (global::Android.Views.ActionMode.ICallback)value);
			component.AddProperty("EditableText", typeof (global::Android.Text.IEditable), (instance, precedence) => ((global::Android.Widget.TextView)instance).EditableText, null);
			component.AddProperty("Ellipsize", typeof (global::Android.Text.TextUtils.TruncateAt), (instance, precedence) => ((global::Android.Widget.TextView)instance).Ellipsize, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).Ellipsize = (global::Android.Text.TextUtils.TruncateAt)value);
			// ErrorFormatted and Error are two entries over the same widget error text, one as
			// ICharSequence and one as string, and a write through either is seen by reads of
			// both; Hint/HintFormatted and Text/TextFormatted follow the same pairing.
			component.AddProperty("ErrorFormatted", typeof (global::Java.Lang.ICharSequence), (instance, precedence) => ((global::Android.Widget.TextView)instance).ErrorFormatted, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).ErrorFormatted = (global::Java.Lang.ICharSequence)value);
			// The (string) cast makes a non-null value of any other type throw
			// InvalidCastException rather than being converted with ToString.
			component.AddProperty("Error", typeof (string), (instance, precedence) => ((global::Android.Widget.TextView)instance).Error, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).Error = (string)value);
			component.AddProperty("ExtendedPaddingBottom", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).ExtendedPaddingBottom, null);
			component.AddProperty("ExtendedPaddingTop", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).ExtendedPaddingTop, null);
			component.AddProperty("FontFeatureSettings", typeof (string), (instance, precedence) => ((global::Android.Widget.TextView)instance).FontFeatureSettings, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).FontFeatureSettings = (string)value);
			// The bool cast rejects values such as the string "true" with InvalidCastException; no
			// parsing is done here.
			component.AddProperty("FreezesText", typeof (bool), (instance, precedence) => ((global::Android.Widget.TextView)instance).FreezesText, (instance, value, precedence) => value.Maybe(v => ((global::Android.Widget.TextView)instance).FreezesText = (bool)v));
			// GravityFlags is a flags enum, so a combined value such as Top | Left passes the cast
			// as a single value.
			component.AddProperty("Gravity", typeof (global::Android.Views.GravityFlags), (instance, precedence) => ((global::Android.Widget.TextView)instance).Gravity, (instance, value, precedence) => value.Maybe(v => ((global::Android.Widget.TextView)instance).Gravity = (global::Android.Views.GravityFlags)v));
			// HasSelection, and SelectionStart and SelectionEnd further down, are read-only, so
			// selection can only be observed through this descriptor.
			component.AddProperty("HasSelection", typeof (bool), (instance, precedence) => ((global::Android.Widget.TextView)instance).HasSelection, null);
			component.AddProperty("HighlightColor", typeof (global::Android.Graphics.Color), (instance, precedence) => ((global::Android.Widget.TextView)instance).HighlightColor, null);
			component.AddProperty("HintFormatted", typeof (global::Java.Lang.ICharSequence), (instance, precedence) => ((global::Android.Widget.TextView)instance).HintFormatted, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).HintFormatted = (global::Java.Lang.ICharSequence)value);
			component.AddProperty("Hint", typeof (string), (instance, precedence) => ((global::Android.Widget.TextView)instance).Hint, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).Hint = (string)value);
			component.AddProperty("HintTextColors", typeof (global::Android.Content.Res.ColorStateList), (instance, precedence) => ((global::Android.Widget.TextView)instance).HintTextColors, null);
			component.AddProperty("ImeActionId", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).ImeActionId, null);
			component.AddProperty("ImeActionLabelFormatted", typeof (global::Java.Lang.ICharSequence), (instance, precedence) => ((global::Android.Widget.TextView)instance).ImeActionLabelFormatted, null);
			// ImeActionLabel and ImeActionId are read-only while ImeOptions below is writable, so
			// only the action kind can be bound, not its label or id.
			component.AddProperty("ImeActionLabel", typeof (string), (instance, precedence) => ((global::Android.Widget.TextView)instance).ImeActionLabel, null);
			component.AddProperty("ImeOptions", typeof (global::Android.Views.InputMethods.ImeAction), (instance, precedence) => ((global::Android.Widget.TextView)instance).ImeOptions, (instance, value, precedence) => value.Maybe(v => ((global::Android.Widget.TextView)instance).ImeOptions = (global::Android.Views.InputMethods.ImeAction)v));
			component.AddProperty("IncludeFontPadding", typeof (bool), (instance, precedence) => ((global::Android.Widget.TextView)instance).IncludeFontPadding, null);
			// Combined input flags such as ClassText | TextVariationPassword arrive as one
			// InputTypes value and are assigned in a single cast.
			component.AddProperty("InputType", typeof (global::Android.Text.InputTypes), (instance, precedence) => ((global::Android.Widget.TextView)instance).InputType, (instance, value, precedence) => value.Maybe(v => ((global::Android.Widget.TextView)instance).InputType = (global::Android.Text.InputTypes)v));
			component.AddProperty("IsCursorVisible", typeof (bool), (instance, precedence) => ((global::Android.Widget.TextView)instance).IsCursorVisible, null);
			component.AddProperty("IsInputMethodTarget", typeof (bool), (instance, precedence) => ((global::Android.Widget.TextView)instance).IsInputMethodTarget, null);
			component.AddProperty("IsSuggestionsEnabled", typeof (bool), (instance, precedence) => ((global::Android.Widget.TextView)instance).IsSuggestionsEnabled, null);
			component.AddProperty("IsTextSelectable", typeof (bool), (instance, precedence) => ((global::Android.Widget.TextView)instance).IsTextSelectable, null);
			component.AddProperty("KeyListener", typeof (global::Android.Text.Method.IKeyListener), (instance, precedence) => ((global::Android.Widget.TextView)instance).KeyListener, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).KeyListener = (global::Android.Text.Method.IKeyListener)value);
			component.AddProperty("Layout", typeof (global::Android.Text.Layout), (instance, precedence) => ((global::Android.Widget.TextView)instance).Layout, null);
			// LetterSpacing is writable, but the line count, height and spacing entries after it
			// are read-only.
			component.AddProperty("LetterSpacing", typeof (float), (instance, precedence) => ((global::Android.Widget.TextView)instance).LetterSpacing, (instance, value, precedence) => value.Maybe(v => ((global::Android.Widget.TextView)instance).LetterSpacing = (float)v));
			component.AddProperty("LineCount", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).LineCount, null);
			component.AddProperty("LineHeight", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).LineHeight, null);
			component.AddProperty("LineSpacingExtra", typeof (float), (instance, precedence) => ((global::Android.Widget.TextView)instance).LineSpacingExtra, null);
			component.AddProperty("LineSpacingMultiplier", typeof (float), (instance, precedence) => ((global::Android.Widget.TextView)instance).LineSpacingMultiplier, null);
			component.AddProperty("LinkTextColors", typeof (global::Android.Content.Res.ColorStateList), (instance, precedence) => ((global::Android.Widget.TextView)instance).LinkTextColors, null);
			component.AddProperty("LinksClickable", typeof (bool), (instance, precedence) => ((global::Android.Widget.TextView)instance).LinksClickable, (instance, value, precedence) => value.Maybe(v => ((global::Android.Widget.TextView)instance).LinksClickable = (bool)v));
			// The limits from MarqueeRepeatLimit to MinWidth are all read-only here, so these size
			// constraints can be read but not bound.
			component.AddProperty("MarqueeRepeatLimit", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).MarqueeRepeatLimit, null);
			component.AddProperty("MaxEms", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).MaxEms, null);
			component.AddProperty("MaxHeight", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).MaxHeight, null);
			component.AddProperty("MaxLines", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).MaxLines, null);
			component.AddProperty("MaxWidth", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).MaxWidth, null);
			component.AddProperty("MinEms", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).MinEms, null);
			component.AddProperty("MinHeight", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).MinHeight, null);
			component.AddProperty("MinLines", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).MinLines, null);
			component.AddProperty("MinWidth", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).MinWidth, null);
			// MovementMethod, KeyListener and TransformationMethod are reference-typed and
			// writable by direct cast, so a binding can swap these behaviour objects at run time.
			component.AddProperty("MovementMethod", typeof (global::Android.Text.Method.IMovementMethod), (instance, precedence) => ((global::Android.Widget.TextView)instance).MovementMethod, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).MovementMethod = (global::Android.Text.Method.IMovementMethod)value);
			// Read-only, so the descriptor never replaces the TextPaint reference held by the
			// widget.
			component.AddProperty("Paint", typeof (global::Android.Text.TextPaint), (instance, precedence) => ((global::Android.Widget.TextView)instance).Paint, null);
			// PaintFlags is writable through Maybe, so paint flags can be set even though the
			// Paint entry itself is read-only.
			component.AddProperty("PaintFlags", typeof (global::Android.Graphics.PaintFlags), (instance, precedence) => ((global::Android.Widget.TextView)instance).PaintFlags, (instance, value, precedence) => value.Maybe(v => ((global::Android.Widget.TextView)instance).PaintFlags = (global::Android.Graphics.PaintFlags)v));
			component.AddProperty("PrivateImeOptions", typeof (string), (instance, precedence) => ((global::Android.Widget.TextView)instance).PrivateImeOptions, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).PrivateImeOptions = (string)value);
			component.AddProperty("SelectionEnd", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).SelectionEnd, null);
			component.AddProperty("SelectionStart", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).SelectionStart, null);
			component.AddProperty("ShadowColor", typeof (global::Android.Graphics.Color), (instance, precedence) => ((global::Android.Widget.TextView)instance).ShadowColor, null);
			component.AddProperty("ShadowDx", typeof (float), (instance, precedence) => ((global::Android.Widget.TextView)instance).ShadowDx, null);
			component.AddProperty("ShadowDy", typeof (float), (instance, precedence) => ((global::Android.Widget.TextView)instance).ShadowDy, null);
			component.AddProperty("ShadowRadius", typeof (float), (instance, precedence) => ((global::Android.Widget.TextView)instance).ShadowRadius, null);
			component.AddProperty("ShowSoftInputOnFocus", typeof (bool), (instance, precedence) => ((global::Android.Widget.TextView)instance).ShowSoftInputOnFocus, (instance, value, precedence) => value.Maybe(v => ((global::Android.Widget.TextView)instance).ShowSoftInputOnFocus = (bool)v));
			// Registering both TextFormatted and Text lets a binding pick ICharSequence for styled
			// content or string for plain text over the same widget content.
			component.AddProperty("TextFormatted", typeof (global::Java.Lang.ICharSequence), (instance, precedence) => ((global::Android.Widget.TextView)instance).TextFormatted, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).TextFormatted = (global::Java.Lang.ICharSequence)value);
			component.AddProperty("Text", typeof (string), (instance, precedence) => ((global::Android.Widget.TextView)instance).Text, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).Text = (string)value);
			component.AddProperty("TextColors", typeof (global::Android.Content.Res.ColorStateList), (instance, precedence) => ((global::Android.Widget.TextView)instance).TextColors, null);
			// TextLocale is written with a direct cast, so null reaches the widget setter
			// unchanged.
			component.AddProperty("TextLocale", typeof (global::Java.Util.Locale), (instance, precedence) => ((global::Android.Widget.TextView)instance).TextLocale, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).TextLocale = (global::Java.Util.Locale)value);
			component.AddProperty("TextScaleX", typeof (float), (instance, precedence) => ((global::Android.Widget.TextView)instance).TextScaleX, (instance, value, precedence) => value.Maybe(v => ((global::Android.Widget.TextView)instance).TextScaleX = (float)v));
			// TextSize goes through Maybe with a float unboxing cast; a boxed double such as 14.0
			// fails that cast, so values must already be float.
			component.AddProperty("TextSize", typeof (float), (instance, precedence) => ((global::Android.Widget.TextView)instance).TextSize, (instance, value, precedence) => value.Maybe(v => ((global::Android.Widget.TextView)instance).TextSize = (float)v));
			// The six total padding entries are read-only, matching the compound padding group
			// above.
			component.AddProperty("TotalPaddingBottom", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).TotalPaddingBottom, null);
			component.AddProperty("TotalPaddingEnd", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).TotalPaddingEnd, null);
			component.AddProperty("TotalPaddingLeft", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).TotalPaddingLeft, null);
			component.AddProperty("TotalPaddingRight", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).TotalPaddingRight, null);
			component.AddProperty("TotalPaddingStart", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).TotalPaddingStart, null);
			component.AddProperty("TotalPaddingTop", typeof (int), (instance, precedence) => ((global::Android.Widget.TextView)instance).TotalPaddingTop, null);
			component.AddProperty("TransformationMethod", typeof (global::Android.Text.Method.ITransformationMethod), (instance, precedence) => ((global::Android.Widget.TextView)instance).TransformationMethod, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).TransformationMethod = (global::Android.Text.Method.ITransformationMethod)value);
			// Typeface is the last entry; its direct cast means null is passed on to the widget
			// setter.
			component.AddProperty("Typeface", typeof (global::Android.Graphics.Typeface), (instance, precedence) => ((global::Android.Widget.TextView)instance).Typeface, (instance, value, precedence) => ((global::Android.Widget.TextView)instance).Typeface = (global::Android.Graphics.Typeface)value);
			// Returns the same descriptor that was created or passed in, now holding the entries
			// from MetadataBuilder_008 followed by these.
			return component;
		}
	}
}
