// The app's namespaces that the generated binding metadata's using directives name and that hold no type here.
// Each holds one internal anchor so that the directive resolves.
namespace ValsaLia.Helpers { internal static class NamespaceAnchor { } }
namespace ValsaLia.Presentation.Auth { internal static class NamespaceAnchor { } }
namespace ValsaLia.Presentation.Main.Messages { internal static class NamespaceAnchor { } }
namespace ValsaLia.Presentation.PrivateLeaderboard.Messages { internal static class NamespaceAnchor { } }
namespace ValsaLia.Presentation.Score.Messages { internal static class NamespaceAnchor { } }
namespace ValsaLia.Presentation.Trivia.Messages { internal static class NamespaceAnchor { } }
namespace ValsaLia.ViewModels { internal static class NamespaceAnchor { } }
