// Stand-in for the Android OS API namespaces that the social component (006) imports without using a member of them
// (Android.Graphics, Android.Widget, Android.Webkit, Java.Interop): they only need to exist, and a
// namespace exists in an assembly through a type, so each holds one that nothing uses.
namespace Android.Graphics
{
	internal static class NamespaceMarker
	{
	}
}

namespace Android.Widget
{
	internal static class NamespaceMarker
	{
	}
}

namespace Android.Webkit
{
	internal static class NamespaceMarker
	{
	}
}

namespace Java.Interop
{
	internal static class NamespaceMarker
	{
	}
}
