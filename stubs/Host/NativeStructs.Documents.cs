// Stand-ins for the CAD host's native classes that the application, document and editor code
// holds only by pointer. The host's real objects are opaque here.
public struct CFxDocument { }
public struct CFxDocLockReactor { }
public struct OdMgdCmdReactor { }
public struct OdUnmgdApplicationReactor { }
public struct CFxUnmdgInputContextReactor { }
public struct CFxUserIOInteraction { }
public struct OdDbObjectId { }
public struct OdDbFullSubentPath { }
public struct OdGePoint3d { }
public struct HWND__ { }
