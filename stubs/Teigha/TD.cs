// Stand-in for the Teigha database layer (Teigha.TD): the reactor bases whose handlers an editor
// reactor overrides, and the database objects its events carry. Only what the project calls. The
// handlers' defaults do nothing, and the objects are wrappers over the pointers the host hands on.
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD
{
    public class OdRxEventReactor : OdRxObject
    {
        public OdRxEventReactor(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        public virtual void initialDwgFileOpenComplete(OdDbDatabase pDb) { }
        public virtual void databaseConstructed(OdDbDatabase pDb) { }
        public virtual void databaseToBeDestroyed(OdDbDatabase pDb) { }
        public virtual void beginSave(OdDbDatabase pDb, string intendedName) { }
        public virtual void saveComplete(OdDbDatabase pDb, string actualName) { }
        public virtual void abortSave(OdDbDatabase pDb) { }
        public virtual void beginDxfIn(OdDbDatabase pDb) { }
        public virtual void abortDxfIn(OdDbDatabase pDb) { }
        public virtual void dxfInComplete(OdDbDatabase pDb) { }
        public virtual void beginDxfOut(OdDbDatabase pDb) { }
        public virtual void abortDxfOut(OdDbDatabase pDb) { }
        public virtual void dxfOutComplete(OdDbDatabase pDb) { }
        public virtual void beginInsert(OdDbDatabase pToDb, string blockName, OdDbDatabase pFromDb) { }
        public virtual void beginInsert(OdDbDatabase pToDb, OdGeMatrix3d xfm, OdDbDatabase pFromDb) { }
        public virtual void otherInsert(OdDbDatabase pToDb, OdDbIdMapping idMap, OdDbDatabase pFromDb) { }
        public virtual void abortInsert(OdDbDatabase pToDb) { }
        public virtual void endInsert(OdDbDatabase pToDb) { }
        public virtual void wblockNotice(OdDbDatabase pFromDb) { }
        public virtual void beginWblock(OdDbDatabase pToDb, OdDbDatabase pFromDb, OdGePoint3d insertionPoint) { }
        public virtual void beginWblock(OdDbDatabase pToDb, OdDbDatabase pFromDb, OdDbObjectId blockId) { }
        public virtual void beginWblock(OdDbDatabase pToDb, OdDbDatabase pFromDb) { }
        public virtual void otherWblock(OdDbDatabase pToDb, OdDbIdMapping idMap, OdDbDatabase pFromDb) { }
        public virtual void abortWblock(OdDbDatabase pToDb) { }
        public virtual void endWblock(OdDbDatabase pToDb) { }
        public virtual void beginWblockObjects(OdDbDatabase pFromDb, OdDbIdMapping idMap) { }
        public virtual void beginDeepClone(OdDbDatabase pToDb, OdDbIdMapping idMap) { }
        public virtual void beginDeepCloneXlation(OdDbIdMapping idMap) { }
        public virtual void abortDeepClone(OdDbIdMapping idMap) { }
        public virtual void endDeepClone(OdDbIdMapping idMap) { }
        public virtual void partialOpenNotice(OdDbDatabase pDb) { }
    }

    public class OdEditorReactor : OdRxEventReactor
    {
        public OdEditorReactor(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        public virtual void dwgFileOpened(OdDbDatabase pDb, string filename) { }
        public virtual void beginDwgOpen(string filename) { }
        public virtual void endDwgOpen(string filename) { }
        public virtual void beginClose(OdDbDatabase pDb) { }
        public virtual void beginAttach(OdDbDatabase pToDb, string filename, OdDbDatabase pFromDb) { }
        public virtual void otherAttach(OdDbDatabase pToDb, OdDbDatabase pFromDb) { }
        public virtual void abortAttach(OdDbDatabase pFromDb) { }
        public virtual void endAttach(OdDbDatabase pToDb) { }
        public virtual void redirected(OdDbObjectId newId, OdDbObjectId oldId) { }
        public virtual void comandeered(OdDbDatabase pToDb, OdDbObjectId id, OdDbDatabase pFromDb) { }
        public virtual void beginRestore(OdDbDatabase pToDb, string filename, OdDbDatabase pFromDb) { }
        public virtual void abortRestore(OdDbDatabase pToDb) { }
        public virtual void endRestore(OdDbDatabase pToDb) { }
        public virtual void xrefSubcommandBindItem(int activity, OdDbObjectId blockId) { }
        public virtual void xrefSubcommandAttachItem(int activity, string xrefPath) { }
        public virtual void xrefSubcommandOverlayItem(int activity, string xrefPath) { }
        public virtual void xrefSubcommandDetachItem(int activity, OdDbObjectId blockId) { }
        public virtual void xrefSubcommandPathItem(int activity, OdDbObjectId blockId, string newPath) { }
        public virtual void xrefSubcommandReloadItem(int activity, OdDbObjectId blockId) { }
        public virtual void xrefSubcommandUnloadItem(int activity, OdDbObjectId blockId) { }
        public virtual void undoSubcommandAuto(int activity, bool undoAuto) { }
        public virtual void undoSubcommandControl(int activity, int option) { }
        public virtual void undoSubcommandBegin(int activity) { }
        public virtual void undoSubcommandEnd(int activity) { }
        public virtual void undoSubcommandMark(int activity) { }
        public virtual void undoSubcommandBack(int activity) { }
        public virtual void undoSubcommandNumber(int activity, int numSteps) { }
        public virtual void pickfirstModified() { }
        public virtual void layoutSwitched(string newLayoutName) { }
        public virtual void beginDoubleClick(OdGePoint3d clickPoint) { }
        public virtual void beginRightClick(OdGePoint3d clickPoint) { }
        public virtual void toolbarBitmapSizeWillChange(bool largeBitmaps) { }
        public virtual void toolbarBitmapSizeChanged(bool largeBitmaps) { }
        public virtual void objectsLazyLoaded(OdDbObjectIdArray objectIds) { }
        public virtual void beginQuit() { }
        public virtual void quitAborted() { }
        public virtual void quitWillStart() { }
        public virtual void modelessOperationWillStart(string contextString) { }
        public virtual void modelessOperationEnded(string contextString) { }
        public virtual void sysVarChanged(OdDbDatabase pDb, string varName) { }
        public virtual void sysVarWillChange(OdDbDatabase pDb, string varName) { }
    }

    public class OdDbDatabase : OdRxObject
    {
        /// <summary>
        /// Unlike the SWIG-generated Teigha wrappers, which hand their base a pointer converted by
        /// a native upcast call and keep their own handle, this stub passes cPtr to OdRxObject
        /// unchanged; getCPtr then returns that same stored handle.
        /// </summary>
        public OdDbDatabase(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        public static HandleRef getCPtr(OdDbDatabase obj)
        {
            return OdRxObject.getCPtr(obj);
        }
    }

    public class OdDbIdMapping : OdRxObject
    {
        public OdDbIdMapping(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }
    }

    // Values that the host passes by pointer. The project only hands them to its handlers, and no
    // member of theirs is called, so the stand-ins keep nothing.
    public class OdDbObjectId { public OdDbObjectId(IntPtr cPtr, bool cMemoryOwn) { } }
    public class OdDbObjectIdArray { public OdDbObjectIdArray(IntPtr cPtr, bool cMemoryOwn) { } }
    public class OdGePoint3d { public OdGePoint3d(IntPtr cPtr, bool cMemoryOwn) { } }
    public class OdGeMatrix3d { public OdGeMatrix3d(IntPtr cPtr, bool cMemoryOwn) { } }
}
