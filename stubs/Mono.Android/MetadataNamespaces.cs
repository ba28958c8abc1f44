// Stands in for nothing of its own: these namespaces are named by the using directives of the generated binding
// metadata (002_ValsaLiaMetadata) and hold no type that the app calls. Each holds one internal anchor so that the
// directive resolves.
namespace Android.Gestures { internal static class NamespaceAnchor { } }
namespace Android.Gms.Maps { internal static class NamespaceAnchor { } }
namespace Android.Gms.Maps.Model { internal static class NamespaceAnchor { } }
namespace Android.Support.V4.Accessibilityservice { internal static class NamespaceAnchor { } }
namespace Android.Support.V4.Graphics { internal static class NamespaceAnchor { } }
namespace Android.Support.V4.Math { internal static class NamespaceAnchor { } }
namespace Android.Support.V4.Text { internal static class NamespaceAnchor { } }
namespace Android.Support.V4.Text.Util { internal static class NamespaceAnchor { } }
namespace Android.Support.V4.View.Accessibility { internal static class NamespaceAnchor { } }
namespace Android.Support.V4.View.Animation { internal static class NamespaceAnchor { } }
namespace Android.Support.V4.View.Inputmethod { internal static class NamespaceAnchor { } }
namespace Android.Support.V4.app { internal static class NamespaceAnchor { } }
namespace Java.Util.Concurrent { internal static class NamespaceAnchor { } }
namespace Org.Json { internal static class NamespaceAnchor { } }
