// Stands in for nothing of its own: these namespaces are named by the using directives of the generated binding
// metadata (002_ValsaLiaMetadata) and hold no type that the app calls. Each holds one internal anchor so that the
// directive resolves.
namespace Com.Facebook.Share.Model { internal static class NamespaceAnchor { } }
namespace Com.Facebook.Share.Widget { internal static class NamespaceAnchor { } }
namespace Com.Google.Android.Gms.Common { internal static class NamespaceAnchor { } }
namespace Com.Google.Android.Gms.Common.Api { internal static class NamespaceAnchor { } }
namespace Com.Google.Android.Gms.Location { internal static class NamespaceAnchor { } }
namespace Com.Google.Android.Gms.Plus { internal static class NamespaceAnchor { } }
namespace Com.Google.Android.Gms.Plus.Model.People { internal static class NamespaceAnchor { } }
namespace Com.Google.Android.Youtube.Player { internal static class NamespaceAnchor { } }
namespace Com.Localytics.Android { internal static class NamespaceAnchor { } }
namespace Com.Twitter.Sdk.Android.Tweetcomposer { internal static class NamespaceAnchor { } }
namespace System.Linq.Dynamic { internal static class NamespaceAnchor { } }
