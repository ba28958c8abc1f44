// Stand-in for the Android OS API (Android.Content.Intent, Android.Net.Uri, external storage): a "send" intent that
// carries a file to the app the user picks.
using System;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		GrantReadUriPermission = 1,
		NewTask = 268435456,
	}

	public partial class Intent
	{
		public const string ActionSend = "android.intent.action.SEND";

		public const string ExtraStream = "android.intent.extra.STREAM";

		/// <summary>
		/// The MIME type of the data the intent carries.
		/// </summary>
		public string Type { get; private set; }

		public ActivityFlags Flags { get; private set; }

		public Intent SetType(string type)
		{
			Type = type;
			return this;
		}

		public Intent AddFlags(ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent PutExtra(string name, Android.Net.Uri value) => Put(name, value);

		public Intent(string action, Android.Net.Uri data)
			: this(action)
		{
			Data = data;
		}

		/// <summary>
		/// The address of the data the intent is about.
		/// </summary>
		public Android.Net.Uri Data { get; set; }

		public Intent SetData(Android.Net.Uri data)
		{
			Data = data;
			return this;
		}
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		private readonly System.Uri _uri;

		private Uri(System.Uri uri)
		{
			_uri = uri;
		}

		public static Uri FromFile(Java.IO.File file) => new Uri(new System.Uri(System.IO.Path.GetFullPath(file.Path)));

		public static Uri Parse(string uri) => new Uri(new System.Uri(uri));

		public override string ToString() => _uri.AbsoluteUri;
	}
}

namespace Android.OS
{
	public static partial class Environment
	{
		/// <summary>
		/// The shared external storage: a folder of the application's data folder.
		/// </summary>
		public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(System.IO.Path.Combine(Android.App.Application.Context.DataDir, "external"));
	}
}
