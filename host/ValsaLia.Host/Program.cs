// The app's host in place of Android: it does Android's part in starting the app and no more. On the main looper's
// thread it creates the application, calls its OnCreate and starts the launcher activity through its lifecycle; then it
// keeps the process alive while the main looper runs, until Ctrl+C.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using ValsaLia.Views.Pages.Root;

namespace ValsaLia.Host
{
	public static class Program
	{
		public static void Main()
		{
			using (var exit = new ManualResetEventSlim())
			{
				Console.CancelKeyPress += (s, e) =>
				{
					e.Cancel = true;
					exit.Set();
				};

				Start().Wait();
				exit.Wait();
			}
		}

		/// <summary>
		/// Creates the application and starts its launcher activity, on the main looper; the task ends once both are
		/// asked for.
		/// </summary>
		public static Task<App> Start()
		{
			var started = new TaskCompletionSource<App>();
			new Handler(Looper.MainLooper).Post(() =>
			{
				var app = new App(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
				app.OnCreate();
				app.StartActivity(new Intent(app, typeof(RootPage)));
				started.SetResult(app);
			});
			return started.Task;
		}
	}
}
