// Stand-in for the Android OS API (Android.Text, Android.Text.Method, Android.Text.Util): the text values that text
// view properties are declared with. No text is laid out or edited.
using System;

namespace Android.Text
{
	public interface IEditable : Java.Lang.ICharSequence
	{
	}

	[Flags]
	public enum InputTypes
	{
		Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4,
		TextVariationEmailAddress = 32, TextVariationPassword = 128, TextVariationVisiblePassword = 144,
		TextFlagCapSentences = 16384, TextFlagAutoCorrect = 32768, TextFlagMultiLine = 131072, TextFlagNoSuggestions = 524288,
	}

	public abstract class Layout : Java.Lang.Object
	{
	}

	public class TextPaint : Java.Lang.Object
	{
	}

	public static class TextUtils
	{
		public enum TruncateAt { Start, Middle, End, Marquee }
	}
}

namespace Android.Text.Method
{
	public interface IKeyListener
	{
	}

	public interface IMovementMethod
	{
	}

	public interface ITransformationMethod
	{
	}
}

namespace Android.Text.Util
{
	[Flags]
	public enum MatchOptions { None = 0, WebUrls = 1, EmailAddresses = 2, PhoneNumbers = 4, MapAddresses = 8, All = 15 }
}
