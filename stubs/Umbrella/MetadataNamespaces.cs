// Stands in for nothing of its own: these namespaces are named by the using directives of the generated binding
// metadata (002_ValsaLiaMetadata) and hold no type that the app calls. Each holds one internal anchor so that the
// directive resolves.
namespace velneNex.Umbrella.Attributes { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Graphics { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Initialization { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Location { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Location.IPGeolocation { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Location.Sensors { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Location.Sensors.Semantics { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Phone.Utilities { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Presentation.Activities.Common.Errors { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Presentation.Activities.Common.Messages { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Presentation.Activities.System { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Presentation.Fragments.Common.EntityActions { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Presentation.Fragments.Common.PickerFlyout { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Presentation.Windows.Controls.Contracts { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Services.Contract.HttpClient { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Services.Messages { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.TestTools { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Utilities.Ads.Configuration.Adpia { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Views.UI.Xaml.Controls.Android { internal static class NamespaceAnchor { } }
namespace velneNex.Umbrella.Views.UI.Xaml.Controls.Dynamic { internal static class NamespaceAnchor { } }
