// Teigha-layer namespaces that the customization files import but take nothing from. Each holds
// one marker type, because a namespace with no type in a referenced assembly does not exist.
namespace Teigha.Core { internal static class CustomizationNamespaceMarker { } }
namespace Teigha.GraphicsInterface { internal static class CustomizationNamespaceMarker { } }
namespace Teigha.DatabaseServices { internal static class CustomizationNamespaceMarker { } }
