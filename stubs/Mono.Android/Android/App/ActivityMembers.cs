// Stand-in for the Android OS API (Android.App.Activity's bindable properties, Fragment, FragmentManager,
// LoaderManager, ActionBar, and the Android.Transitions, Android.Media values they are declared with): the members
// the generated binding metadata (002_ValsaLiaMetadata) reads and writes. Fragments are not hosted; they hold values.
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Transitions;
using Android.Views;

namespace Android.App
{
	public partial class Activity
	{
		public Application Application => Application.Context as Application;

		public bool IsFinishing => _isFinishing;

		public bool IsDestroyed { get; private set; }

		/// <summary>
		/// Always null here, so IsChild is always false; on Android an activity embedded in another
		/// returns that one.
		/// </summary>
		public Activity Parent => null;

		public bool IsChild => Parent != null;

		public ComponentName ComponentName => new ComponentName(PackageName, GetType().FullName);

		public string LocalClassName => GetType().Name;

		public string Title { get; set; }

		public Java.Lang.ICharSequence TitleFormatted { get; set; }

		public Android.Graphics.Color TitleColor { get; set; }

		public bool Immersive { get; set; }

		/// <summary>
		/// Setting it only keeps the value here; on Android it also changes the screen's
		/// orientation.
		/// </summary>
		public ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

		public Android.Media.Stream VolumeControlStream { get; set; }

		public Android.Media.Session.MediaController MediaController { get; set; }

		public TransitionManager ContentTransitionManager { get; set; }

		/// <summary>
		/// These getters keep their default of null, zero or false here, while on Android an
		/// activity's FragmentManager, LayoutInflater and MenuInflater are not null.
		/// </summary>
		public ActionBar ActionBar { get; }
		public ComponentName CallingActivity { get; }
		public string CallingPackage { get; }
		public ConfigChanges ChangingConfigurations { get; }
		public Scene ContentScene { get; }
		public View CurrentFocus { get; }
		public FragmentManager FragmentManager { get; }
		public bool HasWindowFocus { get; }
		public bool IsChangingConfigurations { get; }
		public bool IsTaskRoot { get; }
		public Java.Lang.Object LastNonConfigurationInstance { get; }
		public LayoutInflater LayoutInflater { get; }
		public LoaderManager LoaderManager { get; }
		public MenuInflater MenuInflater { get; }
		public Intent ParentActivityIntent { get; }
		public int TaskId { get; }
		public Window Window { get; } = new Window();
		public IWindowManager WindowManager { get; }
	}

	public class Fragment : Java.Lang.Object
	{
		public Activity Activity { get; }
		public bool AllowEnterTransitionOverlap { get; set; }
		public bool AllowReturnTransitionOverlap { get; set; }
		public Bundle Arguments { get; set; }
		public FragmentManager ChildFragmentManager { get; }
		public Transition EnterTransition { get; set; }
		public Transition ExitTransition { get; set; }
		public FragmentManager FragmentManager { get; }
		public int Id { get; }
		public bool IsAdded { get; }
		public bool IsDetached { get; }
		public bool IsHidden { get; }
		public bool IsInLayout { get; }
		public bool IsRemoving { get; }
		public bool IsResumed { get; }
		public bool IsVisible { get; }
		public LoaderManager LoaderManager { get; }
		public Fragment ParentFragment { get; }
		public Transition ReenterTransition { get; set; }
		public Resources Resources { get; }
		public bool RetainInstance { get; set; }
		public Transition ReturnTransition { get; set; }
		public Transition SharedElementEnterTransition { get; set; }
		public Transition SharedElementReturnTransition { get; set; }
		public string Tag { get; }
		public Fragment TargetFragment { get; }
		public int TargetRequestCode { get; }
		public bool UserVisibleHint { get; set; }
		public View View { get; }
	}

	public class FragmentManager : Java.Lang.Object
	{
	}

	public abstract class LoaderManager : Java.Lang.Object
	{
	}

	public abstract class ActionBar : Java.Lang.Object
	{
	}
}

namespace Android.Transitions
{
	public class Scene : Java.Lang.Object
	{
	}

	public abstract class Transition : Java.Lang.Object
	{
	}

	public class TransitionManager : Java.Lang.Object
	{
	}
}

namespace Android.Media
{
	public enum Stream { NotificationDefault = -1, VoiceCall = 0, System = 1, Ring = 2, Music = 3, Alarm = 4, Notification = 5 }
}

namespace Android.Media.Session
{
	public sealed class MediaController : Java.Lang.Object
	{
	}
}
