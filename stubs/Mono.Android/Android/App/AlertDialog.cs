// Stand-in for the Android OS API (Android.App.Dialog, Android.App.AlertDialog and its builder): a plain host has no
// screen, so a dialog only keeps its title and message, and whether it is showing; no one presses its buttons.
using System;
using Android.Content;

namespace Android.App
{
	public class Dialog : Java.Lang.Object
	{
		internal bool IsShowing { get; private set; }

		public void Show()
		{
			IsShowing = true;
		}

		public void Cancel()
		{
			IsShowing = false;
		}
	}

	public class AlertDialog : Dialog
	{
		private AlertDialog(Builder builder)
		{
			Title = builder.Title;
			Message = builder.Message;
		}

		internal string Title { get; }

		internal string Message { get; }

		public class Builder
		{
			public Builder(Context context)
			{
			}

			internal string Title { get; private set; }

			internal string Message { get; private set; }

			public Builder SetTitle(string title)
			{
				Title = title;
				return this;
			}

			public Builder SetMessage(string message)
			{
				Message = message;
				return this;
			}

			public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => this;

			public AlertDialog Create() => new AlertDialog(this);
		}
	}
}

namespace Android.Content
{
	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs(int which)
		{
			Which = which;
		}

		public int Which { get; }
	}
}
