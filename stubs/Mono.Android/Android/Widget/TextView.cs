// Stand-in for the Android OS API (Android.Widget.TextView and the views built on it: EditText, Button, CompoundButton,
// CheckBox, RadioButton, Switch, ToggleButton): the properties that the generated binding metadata (002_ValsaLiaMetadata)
// reads and writes. They hold their values; no text is measured, drawn or edited.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Text.Util;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;
using Java.Util;

namespace Android.Widget
{
	public class TextView : View
	{
		public TextView()
		{
		}

		public TextView(Context context)
			: base(context)
		{
		}

		protected TextView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public MatchOptions AutoLinkMask { get; set; }
		public int CompoundDrawablePadding { get; set; }
		public int CompoundPaddingBottom { get; }
		public int CompoundPaddingEnd { get; }
		public int CompoundPaddingLeft { get; }
		public int CompoundPaddingRight { get; }
		public int CompoundPaddingStart { get; }
		public int CompoundPaddingTop { get; }
		public int CurrentHintTextColor { get; }
		public int CurrentTextColor { get; }
		public ActionMode.ICallback CustomSelectionActionModeCallback { get; set; }
		public IEditable EditableText { get; }
		public Android.Text.TextUtils.TruncateAt Ellipsize { get; set; }
		public string Error { get; set; }
		public ICharSequence ErrorFormatted { get; set; }
		public int ExtendedPaddingBottom { get; }
		public int ExtendedPaddingTop { get; }
		public string FontFeatureSettings { get; set; }
		public bool FreezesText { get; set; }
		public GravityFlags Gravity { get; set; }
		public bool HasSelection { get; }
		public Color HighlightColor { get; }
		public string Hint { get; set; }
		public ICharSequence HintFormatted { get; set; }
		public ColorStateList HintTextColors { get; }
		public int ImeActionId { get; }
		public string ImeActionLabel { get; }
		public ICharSequence ImeActionLabelFormatted { get; }
		public ImeAction ImeOptions { get; set; }
		/// <summary>
		/// This is always false here. Android's default for it, and for LinksClickable below, is
		/// true.
		/// </summary>
		public bool IncludeFontPadding { get; }
		public InputTypes InputType { get; set; }
		public bool IsCursorVisible { get; }
		public bool IsInputMethodTarget { get; }
		public bool IsSuggestionsEnabled { get; }
		public bool IsTextSelectable { get; }
		public IKeyListener KeyListener { get; set; }
		public Layout Layout { get; }
		public float LetterSpacing { get; set; }
		public int LineCount { get; }
		public int LineHeight { get; }
		public float LineSpacingExtra { get; }
		public float LineSpacingMultiplier { get; }
		public ColorStateList LinkTextColors { get; }
		public bool LinksClickable { get; set; }
		public int MarqueeRepeatLimit { get; }
		public int MaxEms { get; }
		public int MaxHeight { get; }
		public int MaxLines { get; }
		public int MaxWidth { get; }
		public int MinEms { get; }
		public int MinHeight { get; }
		public int MinLines { get; }
		public int MinWidth { get; }
		public IMovementMethod MovementMethod { get; set; }
		public TextPaint Paint { get; }
		public PaintFlags PaintFlags { get; set; }
		public string PrivateImeOptions { get; set; }
		public int SelectionEnd { get; }
		public int SelectionStart { get; }
		public Color ShadowColor { get; }
		public float ShadowDx { get; }
		public float ShadowDy { get; }
		public float ShadowRadius { get; }
		public bool ShowSoftInputOnFocus { get; set; }
		/// <summary>
		/// This starts null here, where Android gives empty text. It is stored apart from
		/// TextFormatted, so setting one leaves the other as it was, whereas Android reads and
		/// writes one text through both. Hint, Error and the Switch and ToggleButton TextOn/TextOff
		/// pairs are split the same way.
		/// </summary>
		public string Text { get; set; }
		public ColorStateList TextColors { get; }
		public ICharSequence TextFormatted { get; set; }
		public Locale TextLocale { get; set; }
		/// <summary>
		/// This starts at zero. Android's default is 1.
		/// </summary>
		public float TextScaleX { get; set; }
		public float TextSize { get; set; }
		public int TotalPaddingBottom { get; }
		public int TotalPaddingEnd { get; }
		public int TotalPaddingLeft { get; }
		public int TotalPaddingRight { get; }
		public int TotalPaddingStart { get; }
		public int TotalPaddingTop { get; }
		public ITransformationMethod TransformationMethod { get; set; }
		public Typeface Typeface { get; set; }
	}

	public class EditText : TextView
	{
		public EditText()
		{
		}

		public EditText(Context context)
			: base(context)
		{
		}

		protected EditText(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}

	public class Button : TextView
	{
		public Button()
		{
		}

		public Button(Context context)
			: base(context)
		{
		}

		protected Button(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}

	public abstract class CompoundButton : Button
	{
		public CompoundButton()
		{
		}

		public CompoundButton(Context context)
			: base(context)
		{
		}

		protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public ColorStateList ButtonTintList { get; set; }
		public PorterDuff.Mode ButtonTintMode { get; set; }
		public bool Checked { get; set; }
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox()
		{
		}

		public CheckBox(Context context)
			: base(context)
		{
		}

		protected CheckBox(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}

	public class RadioButton : CompoundButton
	{
		public RadioButton()
		{
		}

		public RadioButton(Context context)
			: base(context)
		{
		}

		protected RadioButton(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
	}

	public class Switch : CompoundButton
	{
		public Switch()
		{
		}

		public Switch(Context context)
			: base(context)
		{
		}

		protected Switch(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public bool ShowText { get; set; }
		public bool SplitTrack { get; set; }
		public int SwitchMinWidth { get; set; }
		public int SwitchPadding { get; set; }
		public string TextOff { get; set; }
		public ICharSequence TextOffFormatted { get; set; }
		public string TextOn { get; set; }
		public ICharSequence TextOnFormatted { get; set; }
		public Drawable ThumbDrawable { get; set; }
		public int ThumbTextPadding { get; set; }
		public Drawable TrackDrawable { get; set; }
	}

	public class ToggleButton : CompoundButton
	{
		public ToggleButton()
		{
		}

		public ToggleButton(Context context)
			: base(context)
		{
		}

		protected ToggleButton(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public string TextOff { get; set; }
		public ICharSequence TextOffFormatted { get; set; }
		public string TextOn { get; set; }
		public ICharSequence TextOnFormatted { get; set; }
	}
}
