// Namespaces the project's files import but take nothing from. Each holds one marker type,
// because a namespace with no type in a referenced assembly does not exist for the compiler.
namespace Utility { internal static class NamespaceMarker { } }
namespace Teigha.UI { internal static class NamespaceMarker { } }
namespace Teigha.Screws.Util { internal static class NamespaceMarker { } }
