// Stand-ins for the CAD host's native customization and ribbon objects, held by pointer by
// Teigha.Windows and Teigha.Customization.
public struct CFxUIRibbonItem { }
public struct CFxUIRibbonTab { }
public struct CFxUIRibbonPanel { }
public struct CFxUIRibbonRowPanel { }
public struct CFxUIItemDefinition { }
