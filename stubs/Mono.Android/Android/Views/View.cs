// Stand-in for the Android OS API (Android.Views.View): the base of every view of the host's element tree.
namespace Android.Views
{
	public class View : Java.Lang.Object
	{
	}
}
