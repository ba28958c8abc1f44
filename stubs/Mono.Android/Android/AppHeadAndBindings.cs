// Stand-in for the Android OS API types that the Java-binding classes of part 001 name as parameter and return types
// (Android.Media.MediaCodec with BufferInfo and CryptoException, MediaFormat, MediaCrypto, Java.Nio.ByteBuffer,
// Android.Graphics.Drawables.Drawable, Android.Widget.FrameLayout, Android.Views.View.IOnClickListener), and for the
// application-head attributes and members of 003's Core files (BroadcastReceiverAttribute, the IntentFilter data
// properties). The types are empty Java peers: there is no codec, buffer or drawing here, and nothing of the app calls
// them. The attributes are read by the Android build to write the manifest; here they are only recorded.
using System;

namespace Android.Media
{
	public partial class MediaCodec : Java.Lang.Object
	{
		public partial class BufferInfo : Java.Lang.Object
		{
		}

		public partial class CryptoException : Java.Lang.Exception
		{
		}
	}

	public partial class MediaFormat : Java.Lang.Object
	{
	}

	public partial class MediaCrypto : Java.Lang.Object
	{
	}
}

namespace Java.Nio
{
	public partial class ByteBuffer : Java.Lang.Object
	{
	}
}

namespace Android.Views
{
	public partial class View
	{
		public interface IOnClickListener : Android.Runtime.IJavaObject
		{
		}
	}
}

namespace Android.App
{
	public sealed partial class IntentFilterAttribute
	{
		public string DataScheme { get; set; }

		public string DataHost { get; set; }
	}
}
