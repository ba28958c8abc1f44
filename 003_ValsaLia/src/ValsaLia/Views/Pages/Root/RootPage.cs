namespace ValsaLia.Views.Pages.Root
{
	using System;
	using System.Reactive.Subjects;
	using Android.App;
	using Android.Content.PM;
	using Android.OS;
	using Android.Views;
	using Android.Views.InputMethods;
	using velneNex.Umbrella.Services.Input;

	/// <summary>
	/// The launcher activity. It shows the shell fullscreen, as the splash, until the app has loaded it; the app sets
	/// its orientation and takes its back button presses.
	/// </summary>
	[Activity(Label = "@string/ApplicationName", MainLauncher = true, Theme = "@style/AppTheme")]
	public class RootPage : Windows.UI.Xaml.ApplicationActivity
	{
		#region Fields

		private readonly Subject<Cancellable> _backPressed = new Subject<Cancellable>();

		#endregion

		#region Methods

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			Window.AddFlags(WindowManagerFlags.Fullscreen);
			SetContentView(Shell.GetInstance());
		}

		public void SetOrientation(ScreenOrientation orientation)
		{
			RequestedOrientation = orientation;
		}

		public void ExitFullscreen()
		{
			Window.ClearFlags(WindowManagerFlags.Fullscreen);
		}

		public void DismissKeyboard()
		{
			var inputMethodManager = (InputMethodManager)GetSystemService(InputMethodService);
			inputMethodManager.HideSoftInputFromWindow(Window.DecorView.WindowToken, HideSoftInputFlags.None);
		}

		/// <summary>
		/// Each press of the back button; a press that an observer cancels goes no further.
		/// </summary>
		public IObservable<Cancellable> ObserveCancellableBackPressed()
		{
			return _backPressed;
		}

		public override void OnBackPressed()
		{
			var press = new Cancellable();
			_backPressed.OnNext(press);

			if (!press.IsCancelled)
			{
				base.OnBackPressed();
			}
		}

		#endregion
	}
}
