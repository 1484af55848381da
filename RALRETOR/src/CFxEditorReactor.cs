/*
 * Wraps a native editor reactor so managed code can call its notification methods and also receive
 * them by overriding. Each public method picks one of two native entry points, depending on
 * whether a subclass overrides it, and then rethrows any exception the native side left pending.
 * In the other direction, the parameterless constructor uses reflection to find which notification
 * methods the runtime type overrides, builds one delegate per override and registers all 85
 * delegate slots with the native object. Incoming native callbacks land in the private
 * SwigDirector methods, which wrap raw pointers as managed objects before invoking the virtual
 * member. Ownership of the native object is tracked by a flag and released at most once, by
 * Dispose or the finalizer.
 */
namespace RALRETOR {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  using Teigha.TD;
  using Teigha.Core;
  /// <summary>
  /// Managed proxy for a native reactor: swigCPtr holds the pointer typed as this class, while the
  /// base class is given the upcast pointer. Subclasses override the virtual notification methods
  /// here or in the base to be called back from native code.
  /// </summary>
  public class CFxEditorReactor : OdEditorReactor {
    /// <summary>
    /// Native pointer typed as this reactor, as opposed to the upcast pointer handed to the base
    /// constructor; it becomes zero after Dispose, and getCPtr then passes that zero pointer to
    /// native calls.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Per-instance lock around the ownership check and the native delete, so that a finalizer run
    /// and an explicit Dispose on the same object cannot both release the native reactor.
    /// </summary>
    private Object locker = new Object();

    /// <summary>
    /// Wraps an existing native pointer, where cMemoryOwn decides whether Dispose deletes it. The
    /// pointer is upcast before reaching the base constructor because the base expects a pointer to
    /// its own type. This overload does not call SwigDirectorConnect, so no managed delegates are
    /// registered for a wrapper built this way.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public CFxEditorReactor(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxEditorReactor_SWIGUpcast(cPtr), cMemoryOwn) {
      // HandleRef ties the raw pointer to this wrapper, so the garbage collector cannot finalize
      // the wrapper while a native call that uses the handle is still running.
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Gives native entry points the raw pointer; a null wrapper maps to a zero pointer instead of
    /// throwing NullReferenceException.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(CFxEditorReactor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Finalizer path: runs the same release as Dispose, so an owned native reactor is deleted even
    /// when Dispose was never called explicitly.
    /// </summary>
    ~CFxEditorReactor() {
      Dispose();
    }

    /// <summary>
    /// Releases the native reactor at most once. The outer checks skip the lock when there is
    /// nothing to free. Inside the lock, both the handle and the ownership flag are checked again,
    /// because another thread may have released the object in between. The flag is cleared before
    /// the native delete, so a reentrant call sees the object as already released.
    /// </summary>
    public override void Dispose() {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          lock(locker) {
            if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
              swigCMemOwn = false;
              RALVENORGlobalsPINVOKE.delete_CFxEditorReactor(swigCPtr);
            }
          }
          // Cleared again outside the lock, so the flag ends false even when the inner recheck
          // found the handle already zero.
          swigCMemOwn = false;
        }
        // A zero handle makes getCPtr pass a zero pointer from now on and makes a repeated Dispose
        // skip this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed after an explicit release so the finalizer does not run the
      // release a second time; the base class's Dispose runs last.
      GC.SuppressFinalize(this);
      base.Dispose();
    }

  /// <summary>
  /// Creates a new native reactor and connects the managed overrides to it. With no current memory
  /// transaction, this wrapper owns the native object. With a transaction, this wrapper is
  /// non-owning, and a second, owning wrapper over the same pointer is added to the transaction,
  /// which leaves the delete to that registered wrapper.
  /// </summary>
  public CFxEditorReactor() : this(RALVENORGlobalsPINVOKE.new_CFxEditorReactor(), MemoryManager.GetMemoryManager().GetCurrentTransaction() == null) {
    // Queried a second time after the chained constructor has run; the chained call has already
    // used the same query to pick the ownership flag.
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if(transaction != null)
      transaction.AddObject(new CFxEditorReactor(swigCPtr.Handle, true));
    // Checked before SwigDirectorConnect, so a failure during native construction surfaces as a
    // managed exception before any delegates are registered.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    // Must come after the chained constructor has set swigCPtr, because connecting passes that
    // pointer to native code along with the delegates.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Returns the native class descriptor for this reactor type, wrapped through
  /// Helpers.odrxCreateObjectInternal with false as its second argument, the same way every
  /// incoming native object in this class is wrapped.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternal(RALVENORGlobalsPINVOKE.CFxEditorReactor_desc(), false);
    // Native code records an exception raised during the call instead of unwinding across the
    // boundary; it is rethrown here after the call returns and before the result reaches the
    // caller.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class descriptor. When a subclass overrides isA, the explicit native entry
  /// is used, so base.isA() called from that override reaches the native implementation rather than
  /// dispatching back into the override. Otherwise the ordinary virtual entry is called.
  /// </summary>
  public virtual OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternal(SwigDerivedClassHasMethod("isA", swigMethodTypes1) ? RALVENORGlobalsPINVOKE.CFxEditorReactor_isASwigExplicitCFxEditorReactor (swigCPtr) : RALVENORGlobalsPINVOKE.CFxEditorReactor_isA (swigCPtr), false);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native reactor for the object that implements protocolClass, using the same override
  /// test as isA. A null protocolClass reaches native code as a zero pointer through
  /// OdRxClass.getCPtr.
  /// </summary>
  public virtual OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternal(
      SwigDerivedClassHasMethod("queryX", swigMethodTypes0) ?
        RALVENORGlobalsPINVOKE.CFxEditorReactor_queryXSwigExplicitCFxEditorReactor (swigCPtr, OdRxClass.getCPtr(protocolClass)) :
        RALVENORGlobalsPINVOKE.CFxEditorReactor_queryX (swigCPtr, OdRxClass.getCPtr(protocolClass)),
      false
    );
    // Checked before returning, so a native failure never hands a half-formed result to the
    // caller.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Kind of window reported to windowStateChanged. It crosses the boundary as its int value, so
    /// eDocWindow is 0 and eAppWindow is 1, and reordering the members would change what native
    /// code receives.
    /// </summary>
    public enum WindowType {
      eDocWindow,
      eAppWindow
    }

    /// <summary>
    /// Window state bits reported to windowStateChanged. Each named state is a distinct bit, so
    /// states can combine. The enum has no Flags attribute, so a combination such as 0x02 | 0x08 =
    /// 0x0A arrives as an unnamed value and must be tested with bitwise AND, not equality.
    /// </summary>
    public enum WindowState {
      /// <summary>
      /// Zero means no bit is set; test for it with equality, since any value AND 0 is 0.
      /// </summary>
      eWindowNoState = 0x00,

      eWindowMinimized = 0x01,
      eWindowMaximized = 0x02,
      eWindowFullScreen = 0x04,
      /// <summary>
      /// Highest bit in use; a combination of all four set bits is 0x0F.
      /// </summary>
      eWindowActive = 0x08
    }

  /// <summary>
  /// Forwarding pattern shared by all the public notification methods that follow. If a subclass
  /// overrides the method, the explicit native entry is used, so a base call from the override does
  /// not come back through the director. Otherwise the virtual native entry runs. A null widget
  /// reaches native code as a zero pointer.
  /// </summary>
  public virtual void mainFrameCreated(SWIGTYPE_p_QWidget pWidget) {
    if (SwigDerivedClassHasMethod("mainFrameCreated", swigMethodTypes73)) RALVENORGlobalsPINVOKE.CFxEditorReactor_mainFrameCreatedSwigExplicitCFxEditorReactor(swigCPtr, SWIGTYPE_p_QWidget.getCPtr(pWidget)); else RALVENORGlobalsPINVOKE.CFxEditorReactor_mainFrameCreated(swigCPtr, SWIGTYPE_p_QWidget.getCPtr(pWidget));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same dispatch as mainFrameCreated, for the matching destruction notice; the widget pointer is
  /// passed through without any managed check.
  /// </summary>
  public virtual void mainFrameDestroyed(SWIGTYPE_p_QWidget pWidget) {
    if (SwigDerivedClassHasMethod("mainFrameDestroyed", swigMethodTypes74)) RALVENORGlobalsPINVOKE.CFxEditorReactor_mainFrameDestroyedSwigExplicitCFxEditorReactor(swigCPtr, SWIGTYPE_p_QWidget.getCPtr(pWidget)); else RALVENORGlobalsPINVOKE.CFxEditorReactor_mainFrameDestroyed(swigCPtr, SWIGTYPE_p_QWidget.getCPtr(pWidget));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Parameterless notice, so only the reactor's own pointer crosses the boundary; the override
  /// test uses the empty type list in swigMethodTypes75.
  /// </summary>
  public virtual void appActivated() {
    if (SwigDerivedClassHasMethod("appActivated", swigMethodTypes75)) RALVENORGlobalsPINVOKE.CFxEditorReactor_appActivatedSwigExplicitCFxEditorReactor(swigCPtr); else RALVENORGlobalsPINVOKE.CFxEditorReactor_appActivated(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counterpart of appActivated, dispatched the same way through the override test on
  /// swigMethodTypes76.
  /// </summary>
  public virtual void appDeactivated() {
    if (SwigDerivedClassHasMethod("appDeactivated", swigMethodTypes76)) RALVENORGlobalsPINVOKE.CFxEditorReactor_appDeactivatedSwigExplicitCFxEditorReactor(swigCPtr); else RALVENORGlobalsPINVOKE.CFxEditorReactor_appDeactivated(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both enums cross the boundary as plain ints, so combined WindowState bits pass through
  /// unchanged, and no range check is made on either value.
  /// </summary>
  public virtual void windowStateChanged(CFxEditorReactor.WindowType type, CFxEditorReactor.WindowState state) {
    if (SwigDerivedClassHasMethod("windowStateChanged", swigMethodTypes77)) RALVENORGlobalsPINVOKE.CFxEditorReactor_windowStateChangedSwigExplicitCFxEditorReactor(swigCPtr, (int)type, (int)state); else RALVENORGlobalsPINVOKE.CFxEditorReactor_windowStateChanged(swigCPtr, (int)type, (int)state);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The selection set is passed by its native pointer; a null set becomes a zero pointer through
  /// CFxSelectionSet.getCPtr.
  /// </summary>
  public virtual void selectionSetCreated(CFxSelectionSet pSS) {
    if (SwigDerivedClassHasMethod("selectionSetCreated", swigMethodTypes78)) RALVENORGlobalsPINVOKE.CFxEditorReactor_selectionSetCreatedSwigExplicitCFxEditorReactor(swigCPtr, CFxSelectionSet.getCPtr(pSS)); else RALVENORGlobalsPINVOKE.CFxEditorReactor_selectionSetCreated(swigCPtr, CFxSelectionSet.getCPtr(pSS));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with selectionSetCreated and dispatched the same way, with the override test using
  /// swigMethodTypes79.
  /// </summary>
  public virtual void selectionSetDestroyed(CFxSelectionSet pSS) {
    if (SwigDerivedClassHasMethod("selectionSetDestroyed", swigMethodTypes79)) RALVENORGlobalsPINVOKE.CFxEditorReactor_selectionSetDestroyedSwigExplicitCFxEditorReactor(swigCPtr, CFxSelectionSet.getCPtr(pSS)); else RALVENORGlobalsPINVOKE.CFxEditorReactor_selectionSetDestroyed(swigCPtr, CFxSelectionSet.getCPtr(pSS));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The file type enum is sent as its int value, and iFileVersion is passed as given, with no
  /// range check on the managed side. This method takes a CFxDatabase and a CFxString, unlike the
  /// beginSave callback, which uses an OdDbDatabase and a managed string.
  /// </summary>
  public virtual void beginSaveEx(CFxDatabase pDb, CFxString sFileName, CFxFileData.FileType iFileType, int iFileVersion) {
    if (SwigDerivedClassHasMethod("beginSaveEx", swigMethodTypes80)) RALVENORGlobalsPINVOKE.CFxEditorReactor_beginSaveExSwigExplicitCFxEditorReactor(swigCPtr, CFxDatabase.getCPtr(pDb), CFxString.getCPtr(sFileName), (int)iFileType, iFileVersion); else RALVENORGlobalsPINVOKE.CFxEditorReactor_beginSaveEx(swigCPtr, CFxDatabase.getCPtr(pDb), CFxString.getCPtr(sFileName), (int)iFileType, iFileVersion);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The file name travels as a native CFxString pointer rather than a marshalled managed string.
  /// </summary>
  public virtual void cancelDwgOpen(CFxString sFileName) {
    if (SwigDerivedClassHasMethod("cancelDwgOpen", swigMethodTypes81)) RALVENORGlobalsPINVOKE.CFxEditorReactor_cancelDwgOpenSwigExplicitCFxEditorReactor(swigCPtr, CFxString.getCPtr(sFileName)); else RALVENORGlobalsPINVOKE.CFxEditorReactor_cancelDwgOpen(swigCPtr, CFxString.getCPtr(sFileName));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes an OdDbDatabase, while beginSaveEx takes a CFxDatabase, so the override test uses a
  /// separate type list for each.
  /// </summary>
  public virtual void closeAborted(OdDbDatabase pDb) {
    if (SwigDerivedClassHasMethod("closeAborted", swigMethodTypes82)) RALVENORGlobalsPINVOKE.CFxEditorReactor_closeAbortedSwigExplicitCFxEditorReactor(swigCPtr, OdDbDatabase.getCPtr(pDb)); else RALVENORGlobalsPINVOKE.CFxEditorReactor_closeAborted(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Paired with endModalState; both are parameterless and use their own empty type lists for the
  /// override test.
  /// </summary>
  public virtual void beginModalState() {
    if (SwigDerivedClassHasMethod("beginModalState", swigMethodTypes83)) RALVENORGlobalsPINVOKE.CFxEditorReactor_beginModalStateSwigExplicitCFxEditorReactor(swigCPtr); else RALVENORGlobalsPINVOKE.CFxEditorReactor_beginModalState(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Closing half of the modal-state pair, dispatched the same way as beginModalState.
  /// </summary>
  public virtual void endModalState() {
    if (SwigDerivedClassHasMethod("endModalState", swigMethodTypes84)) RALVENORGlobalsPINVOKE.CFxEditorReactor_endModalStateSwigExplicitCFxEditorReactor(swigCPtr); else RALVENORGlobalsPINVOKE.CFxEditorReactor_endModalState(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a delegate only for the notification methods that the runtime type overrides, then
  /// registers every slot with the native object in one call, with the slots of methods that are
  /// not overridden left null. this.GetType() already returns the most-derived class inside the
  /// base constructor, so overrides are detected even though this runs during construction.
  /// </summary>
  private void SwigDirectorConnect() {
   // queryX and isA are checked first because they occupy slots 0 and 1, matching their position
   // in the registration call.
   if(SwigDerivedClassHasMethod("queryX", swigMethodTypes0))
     swigDelegate0 = new SwigDelegateCFxEditorReactor_0(SwigDirectorqueryX);
   if(SwigDerivedClassHasMethod("isA", swigMethodTypes1))
     swigDelegate1 = new SwigDelegateCFxEditorReactor_1(SwigDirectorisA);
    // Slots 2 through 72 cover methods not declared in this class, so SwigDerivedClassHasMethod
    // looks them up on the runtime type and finds any subclass override.
    if (SwigDerivedClassHasMethod("dwgFileOpened", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateCFxEditorReactor_2(SwigDirectordwgFileOpened);
    if (SwigDerivedClassHasMethod("initialDwgFileOpenComplete", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateCFxEditorReactor_3(SwigDirectorinitialDwgFileOpenComplete);
    if (SwigDerivedClassHasMethod("databaseConstructed", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateCFxEditorReactor_4(SwigDirectordatabaseConstructed);
    if (SwigDerivedClassHasMethod("databaseToBeDestroyed", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateCFxEditorReactor_5(SwigDirectordatabaseToBeDestroyed);
    if (SwigDerivedClassHasMethod("beginSave", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateCFxEditorReactor_6(SwigDirectorbeginSave);
    if (SwigDerivedClassHasMethod("saveComplete", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateCFxEditorReactor_7(SwigDirectorsaveComplete);
    if (SwigDerivedClassHasMethod("abortSave", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateCFxEditorReactor_8(SwigDirectorabortSave);
    if (SwigDerivedClassHasMethod("beginDxfIn", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateCFxEditorReactor_9(SwigDirectorbeginDxfIn);
    if (SwigDerivedClassHasMethod("abortDxfIn", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateCFxEditorReactor_10(SwigDirectorabortDxfIn);
    if (SwigDerivedClassHasMethod("dxfInComplete", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateCFxEditorReactor_11(SwigDirectordxfInComplete);
    if (SwigDerivedClassHasMethod("beginDxfOut", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateCFxEditorReactor_12(SwigDirectorbeginDxfOut);
    if (SwigDerivedClassHasMethod("abortDxfOut", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateCFxEditorReactor_13(SwigDirectorabortDxfOut);
    if (SwigDerivedClassHasMethod("dxfOutComplete", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateCFxEditorReactor_14(SwigDirectordxfOutComplete);
    // beginInsert has two overloads. Type lists 15 and 16 let each overload be detected and
    // connected on its own, so overriding one does not register the other.
    if (SwigDerivedClassHasMethod("beginInsert", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateCFxEditorReactor_15(SwigDirectorbeginInsert__SWIG_0);
    if (SwigDerivedClassHasMethod("beginInsert", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateCFxEditorReactor_16(SwigDirectorbeginInsert__SWIG_1);
    if (SwigDerivedClassHasMethod("otherInsert", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateCFxEditorReactor_17(SwigDirectorotherInsert);
    if (SwigDerivedClassHasMethod("abortInsert", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateCFxEditorReactor_18(SwigDirectorabortInsert);
    if (SwigDerivedClassHasMethod("endInsert", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateCFxEditorReactor_19(SwigDirectorendInsert);
    if (SwigDerivedClassHasMethod("wblockNotice", swigMethodTypes20))
      swigDelegate20 = new SwigDelegateCFxEditorReactor_20(SwigDirectorwblockNotice);
    // beginWblock has three overloads (insertion point, block id, or neither); type lists 21, 22
    // and 23 keep them apart in the same way.
    if (SwigDerivedClassHasMethod("beginWblock", swigMethodTypes21))
      swigDelegate21 = new SwigDelegateCFxEditorReactor_21(SwigDirectorbeginWblock__SWIG_0);
    if (SwigDerivedClassHasMethod("beginWblock", swigMethodTypes22))
      swigDelegate22 = new SwigDelegateCFxEditorReactor_22(SwigDirectorbeginWblock__SWIG_1);
    if (SwigDerivedClassHasMethod("beginWblock", swigMethodTypes23))
      swigDelegate23 = new SwigDelegateCFxEditorReactor_23(SwigDirectorbeginWblock__SWIG_2);
    if (SwigDerivedClassHasMethod("otherWblock", swigMethodTypes24))
      swigDelegate24 = new SwigDelegateCFxEditorReactor_24(SwigDirectorotherWblock);
    if (SwigDerivedClassHasMethod("abortWblock", swigMethodTypes25))
      swigDelegate25 = new SwigDelegateCFxEditorReactor_25(SwigDirectorabortWblock);
    if (SwigDerivedClassHasMethod("endWblock", swigMethodTypes26))
      swigDelegate26 = new SwigDelegateCFxEditorReactor_26(SwigDirectorendWblock);
    if (SwigDerivedClassHasMethod("beginWblockObjects", swigMethodTypes27))
      swigDelegate27 = new SwigDelegateCFxEditorReactor_27(SwigDirectorbeginWblockObjects);
    if (SwigDerivedClassHasMethod("beginDeepClone", swigMethodTypes28))
      swigDelegate28 = new SwigDelegateCFxEditorReactor_28(SwigDirectorbeginDeepClone);
    if (SwigDerivedClassHasMethod("beginDeepCloneXlation", swigMethodTypes29))
      swigDelegate29 = new SwigDelegateCFxEditorReactor_29(SwigDirectorbeginDeepCloneXlation);
    if (SwigDerivedClassHasMethod("abortDeepClone", swigMethodTypes30))
      swigDelegate30 = new SwigDelegateCFxEditorReactor_30(SwigDirectorabortDeepClone);
    if (SwigDerivedClassHasMethod("endDeepClone", swigMethodTypes31))
      swigDelegate31 = new SwigDelegateCFxEditorReactor_31(SwigDirectorendDeepClone);
    if (SwigDerivedClassHasMethod("partialOpenNotice", swigMethodTypes32))
      swigDelegate32 = new SwigDelegateCFxEditorReactor_32(SwigDirectorpartialOpenNotice);
    if (SwigDerivedClassHasMethod("beginDwgOpen", swigMethodTypes33))
      swigDelegate33 = new SwigDelegateCFxEditorReactor_33(SwigDirectorbeginDwgOpen);
    if (SwigDerivedClassHasMethod("endDwgOpen", swigMethodTypes34))
      swigDelegate34 = new SwigDelegateCFxEditorReactor_34(SwigDirectorendDwgOpen);
    if (SwigDerivedClassHasMethod("beginClose", swigMethodTypes35))
      swigDelegate35 = new SwigDelegateCFxEditorReactor_35(SwigDirectorbeginClose);
    if (SwigDerivedClassHasMethod("beginAttach", swigMethodTypes36))
      swigDelegate36 = new SwigDelegateCFxEditorReactor_36(SwigDirectorbeginAttach);
    if (SwigDerivedClassHasMethod("otherAttach", swigMethodTypes37))
      swigDelegate37 = new SwigDelegateCFxEditorReactor_37(SwigDirectorotherAttach);
    if (SwigDerivedClassHasMethod("abortAttach", swigMethodTypes38))
      swigDelegate38 = new SwigDelegateCFxEditorReactor_38(SwigDirectorabortAttach);
    if (SwigDerivedClassHasMethod("endAttach", swigMethodTypes39))
      swigDelegate39 = new SwigDelegateCFxEditorReactor_39(SwigDirectorendAttach);
    if (SwigDerivedClassHasMethod("redirected", swigMethodTypes40))
      swigDelegate40 = new SwigDelegateCFxEditorReactor_40(SwigDirectorredirected);
    // Method name used exactly as the wrapper declares it, since the reflection lookup matches
    // names as spelled.
    if (SwigDerivedClassHasMethod("comandeered", swigMethodTypes41))
      swigDelegate41 = new SwigDelegateCFxEditorReactor_41(SwigDirectorcomandeered);
    if (SwigDerivedClassHasMethod("beginRestore", swigMethodTypes42))
      swigDelegate42 = new SwigDelegateCFxEditorReactor_42(SwigDirectorbeginRestore);
    if (SwigDerivedClassHasMethod("abortRestore", swigMethodTypes43))
      swigDelegate43 = new SwigDelegateCFxEditorReactor_43(SwigDirectorabortRestore);
    if (SwigDerivedClassHasMethod("endRestore", swigMethodTypes44))
      swigDelegate44 = new SwigDelegateCFxEditorReactor_44(SwigDirectorendRestore);
    if (SwigDerivedClassHasMethod("xrefSubcommandBindItem", swigMethodTypes45))
      swigDelegate45 = new SwigDelegateCFxEditorReactor_45(SwigDirectorxrefSubcommandBindItem);
    if (SwigDerivedClassHasMethod("xrefSubcommandAttachItem", swigMethodTypes46))
      swigDelegate46 = new SwigDelegateCFxEditorReactor_46(SwigDirectorxrefSubcommandAttachItem);
    if (SwigDerivedClassHasMethod("xrefSubcommandOverlayItem", swigMethodTypes47))
      swigDelegate47 = new SwigDelegateCFxEditorReactor_47(SwigDirectorxrefSubcommandOverlayItem);
    if (SwigDerivedClassHasMethod("xrefSubcommandDetachItem", swigMethodTypes48))
      swigDelegate48 = new SwigDelegateCFxEditorReactor_48(SwigDirectorxrefSubcommandDetachItem);
    if (SwigDerivedClassHasMethod("xrefSubcommandPathItem", swigMethodTypes49))
      swigDelegate49 = new SwigDelegateCFxEditorReactor_49(SwigDirectorxrefSubcommandPathItem);
    if (SwigDerivedClassHasMethod("xrefSubcommandReloadItem", swigMethodTypes50))
      swigDelegate50 = new SwigDelegateCFxEditorReactor_50(SwigDirectorxrefSubcommandReloadItem);
    if (SwigDerivedClassHasMethod("xrefSubcommandUnloadItem", swigMethodTypes51))
      swigDelegate51 = new SwigDelegateCFxEditorReactor_51(SwigDirectorxrefSubcommandUnloadItem);
    // The undo and xref subcommand slots pass an int activity code through unconverted, so no enum
    // type appears in their type lists.
    if (SwigDerivedClassHasMethod("undoSubcommandAuto", swigMethodTypes52))
      swigDelegate52 = new SwigDelegateCFxEditorReactor_52(SwigDirectorundoSubcommandAuto);
    if (SwigDerivedClassHasMethod("undoSubcommandControl", swigMethodTypes53))
      swigDelegate53 = new SwigDelegateCFxEditorReactor_53(SwigDirectorundoSubcommandControl);
    if (SwigDerivedClassHasMethod("undoSubcommandBegin", swigMethodTypes54))
      swigDelegate54 = new SwigDelegateCFxEditorReactor_54(SwigDirectorundoSubcommandBegin);
    if (SwigDerivedClassHasMethod("undoSubcommandEnd", swigMethodTypes55))
      swigDelegate55 = new SwigDelegateCFxEditorReactor_55(SwigDirectorundoSubcommandEnd);
    if (SwigDerivedClassHasMethod("undoSubcommandMark", swigMethodTypes56))
      swigDelegate56 = new SwigDelegateCFxEditorReactor_56(SwigDirectorundoSubcommandMark);
    if (SwigDerivedClassHasMethod("undoSubcommandBack", swigMethodTypes57))
      swigDelegate57 = new SwigDelegateCFxEditorReactor_57(SwigDirectorundoSubcommandBack);
    if (SwigDerivedClassHasMethod("undoSubcommandNumber", swigMethodTypes58))
      swigDelegate58 = new SwigDelegateCFxEditorReactor_58(SwigDirectorundoSubcommandNumber);
    if (SwigDerivedClassHasMethod("pickfirstModified", swigMethodTypes59))
      swigDelegate59 = new SwigDelegateCFxEditorReactor_59(SwigDirectorpickfirstModified);
    if (SwigDerivedClassHasMethod("layoutSwitched", swigMethodTypes60))
      swigDelegate60 = new SwigDelegateCFxEditorReactor_60(SwigDirectorlayoutSwitched);
    if (SwigDerivedClassHasMethod("beginDoubleClick", swigMethodTypes61))
      swigDelegate61 = new SwigDelegateCFxEditorReactor_61(SwigDirectorbeginDoubleClick);
    if (SwigDerivedClassHasMethod("beginRightClick", swigMethodTypes62))
      swigDelegate62 = new SwigDelegateCFxEditorReactor_62(SwigDirectorbeginRightClick);
    if (SwigDerivedClassHasMethod("toolbarBitmapSizeWillChange", swigMethodTypes63))
      swigDelegate63 = new SwigDelegateCFxEditorReactor_63(SwigDirectortoolbarBitmapSizeWillChange);
    if (SwigDerivedClassHasMethod("toolbarBitmapSizeChanged", swigMethodTypes64))
      swigDelegate64 = new SwigDelegateCFxEditorReactor_64(SwigDirectortoolbarBitmapSizeChanged);
    if (SwigDerivedClassHasMethod("objectsLazyLoaded", swigMethodTypes65))
      swigDelegate65 = new SwigDelegateCFxEditorReactor_65(SwigDirectorobjectsLazyLoaded);
    if (SwigDerivedClassHasMethod("beginQuit", swigMethodTypes66))
      swigDelegate66 = new SwigDelegateCFxEditorReactor_66(SwigDirectorbeginQuit);
    if (SwigDerivedClassHasMethod("quitAborted", swigMethodTypes67))
      swigDelegate67 = new SwigDelegateCFxEditorReactor_67(SwigDirectorquitAborted);
    if (SwigDerivedClassHasMethod("quitWillStart", swigMethodTypes68))
      swigDelegate68 = new SwigDelegateCFxEditorReactor_68(SwigDirectorquitWillStart);
    if (SwigDerivedClassHasMethod("modelessOperationWillStart", swigMethodTypes69))
      swigDelegate69 = new SwigDelegateCFxEditorReactor_69(SwigDirectormodelessOperationWillStart);
    if (SwigDerivedClassHasMethod("modelessOperationEnded", swigMethodTypes70))
      swigDelegate70 = new SwigDelegateCFxEditorReactor_70(SwigDirectormodelessOperationEnded);
    if (SwigDerivedClassHasMethod("sysVarChanged", swigMethodTypes71))
      swigDelegate71 = new SwigDelegateCFxEditorReactor_71(SwigDirectorsysVarChanged);
    if (SwigDerivedClassHasMethod("sysVarWillChange", swigMethodTypes72))
      swigDelegate72 = new SwigDelegateCFxEditorReactor_72(SwigDirectorsysVarWillChange);
    // Slots 73 to 84 correspond to the public notification methods declared in this class.
    if (SwigDerivedClassHasMethod("mainFrameCreated", swigMethodTypes73))
      swigDelegate73 = new SwigDelegateCFxEditorReactor_73(SwigDirectormainFrameCreated);
    if (SwigDerivedClassHasMethod("mainFrameDestroyed", swigMethodTypes74))
      swigDelegate74 = new SwigDelegateCFxEditorReactor_74(SwigDirectormainFrameDestroyed);
    if (SwigDerivedClassHasMethod("appActivated", swigMethodTypes75))
      swigDelegate75 = new SwigDelegateCFxEditorReactor_75(SwigDirectorappActivated);
    if (SwigDerivedClassHasMethod("appDeactivated", swigMethodTypes76))
      swigDelegate76 = new SwigDelegateCFxEditorReactor_76(SwigDirectorappDeactivated);
    if (SwigDerivedClassHasMethod("windowStateChanged", swigMethodTypes77))
      swigDelegate77 = new SwigDelegateCFxEditorReactor_77(SwigDirectorwindowStateChanged);
    if (SwigDerivedClassHasMethod("selectionSetCreated", swigMethodTypes78))
      swigDelegate78 = new SwigDelegateCFxEditorReactor_78(SwigDirectorselectionSetCreated);
    if (SwigDerivedClassHasMethod("selectionSetDestroyed", swigMethodTypes79))
      swigDelegate79 = new SwigDelegateCFxEditorReactor_79(SwigDirectorselectionSetDestroyed);
    if (SwigDerivedClassHasMethod("beginSaveEx", swigMethodTypes80))
      swigDelegate80 = new SwigDelegateCFxEditorReactor_80(SwigDirectorbeginSaveEx);
    if (SwigDerivedClassHasMethod("cancelDwgOpen", swigMethodTypes81))
      swigDelegate81 = new SwigDelegateCFxEditorReactor_81(SwigDirectorcancelDwgOpen);
    if (SwigDerivedClassHasMethod("closeAborted", swigMethodTypes82))
      swigDelegate82 = new SwigDelegateCFxEditorReactor_82(SwigDirectorcloseAborted);
    if (SwigDerivedClassHasMethod("beginModalState", swigMethodTypes83))
      swigDelegate83 = new SwigDelegateCFxEditorReactor_83(SwigDirectorbeginModalState);
    if (SwigDerivedClassHasMethod("endModalState", swigMethodTypes84))
      swigDelegate84 = new SwigDelegateCFxEditorReactor_84(SwigDirectorendModalState);
    // Arguments are positional, so the order here must follow slot numbering: field n pairs with
    // SwigDelegateCFxEditorReactor_n and swigMethodTypes n. The delegates stay in fields, so they
    // live as long as this wrapper while native code holds function pointers to them.
    RALVENORGlobalsPINVOKE.CFxEditorReactor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19, swigDelegate20, swigDelegate21, swigDelegate22, swigDelegate23, swigDelegate24, swigDelegate25, swigDelegate26, swigDelegate27, swigDelegate28, swigDelegate29, swigDelegate30, swigDelegate31, swigDelegate32, swigDelegate33, swigDelegate34, swigDelegate35, swigDelegate36, swigDelegate37, swigDelegate38, swigDelegate39, swigDelegate40, swigDelegate41, swigDelegate42, swigDelegate43, swigDelegate44, swigDelegate45, swigDelegate46, swigDelegate47, swigDelegate48, swigDelegate49, swigDelegate50, swigDelegate51, swigDelegate52, swigDelegate53, swigDelegate54, swigDelegate55, swigDelegate56, swigDelegate57, swigDelegate58, swigDelegate59, swigDelegate60, swigDelegate61, swigDelegate62, swigDelegate63, swigDelegate64, swigDelegate65, swigDelegate66, swigDelegate67, swigDelegate68, swigDelegate69, swigDelegate70, swigDelegate71, swigDelegate72, swigDelegate73, swigDelegate74, swigDelegate75, swigDelegate76, swigDelegate77, swigDelegate78, swigDelegate79, swigDelegate80, swigDelegate81, swigDelegate82, swigDelegate83, swigDelegate84);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, including
  /// non-public instance members, and reports whether its most-derived declaration lies in a
  /// subclass. IsSubclassOf returns false for CFxEditorReactor itself, so a method declared only
  /// here or higher up yields false. Example: for class R : CFxEditorReactor that overrides
  /// appActivated(), the lookup returns R.appActivated, whose DeclaringType R is a subclass, so the
  /// result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Supplying exact parameter types keeps overloaded names such as beginInsert and beginWblock
    // from raising an ambiguous-match error and selects the intended overload.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(CFxEditorReactor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native-to-managed entry for queryX. It wraps the incoming class pointer, calls the virtual
  /// queryX so that a subclass override runs, and returns the raw handle of the result's native
  /// pointer to the caller.
  /// </summary>
  private IntPtr SwigDirectorqueryX(IntPtr protocolClass) {
    return OdRxObject.getCPtr(queryX((OdRxClass)Helpers.odrxCreateObjectInternal(protocolClass, false))).Handle;
  }

  /// <summary>
  /// Returns the raw handle of whatever descriptor the overriding isA produces.
  /// </summary>
  private IntPtr SwigDirectorisA() {
    return OdRxClass.getCPtr(isA()).Handle;
  }

  /// <summary>
  /// Incoming callbacks follow one pattern: pointers are wrapped through
  /// Helpers.odrxCreateObjectInternal with false, strings arrive as null-terminated wide strings
  /// marshalled into managed strings, and the managed member is then invoked.
  /// </summary>
  private void SwigDirectordwgFileOpened(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string filename) {
    dwgFileOpened((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false), filename);
  }

  /// <summary>
  /// The call is made through this object viewed as OdRxEventReactor, so it resolves to the member
  /// as declared on that type and its overrides.
  /// </summary>
  private void SwigDirectorinitialDwgFileOpenComplete(IntPtr pDb) {
    ((OdRxEventReactor)this).initialDwgFileOpenComplete((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false));
  }

  /// <summary>
  /// Called with the database pointer only; same wrapping and dispatch as
  /// initialDwgFileOpenComplete.
  /// </summary>
  private void SwigDirectordatabaseConstructed(IntPtr pDb) {
    ((OdRxEventReactor)this).databaseConstructed((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false));
  }

  /// <summary>
  /// Wraps the database that native code reports through this slot and forwards it before the
  /// managed override returns to native code.
  /// </summary>
  private void SwigDirectordatabaseToBeDestroyed(IntPtr pDb) {
    ((OdRxEventReactor)this).databaseToBeDestroyed((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false));
  }

  /// <summary>
  /// intendedName is the name native code supplies at this point; saveComplete receives its own
  /// actualName separately.
  /// </summary>
  private void SwigDirectorbeginSave(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string intendedName) {
    ((OdRxEventReactor)this).beginSave((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false), intendedName);
  }

  /// <summary>
  /// Receives actualName, which can differ from the intendedName passed earlier to beginSave.
  /// </summary>
  private void SwigDirectorsaveComplete(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string actualName) {
    ((OdRxEventReactor)this).saveComplete((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false), actualName);
  }

  /// <summary>
  /// Carries only the database, with no file name.
  /// </summary>
  private void SwigDirectorabortSave(IntPtr pDb) {
    ((OdRxEventReactor)this).abortSave((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false));
  }

  /// <summary>
  /// The three DXF-in callbacks (begin, abort, complete) each take the database pointer alone.
  /// </summary>
  private void SwigDirectorbeginDxfIn(IntPtr pDb) {
    ((OdRxEventReactor)this).beginDxfIn((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false));
  }

  private void SwigDirectorabortDxfIn(IntPtr pDb) {
    ((OdRxEventReactor)this).abortDxfIn((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false));
  }

  private void SwigDirectordxfInComplete(IntPtr pDb) {
    ((OdRxEventReactor)this).dxfInComplete((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false));
  }

  /// <summary>
  /// The DXF-out callbacks mirror the DXF-in ones, each passing only the database pointer.
  /// </summary>
  private void SwigDirectorbeginDxfOut(IntPtr pDb) {
    ((OdRxEventReactor)this).beginDxfOut((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false));
  }

  private void SwigDirectorabortDxfOut(IntPtr pDb) {
    ((OdRxEventReactor)this).abortDxfOut((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false));
  }

  private void SwigDirectordxfOutComplete(IntPtr pDb) {
    ((OdRxEventReactor)this).dxfOutComplete((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false));
  }

  /// <summary>
  /// First beginInsert overload: the inserted block is named by a string, with target and source
  /// databases on either side in native argument order.
  /// </summary>
  private void SwigDirectorbeginInsert__SWIG_0(IntPtr pToDb, [MarshalAs(UnmanagedType.LPWStr)] string blockName, IntPtr pFromDb) {
    ((OdRxEventReactor)this).beginInsert((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false), blockName, (OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false));
  }

  /// <summary>
  /// Second beginInsert overload: the transform arrives as a pointer and is wrapped as an
  /// OdGeMatrix3d with false as the ownership flag, so disposing the wrapper does not free the
  /// native matrix.
  /// </summary>
  private void SwigDirectorbeginInsert__SWIG_1(IntPtr pToDb, IntPtr xfm, IntPtr pFromDb) {
    ((OdRxEventReactor)this).beginInsert((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false), new OdGeMatrix3d(xfm, false), (OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false));
  }

  /// <summary>
  /// The id mapping is wrapped the same way as the databases and passed between the target and
  /// source databases.
  /// </summary>
  private void SwigDirectorotherInsert(IntPtr pToDb, IntPtr idMap, IntPtr pFromDb) {
    ((OdRxEventReactor)this).otherInsert((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false), (OdDbIdMapping)Helpers.odrxCreateObjectInternal(idMap, false), (OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false));
  }

  /// <summary>
  /// Abort and end of insert carry only the target database.
  /// </summary>
  private void SwigDirectorabortInsert(IntPtr pToDb) {
    ((OdRxEventReactor)this).abortInsert((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false));
  }

  private void SwigDirectorendInsert(IntPtr pToDb) {
    ((OdRxEventReactor)this).endInsert((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false));
  }

  /// <summary>
  /// Receives the source database only, unlike the beginWblock overloads, which also take a target.
  /// </summary>
  private void SwigDirectorwblockNotice(IntPtr pFromDb) {
    ((OdRxEventReactor)this).wblockNotice((OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false));
  }

  /// <summary>
  /// beginWblock overload with an insertion point, wrapped as a non-owning OdGePoint3d.
  /// </summary>
  private void SwigDirectorbeginWblock__SWIG_0(IntPtr pToDb, IntPtr pFromDb, IntPtr insertionPoint) {
    ((OdRxEventReactor)this).beginWblock((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false), (OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false), new OdGePoint3d(insertionPoint, false));
  }

  /// <summary>
  /// beginWblock overload with a block id, wrapped as a non-owning OdDbObjectId.
  /// </summary>
  private void SwigDirectorbeginWblock__SWIG_1(IntPtr pToDb, IntPtr pFromDb, IntPtr blockId) {
    ((OdRxEventReactor)this).beginWblock((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false), (OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false), new OdDbObjectId(blockId, false));
  }

  /// <summary>
  /// beginWblock overload with both databases and nothing else.
  /// </summary>
  private void SwigDirectorbeginWblock__SWIG_2(IntPtr pToDb, IntPtr pFromDb) {
    ((OdRxEventReactor)this).beginWblock((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false), (OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false));
  }

  /// <summary>
  /// Same argument order as otherInsert: target database, id mapping, source database.
  /// </summary>
  private void SwigDirectorotherWblock(IntPtr pToDb, IntPtr idMap, IntPtr pFromDb) {
    ((OdRxEventReactor)this).otherWblock((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false), (OdDbIdMapping)Helpers.odrxCreateObjectInternal(idMap, false), (OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false));
  }

  private void SwigDirectorabortWblock(IntPtr pToDb) {
    ((OdRxEventReactor)this).abortWblock((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false));
  }

  private void SwigDirectorendWblock(IntPtr pToDb) {
    ((OdRxEventReactor)this).endWblock((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false));
  }

  /// <summary>
  /// Note the argument order here is source database first, then the id mapping.
  /// </summary>
  private void SwigDirectorbeginWblockObjects(IntPtr pFromDb, IntPtr idMap) {
    ((OdRxEventReactor)this).beginWblockObjects((OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false), (OdDbIdMapping)Helpers.odrxCreateObjectInternal(idMap, false));
  }

  /// <summary>
  /// Deep-clone callbacks: begin takes the target database and id mapping; the other three take the
  /// id mapping alone.
  /// </summary>
  private void SwigDirectorbeginDeepClone(IntPtr pToDb, IntPtr idMap) {
    ((OdRxEventReactor)this).beginDeepClone((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false), (OdDbIdMapping)Helpers.odrxCreateObjectInternal(idMap, false));
  }

  /// <summary>
  /// Receives only the id mapping, as do abortDeepClone and endDeepClone.
  /// </summary>
  private void SwigDirectorbeginDeepCloneXlation(IntPtr idMap) {
    ((OdRxEventReactor)this).beginDeepCloneXlation((OdDbIdMapping)Helpers.odrxCreateObjectInternal(idMap, false));
  }

  private void SwigDirectorabortDeepClone(IntPtr idMap) {
    ((OdRxEventReactor)this).abortDeepClone((OdDbIdMapping)Helpers.odrxCreateObjectInternal(idMap, false));
  }

  private void SwigDirectorendDeepClone(IntPtr idMap) {
    ((OdRxEventReactor)this).endDeepClone((OdDbIdMapping)Helpers.odrxCreateObjectInternal(idMap, false));
  }

  /// <summary>
  /// Forwards the database pointer alone, wrapped as for the other database callbacks.
  /// </summary>
  private void SwigDirectorpartialOpenNotice(IntPtr pDb) {
    ((OdRxEventReactor)this).partialOpenNotice((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false));
  }

  /// <summary>
  /// From here on, the managed member is called by its plain name rather than through the
  /// OdRxEventReactor view; this one receives only the marshalled file name.
  /// </summary>
  private void SwigDirectorbeginDwgOpen([MarshalAs(UnmanagedType.LPWStr)] string filename) {
    beginDwgOpen(filename);
  }

  /// <summary>
  /// Same shape as beginDwgOpen, receiving only the marshalled file name.
  /// </summary>
  private void SwigDirectorendDwgOpen([MarshalAs(UnmanagedType.LPWStr)] string filename) {
    endDwgOpen(filename);
  }

  /// <summary>
  /// beginClose receives the database pointer only; closeAborted has its own slot further down.
  /// </summary>
  private void SwigDirectorbeginClose(IntPtr pDb) {
    beginClose((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false));
  }

  /// <summary>
  /// The attach callbacks take the target database, the file name and the source database, in
  /// native argument order.
  /// </summary>
  private void SwigDirectorbeginAttach(IntPtr pToDb, [MarshalAs(UnmanagedType.LPWStr)] string filename, IntPtr pFromDb) {
    beginAttach((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false), filename, (OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false));
  }

  private void SwigDirectorotherAttach(IntPtr pToDb, IntPtr pFromDb) {
    otherAttach((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false), (OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false));
  }

  /// <summary>
  /// Unlike endAttach, which takes the target database, this receives the source database.
  /// </summary>
  private void SwigDirectorabortAttach(IntPtr pFromDb) {
    abortAttach((OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false));
  }

  private void SwigDirectorendAttach(IntPtr pToDb) {
    endAttach((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false));
  }

  /// <summary>
  /// Both ids arrive as pointers and are wrapped as non-owning OdDbObjectId values, new id first
  /// and old id second, matching the native argument order.
  /// </summary>
  private void SwigDirectorredirected(IntPtr newId, IntPtr oldId) {
    redirected(new OdDbObjectId(newId, false), new OdDbObjectId(oldId, false));
  }

  /// <summary>
  /// Wraps the object id between the two databases, in the same order as the native call.
  /// </summary>
  private void SwigDirectorcomandeered(IntPtr pToDb, IntPtr id, IntPtr pFromDb) {
    comandeered((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false), new OdDbObjectId(id, false), (OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false));
  }

  /// <summary>
  /// Restore begins with target database, file name and source database; abort and end carry only
  /// the target.
  /// </summary>
  private void SwigDirectorbeginRestore(IntPtr pToDb, [MarshalAs(UnmanagedType.LPWStr)] string filename, IntPtr pFromDb) {
    beginRestore((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false), filename, (OdDbDatabase)Helpers.odrxCreateObjectInternal(pFromDb, false));
  }

  private void SwigDirectorabortRestore(IntPtr pToDb) {
    abortRestore((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false));
  }

  private void SwigDirectorendRestore(IntPtr pToDb) {
    endRestore((OdDbDatabase)Helpers.odrxCreateObjectInternal(pToDb, false));
  }

  /// <summary>
  /// The xref subcommand callbacks pass the int activity code through unconverted, together with a
  /// block id, a path, or both.
  /// </summary>
  private void SwigDirectorxrefSubcommandBindItem(int activity, IntPtr blockId) {
    xrefSubcommandBindItem(activity, new OdDbObjectId(blockId, false));
  }

  /// <summary>
  /// Attach and overlay receive a marshalled path instead of a block id.
  /// </summary>
  private void SwigDirectorxrefSubcommandAttachItem(int activity, [MarshalAs(UnmanagedType.LPWStr)] string xrefPath) {
    xrefSubcommandAttachItem(activity, xrefPath);
  }

  private void SwigDirectorxrefSubcommandOverlayItem(int activity, [MarshalAs(UnmanagedType.LPWStr)] string xrefPath) {
    xrefSubcommandOverlayItem(activity, xrefPath);
  }

  private void SwigDirectorxrefSubcommandDetachItem(int activity, IntPtr blockId) {
    xrefSubcommandDetachItem(activity, new OdDbObjectId(blockId, false));
  }

  /// <summary>
  /// Takes the block id and the new path, in that order, after the activity code.
  /// </summary>
  private void SwigDirectorxrefSubcommandPathItem(int activity, IntPtr blockId, [MarshalAs(UnmanagedType.LPWStr)] string newPath) {
    xrefSubcommandPathItem(activity, new OdDbObjectId(blockId, false), newPath);
  }

  private void SwigDirectorxrefSubcommandReloadItem(int activity, IntPtr blockId) {
    xrefSubcommandReloadItem(activity, new OdDbObjectId(blockId, false));
  }

  private void SwigDirectorxrefSubcommandUnloadItem(int activity, IntPtr blockId) {
    xrefSubcommandUnloadItem(activity, new OdDbObjectId(blockId, false));
  }

  /// <summary>
  /// The undo subcommand callbacks forward their ints and bools unchanged; no enum mapping is
  /// applied to activity or option.
  /// </summary>
  private void SwigDirectorundoSubcommandAuto(int activity, bool undoAuto) {
    undoSubcommandAuto(activity, undoAuto);
  }

  private void SwigDirectorundoSubcommandControl(int activity, int option) {
    undoSubcommandControl(activity, option);
  }

  private void SwigDirectorundoSubcommandBegin(int activity) {
    undoSubcommandBegin(activity);
  }

  private void SwigDirectorundoSubcommandEnd(int activity) {
    undoSubcommandEnd(activity);
  }

  private void SwigDirectorundoSubcommandMark(int activity) {
    undoSubcommandMark(activity);
  }

  private void SwigDirectorundoSubcommandBack(int activity) {
    undoSubcommandBack(activity);
  }

  /// <summary>
  /// numSteps is forwarded as given, with no range check here.
  /// </summary>
  private void SwigDirectorundoSubcommandNumber(int activity, int numSteps) {
    undoSubcommandNumber(activity, numSteps);
  }

  /// <summary>
  /// Parameterless callback; nothing is wrapped.
  /// </summary>
  private void SwigDirectorpickfirstModified() {
    pickfirstModified();
  }

  /// <summary>
  /// The new layout name arrives as a marshalled wide string.
  /// </summary>
  private void SwigDirectorlayoutSwitched([MarshalAs(UnmanagedType.LPWStr)] string newLayoutName) {
    layoutSwitched(newLayoutName);
  }

  /// <summary>
  /// The click point pointer is wrapped as a non-owning OdGePoint3d, so the wrapper refers to the
  /// native point and does not free it.
  /// </summary>
  private void SwigDirectorbeginDoubleClick(IntPtr clickPoint) {
    beginDoubleClick(new OdGePoint3d(clickPoint, false));
  }

  /// <summary>
  /// Same wrapping as beginDoubleClick, for the right-click point.
  /// </summary>
  private void SwigDirectorbeginRightClick(IntPtr clickPoint) {
    beginRightClick(new OdGePoint3d(clickPoint, false));
  }

  /// <summary>
  /// The bool is forwarded unchanged to the will-change notice; toolbarBitmapSizeChanged receives
  /// the matching after-the-fact value.
  /// </summary>
  private void SwigDirectortoolbarBitmapSizeWillChange(bool largeBitmaps) {
    toolbarBitmapSizeWillChange(largeBitmaps);
  }

  private void SwigDirectortoolbarBitmapSizeChanged(bool largeBitmaps) {
    toolbarBitmapSizeChanged(largeBitmaps);
  }

  /// <summary>
  /// The id array is wrapped as a non-owning OdDbObjectIdArray, so disposing it does not free the
  /// native array.
  /// </summary>
  private void SwigDirectorobjectsLazyLoaded(IntPtr objectIds) {
    objectsLazyLoaded(new OdDbObjectIdArray(objectIds, false));
  }

  /// <summary>
  /// The three quit callbacks take no arguments and simply invoke the managed member.
  /// </summary>
  private void SwigDirectorbeginQuit() {
    beginQuit();
  }

  private void SwigDirectorquitAborted() {
    quitAborted();
  }

  private void SwigDirectorquitWillStart() {
    quitWillStart();
  }

  /// <summary>
  /// The context string arrives as a marshalled wide string; modelessOperationEnded receives the
  /// same kind of value.
  /// </summary>
  private void SwigDirectormodelessOperationWillStart([MarshalAs(UnmanagedType.LPWStr)] string contextString) {
    modelessOperationWillStart(contextString);
  }

  private void SwigDirectormodelessOperationEnded([MarshalAs(UnmanagedType.LPWStr)] string contextString) {
    modelessOperationEnded(contextString);
  }

  /// <summary>
  /// The system variable name arrives with the database it belongs to; sysVarWillChange has the
  /// same shape.
  /// </summary>
  private void SwigDirectorsysVarChanged(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string varName) {
    sysVarChanged((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false), varName);
  }

  private void SwigDirectorsysVarWillChange(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string varName) {
    sysVarWillChange((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false), varName);
  }

  /// <summary>
  /// A zero widget pointer becomes null here, so overrides must handle a null widget; a non-zero
  /// pointer is wrapped without ownership.
  /// </summary>
  private void SwigDirectormainFrameCreated(IntPtr pWidget) {
    mainFrameCreated((pWidget == IntPtr.Zero) ? null : new SWIGTYPE_p_QWidget(pWidget, false));
  }

  /// <summary>
  /// Same null mapping as mainFrameCreated.
  /// </summary>
  private void SwigDirectormainFrameDestroyed(IntPtr pWidget) {
    mainFrameDestroyed((pWidget == IntPtr.Zero) ? null : new SWIGTYPE_p_QWidget(pWidget, false));
  }

  /// <summary>
  /// Parameterless; reaches the public virtual appActivated, which a subclass has overridden if
  /// this slot was connected.
  /// </summary>
  private void SwigDirectorappActivated() {
    appActivated();
  }

  private void SwigDirectorappDeactivated() {
    appDeactivated();
  }

  /// <summary>
  /// The ints are cast straight to the enums without validation, so any value native code sends
  /// arrives, including combined WindowState bits such as 0x0A.
  /// </summary>
  private void SwigDirectorwindowStateChanged(int type, int state) {
    windowStateChanged((CFxEditorReactor.WindowType)type, (CFxEditorReactor.WindowState)state);
  }

  /// <summary>
  /// A zero pointer becomes a null selection set; otherwise the set is wrapped without ownership.
  /// </summary>
  private void SwigDirectorselectionSetCreated(IntPtr pSS) {
    selectionSetCreated((pSS == IntPtr.Zero) ? null : new CFxSelectionSet(pSS, false));
  }

  private void SwigDirectorselectionSetDestroyed(IntPtr pSS) {
    selectionSetDestroyed((pSS == IntPtr.Zero) ? null : new CFxSelectionSet(pSS, false));
  }

  /// <summary>
  /// The database wrapper is cast to CFxDatabase, which throws InvalidCastException if the wrapper
  /// produced is of another type. The file name is wrapped as a non-owning CFxString, and the file
  /// type int is cast to CFxFileData.FileType unchecked.
  /// </summary>
  private void SwigDirectorbeginSaveEx(IntPtr pDb, IntPtr sFileName, int iFileType, int iFileVersion) {
    beginSaveEx((CFxDatabase)Helpers.odrxCreateObjectInternal(pDb, false), new CFxString(sFileName, false), (CFxFileData.FileType)iFileType, iFileVersion);
  }

  /// <summary>
  /// The file name arrives as a CFxString pointer rather than a marshalled string, unlike
  /// beginDwgOpen and endDwgOpen.
  /// </summary>
  private void SwigDirectorcancelDwgOpen(IntPtr sFileName) {
    cancelDwgOpen(new CFxString(sFileName, false));
  }

  /// <summary>
  /// Wraps the database through Helpers.odrxCreateObjectInternal as an OdDbDatabase, not a
  /// CFxDatabase.
  /// </summary>
  private void SwigDirectorcloseAborted(IntPtr pDb) {
    closeAborted((OdDbDatabase)Helpers.odrxCreateObjectInternal(pDb, false));
  }

  /// <summary>
  /// Parameterless; only called if a subclass overrides beginModalState, because otherwise this
  /// slot stays null.
  /// </summary>
  private void SwigDirectorbeginModalState() {
    beginModalState();
  }

  /// <summary>
  /// Last director method; it pairs with slot 84 and swigMethodTypes84.
  /// </summary>
  private void SwigDirectorendModalState() {
    endModalState();
  }

    /// <summary>
    /// Delegate shapes handed to native code. Object arguments are raw pointers and strings use the
    /// LPWStr wide-string marshalling, so each signature must match its native slot exactly;
    /// delegate n pairs with field swigDelegate n and type list n.
    /// </summary>
    public delegate IntPtr SwigDelegateCFxEditorReactor_0(IntPtr protocolClass);
    /// <summary>
    /// isA returns a raw descriptor pointer and takes no arguments.
    /// </summary>
    public delegate IntPtr SwigDelegateCFxEditorReactor_1();
    /// <summary>
    /// A database pointer with a wide file name; the same shape recurs for the save and
    /// system-variable slots.
    /// </summary>
    public delegate void SwigDelegateCFxEditorReactor_2(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string filename);
    public delegate void SwigDelegateCFxEditorReactor_3(IntPtr pDb);
    public delegate void SwigDelegateCFxEditorReactor_4(IntPtr pDb);
    public delegate void SwigDelegateCFxEditorReactor_5(IntPtr pDb);
    public delegate void SwigDelegateCFxEditorReactor_6(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string intendedName);
    public delegate void SwigDelegateCFxEditorReactor_7(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string actualName);
    public delegate void SwigDelegateCFxEditorReactor_8(IntPtr pDb);
    public delegate void SwigDelegateCFxEditorReactor_9(IntPtr pDb);
    public delegate void SwigDelegateCFxEditorReactor_10(IntPtr pDb);
    public delegate void SwigDelegateCFxEditorReactor_11(IntPtr pDb);
    public delegate void SwigDelegateCFxEditorReactor_12(IntPtr pDb);
    public delegate void SwigDelegateCFxEditorReactor_13(IntPtr pDb);
    public delegate void SwigDelegateCFxEditorReactor_14(IntPtr pDb);
    /// <summary>
    /// The two beginInsert slots differ only in the middle argument: a wide string here and a
    /// matrix pointer in the next one.
    /// </summary>
    public delegate void SwigDelegateCFxEditorReactor_15(IntPtr pToDb, [MarshalAs(UnmanagedType.LPWStr)] string blockName, IntPtr pFromDb);
    public delegate void SwigDelegateCFxEditorReactor_16(IntPtr pToDb, IntPtr xfm, IntPtr pFromDb);
    public delegate void SwigDelegateCFxEditorReactor_17(IntPtr pToDb, IntPtr idMap, IntPtr pFromDb);
    public delegate void SwigDelegateCFxEditorReactor_18(IntPtr pToDb);
    public delegate void SwigDelegateCFxEditorReactor_19(IntPtr pToDb);
    public delegate void SwigDelegateCFxEditorReactor_20(IntPtr pFromDb);
    /// <summary>
    /// The three beginWblock slots differ by their last argument: point pointer, id pointer, or
    /// none.
    /// </summary>
    public delegate void SwigDelegateCFxEditorReactor_21(IntPtr pToDb, IntPtr pFromDb, IntPtr insertionPoint);
    public delegate void SwigDelegateCFxEditorReactor_22(IntPtr pToDb, IntPtr pFromDb, IntPtr blockId);
    public delegate void SwigDelegateCFxEditorReactor_23(IntPtr pToDb, IntPtr pFromDb);
    public delegate void SwigDelegateCFxEditorReactor_24(IntPtr pToDb, IntPtr idMap, IntPtr pFromDb);
    public delegate void SwigDelegateCFxEditorReactor_25(IntPtr pToDb);
    public delegate void SwigDelegateCFxEditorReactor_26(IntPtr pToDb);
    public delegate void SwigDelegateCFxEditorReactor_27(IntPtr pFromDb, IntPtr idMap);
    public delegate void SwigDelegateCFxEditorReactor_28(IntPtr pToDb, IntPtr idMap);
    public delegate void SwigDelegateCFxEditorReactor_29(IntPtr idMap);
    public delegate void SwigDelegateCFxEditorReactor_30(IntPtr idMap);
    public delegate void SwigDelegateCFxEditorReactor_31(IntPtr idMap);
    public delegate void SwigDelegateCFxEditorReactor_32(IntPtr pDb);
    /// <summary>
    /// File-name-only slots carry the name as a wide string.
    /// </summary>
    public delegate void SwigDelegateCFxEditorReactor_33([MarshalAs(UnmanagedType.LPWStr)] string filename);
    public delegate void SwigDelegateCFxEditorReactor_34([MarshalAs(UnmanagedType.LPWStr)] string filename);
    public delegate void SwigDelegateCFxEditorReactor_35(IntPtr pDb);
    public delegate void SwigDelegateCFxEditorReactor_36(IntPtr pToDb, [MarshalAs(UnmanagedType.LPWStr)] string filename, IntPtr pFromDb);
    public delegate void SwigDelegateCFxEditorReactor_37(IntPtr pToDb, IntPtr pFromDb);
    public delegate void SwigDelegateCFxEditorReactor_38(IntPtr pFromDb);
    public delegate void SwigDelegateCFxEditorReactor_39(IntPtr pToDb);
    /// <summary>
    /// Two id pointers, new first, matching SwigDirectorredirected.
    /// </summary>
    public delegate void SwigDelegateCFxEditorReactor_40(IntPtr newId, IntPtr oldId);
    public delegate void SwigDelegateCFxEditorReactor_41(IntPtr pToDb, IntPtr id, IntPtr pFromDb);
    public delegate void SwigDelegateCFxEditorReactor_42(IntPtr pToDb, [MarshalAs(UnmanagedType.LPWStr)] string filename, IntPtr pFromDb);
    public delegate void SwigDelegateCFxEditorReactor_43(IntPtr pToDb);
    public delegate void SwigDelegateCFxEditorReactor_44(IntPtr pToDb);
    /// <summary>
    /// Xref slots start with the int activity code.
    /// </summary>
    public delegate void SwigDelegateCFxEditorReactor_45(int activity, IntPtr blockId);
    public delegate void SwigDelegateCFxEditorReactor_46(int activity, [MarshalAs(UnmanagedType.LPWStr)] string xrefPath);
    public delegate void SwigDelegateCFxEditorReactor_47(int activity, [MarshalAs(UnmanagedType.LPWStr)] string xrefPath);
    public delegate void SwigDelegateCFxEditorReactor_48(int activity, IntPtr blockId);
    public delegate void SwigDelegateCFxEditorReactor_49(int activity, IntPtr blockId, [MarshalAs(UnmanagedType.LPWStr)] string newPath);
    public delegate void SwigDelegateCFxEditorReactor_50(int activity, IntPtr blockId);
    public delegate void SwigDelegateCFxEditorReactor_51(int activity, IntPtr blockId);
    public delegate void SwigDelegateCFxEditorReactor_52(int activity, bool undoAuto);
    public delegate void SwigDelegateCFxEditorReactor_53(int activity, int option);
    public delegate void SwigDelegateCFxEditorReactor_54(int activity);
    public delegate void SwigDelegateCFxEditorReactor_55(int activity);
    public delegate void SwigDelegateCFxEditorReactor_56(int activity);
    public delegate void SwigDelegateCFxEditorReactor_57(int activity);
    public delegate void SwigDelegateCFxEditorReactor_58(int activity, int numSteps);
    /// <summary>
    /// Parameterless slot for pickfirstModified.
    /// </summary>
    public delegate void SwigDelegateCFxEditorReactor_59();
    public delegate void SwigDelegateCFxEditorReactor_60([MarshalAs(UnmanagedType.LPWStr)] string newLayoutName);
    public delegate void SwigDelegateCFxEditorReactor_61(IntPtr clickPoint);
    public delegate void SwigDelegateCFxEditorReactor_62(IntPtr clickPoint);
    public delegate void SwigDelegateCFxEditorReactor_63(bool largeBitmaps);
    public delegate void SwigDelegateCFxEditorReactor_64(bool largeBitmaps);
    /// <summary>
    /// The object id array arrives as a single pointer.
    /// </summary>
    public delegate void SwigDelegateCFxEditorReactor_65(IntPtr objectIds);
    public delegate void SwigDelegateCFxEditorReactor_66();
    public delegate void SwigDelegateCFxEditorReactor_67();
    public delegate void SwigDelegateCFxEditorReactor_68();
    public delegate void SwigDelegateCFxEditorReactor_69([MarshalAs(UnmanagedType.LPWStr)] string contextString);
    public delegate void SwigDelegateCFxEditorReactor_70([MarshalAs(UnmanagedType.LPWStr)] string contextString);
    public delegate void SwigDelegateCFxEditorReactor_71(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string varName);
    public delegate void SwigDelegateCFxEditorReactor_72(IntPtr pDb, [MarshalAs(UnmanagedType.LPWStr)] string varName);
    /// <summary>
    /// The widget slots carry a pointer that may be zero; the director method maps zero to null.
    /// </summary>
    public delegate void SwigDelegateCFxEditorReactor_73(IntPtr pWidget);
    public delegate void SwigDelegateCFxEditorReactor_74(IntPtr pWidget);
    public delegate void SwigDelegateCFxEditorReactor_75();
    public delegate void SwigDelegateCFxEditorReactor_76();
    /// <summary>
    /// Both enum values travel as ints.
    /// </summary>
    public delegate void SwigDelegateCFxEditorReactor_77(int type, int state);
    public delegate void SwigDelegateCFxEditorReactor_78(IntPtr pSS);
    public delegate void SwigDelegateCFxEditorReactor_79(IntPtr pSS);
    /// <summary>
    /// The database and file name are pointers, while the file type and version travel as ints.
    /// </summary>
    public delegate void SwigDelegateCFxEditorReactor_80(IntPtr pDb, IntPtr sFileName, int iFileType, int iFileVersion);
    public delegate void SwigDelegateCFxEditorReactor_81(IntPtr sFileName);
    public delegate void SwigDelegateCFxEditorReactor_82(IntPtr pDb);
    public delegate void SwigDelegateCFxEditorReactor_83();
    /// <summary>
    /// Last slot, matching endModalState.
    /// </summary>
    public delegate void SwigDelegateCFxEditorReactor_84();

  /// <summary>
  /// Held in fields so each delegate stays reachable as long as this wrapper. Native code keeps
  /// only a function pointer, which does not keep the delegate alive on its own; a field left null
  /// means the method was not overridden.
  /// </summary>
  private SwigDelegateCFxEditorReactor_0 swigDelegate0;
  /// <summary>
  /// Slot 1, set only if isA is overridden.
  /// </summary>
  private SwigDelegateCFxEditorReactor_1 swigDelegate1;
  private SwigDelegateCFxEditorReactor_2 swigDelegate2;
  private SwigDelegateCFxEditorReactor_3 swigDelegate3;
  private SwigDelegateCFxEditorReactor_4 swigDelegate4;
  private SwigDelegateCFxEditorReactor_5 swigDelegate5;
  private SwigDelegateCFxEditorReactor_6 swigDelegate6;
  private SwigDelegateCFxEditorReactor_7 swigDelegate7;
  private SwigDelegateCFxEditorReactor_8 swigDelegate8;
  private SwigDelegateCFxEditorReactor_9 swigDelegate9;
  private SwigDelegateCFxEditorReactor_10 swigDelegate10;
  private SwigDelegateCFxEditorReactor_11 swigDelegate11;
  private SwigDelegateCFxEditorReactor_12 swigDelegate12;
  private SwigDelegateCFxEditorReactor_13 swigDelegate13;
  private SwigDelegateCFxEditorReactor_14 swigDelegate14;
  private SwigDelegateCFxEditorReactor_15 swigDelegate15;
  private SwigDelegateCFxEditorReactor_16 swigDelegate16;
  private SwigDelegateCFxEditorReactor_17 swigDelegate17;
  private SwigDelegateCFxEditorReactor_18 swigDelegate18;
  private SwigDelegateCFxEditorReactor_19 swigDelegate19;
  private SwigDelegateCFxEditorReactor_20 swigDelegate20;
  private SwigDelegateCFxEditorReactor_21 swigDelegate21;
  private SwigDelegateCFxEditorReactor_22 swigDelegate22;
  private SwigDelegateCFxEditorReactor_23 swigDelegate23;
  private SwigDelegateCFxEditorReactor_24 swigDelegate24;
  private SwigDelegateCFxEditorReactor_25 swigDelegate25;
  private SwigDelegateCFxEditorReactor_26 swigDelegate26;
  private SwigDelegateCFxEditorReactor_27 swigDelegate27;
  private SwigDelegateCFxEditorReactor_28 swigDelegate28;
  private SwigDelegateCFxEditorReactor_29 swigDelegate29;
  private SwigDelegateCFxEditorReactor_30 swigDelegate30;
  private SwigDelegateCFxEditorReactor_31 swigDelegate31;
  private SwigDelegateCFxEditorReactor_32 swigDelegate32;
  private SwigDelegateCFxEditorReactor_33 swigDelegate33;
  private SwigDelegateCFxEditorReactor_34 swigDelegate34;
  private SwigDelegateCFxEditorReactor_35 swigDelegate35;
  private SwigDelegateCFxEditorReactor_36 swigDelegate36;
  private SwigDelegateCFxEditorReactor_37 swigDelegate37;
  private SwigDelegateCFxEditorReactor_38 swigDelegate38;
  private SwigDelegateCFxEditorReactor_39 swigDelegate39;
  private SwigDelegateCFxEditorReactor_40 swigDelegate40;
  private SwigDelegateCFxEditorReactor_41 swigDelegate41;
  private SwigDelegateCFxEditorReactor_42 swigDelegate42;
  private SwigDelegateCFxEditorReactor_43 swigDelegate43;
  private SwigDelegateCFxEditorReactor_44 swigDelegate44;
  private SwigDelegateCFxEditorReactor_45 swigDelegate45;
  private SwigDelegateCFxEditorReactor_46 swigDelegate46;
  private SwigDelegateCFxEditorReactor_47 swigDelegate47;
  private SwigDelegateCFxEditorReactor_48 swigDelegate48;
  private SwigDelegateCFxEditorReactor_49 swigDelegate49;
  private SwigDelegateCFxEditorReactor_50 swigDelegate50;
  private SwigDelegateCFxEditorReactor_51 swigDelegate51;
  private SwigDelegateCFxEditorReactor_52 swigDelegate52;
  private SwigDelegateCFxEditorReactor_53 swigDelegate53;
  private SwigDelegateCFxEditorReactor_54 swigDelegate54;
  private SwigDelegateCFxEditorReactor_55 swigDelegate55;
  private SwigDelegateCFxEditorReactor_56 swigDelegate56;
  private SwigDelegateCFxEditorReactor_57 swigDelegate57;
  private SwigDelegateCFxEditorReactor_58 swigDelegate58;
  private SwigDelegateCFxEditorReactor_59 swigDelegate59;
  private SwigDelegateCFxEditorReactor_60 swigDelegate60;
  private SwigDelegateCFxEditorReactor_61 swigDelegate61;
  private SwigDelegateCFxEditorReactor_62 swigDelegate62;
  private SwigDelegateCFxEditorReactor_63 swigDelegate63;
  private SwigDelegateCFxEditorReactor_64 swigDelegate64;
  private SwigDelegateCFxEditorReactor_65 swigDelegate65;
  private SwigDelegateCFxEditorReactor_66 swigDelegate66;
  private SwigDelegateCFxEditorReactor_67 swigDelegate67;
  private SwigDelegateCFxEditorReactor_68 swigDelegate68;
  private SwigDelegateCFxEditorReactor_69 swigDelegate69;
  private SwigDelegateCFxEditorReactor_70 swigDelegate70;
  private SwigDelegateCFxEditorReactor_71 swigDelegate71;
  private SwigDelegateCFxEditorReactor_72 swigDelegate72;
  private SwigDelegateCFxEditorReactor_73 swigDelegate73;
  private SwigDelegateCFxEditorReactor_74 swigDelegate74;
  private SwigDelegateCFxEditorReactor_75 swigDelegate75;
  private SwigDelegateCFxEditorReactor_76 swigDelegate76;
  private SwigDelegateCFxEditorReactor_77 swigDelegate77;
  private SwigDelegateCFxEditorReactor_78 swigDelegate78;
  private SwigDelegateCFxEditorReactor_79 swigDelegate79;
  private SwigDelegateCFxEditorReactor_80 swigDelegate80;
  private SwigDelegateCFxEditorReactor_81 swigDelegate81;
  private SwigDelegateCFxEditorReactor_82 swigDelegate82;
  private SwigDelegateCFxEditorReactor_83 swigDelegate83;
  /// <summary>
  /// Last delegate field, passed as the final argument of the registration call.
  /// </summary>
  private SwigDelegateCFxEditorReactor_84 swigDelegate84;

  /// <summary>
  /// Exact parameter type lists that SwigDerivedClassHasMethod uses to find each overridable
  /// method. They are static because they depend only on the signatures, and index n must match the
  /// delegate and director method of the same slot.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(OdRxClass) };
  /// <summary>
  /// An empty list matches only the parameterless isA.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] {  };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(OdDbDatabase), typeof(string) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(OdDbDatabase), typeof(string) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(OdDbDatabase), typeof(string) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(OdDbDatabase) };
  /// <summary>
  /// Lists 15 and 16 keep the two beginInsert overloads apart by their second parameter type:
  /// string versus OdGeMatrix3d.
  /// </summary>
  private static Type[] swigMethodTypes15 = new Type[] { typeof(OdDbDatabase), typeof(string), typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(OdDbDatabase), typeof(OdGeMatrix3d), typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(OdDbDatabase), typeof(OdDbIdMapping), typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes20 = new Type[] { typeof(OdDbDatabase) };
  /// <summary>
  /// Lists 21 to 23 distinguish the three beginWblock overloads by their third parameter: point,
  /// id, or none.
  /// </summary>
  private static Type[] swigMethodTypes21 = new Type[] { typeof(OdDbDatabase), typeof(OdDbDatabase), typeof(OdGePoint3d) };
  private static Type[] swigMethodTypes22 = new Type[] { typeof(OdDbDatabase), typeof(OdDbDatabase), typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes23 = new Type[] { typeof(OdDbDatabase), typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes24 = new Type[] { typeof(OdDbDatabase), typeof(OdDbIdMapping), typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes25 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes26 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes27 = new Type[] { typeof(OdDbDatabase), typeof(OdDbIdMapping) };
  private static Type[] swigMethodTypes28 = new Type[] { typeof(OdDbDatabase), typeof(OdDbIdMapping) };
  private static Type[] swigMethodTypes29 = new Type[] { typeof(OdDbIdMapping) };
  private static Type[] swigMethodTypes30 = new Type[] { typeof(OdDbIdMapping) };
  private static Type[] swigMethodTypes31 = new Type[] { typeof(OdDbIdMapping) };
  private static Type[] swigMethodTypes32 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes33 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes34 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes35 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes36 = new Type[] { typeof(OdDbDatabase), typeof(string), typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes37 = new Type[] { typeof(OdDbDatabase), typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes38 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes39 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes40 = new Type[] { typeof(OdDbObjectId), typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes41 = new Type[] { typeof(OdDbDatabase), typeof(OdDbObjectId), typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes42 = new Type[] { typeof(OdDbDatabase), typeof(string), typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes43 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes44 = new Type[] { typeof(OdDbDatabase) };
  /// <summary>
  /// The int first parameter matches the activity code that the xref and undo callbacks pass
  /// unconverted.
  /// </summary>
  private static Type[] swigMethodTypes45 = new Type[] { typeof(int), typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes46 = new Type[] { typeof(int), typeof(string) };
  private static Type[] swigMethodTypes47 = new Type[] { typeof(int), typeof(string) };
  private static Type[] swigMethodTypes48 = new Type[] { typeof(int), typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes49 = new Type[] { typeof(int), typeof(OdDbObjectId), typeof(string) };
  private static Type[] swigMethodTypes50 = new Type[] { typeof(int), typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes51 = new Type[] { typeof(int), typeof(OdDbObjectId) };
  private static Type[] swigMethodTypes52 = new Type[] { typeof(int), typeof(bool) };
  private static Type[] swigMethodTypes53 = new Type[] { typeof(int), typeof(int) };
  private static Type[] swigMethodTypes54 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes55 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes56 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes57 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes58 = new Type[] { typeof(int), typeof(int) };
  private static Type[] swigMethodTypes59 = new Type[] {};
  private static Type[] swigMethodTypes60 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes61 = new Type[] { typeof(OdGePoint3d) };
  private static Type[] swigMethodTypes62 = new Type[] { typeof(OdGePoint3d) };
  private static Type[] swigMethodTypes63 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes64 = new Type[] { typeof(bool) };
  private static Type[] swigMethodTypes65 = new Type[] { typeof(OdDbObjectIdArray) };
  private static Type[] swigMethodTypes66 = new Type[] {};
  private static Type[] swigMethodTypes67 = new Type[] {};
  private static Type[] swigMethodTypes68 = new Type[] {};
  private static Type[] swigMethodTypes69 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes70 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes71 = new Type[] { typeof(OdDbDatabase), typeof(string) };
  private static Type[] swigMethodTypes72 = new Type[] { typeof(OdDbDatabase), typeof(string) };
  /// <summary>
  /// The widget type lists use the opaque pointer wrapper type, matching mainFrameCreated and
  /// mainFrameDestroyed.
  /// </summary>
  private static Type[] swigMethodTypes73 = new Type[] { typeof(SWIGTYPE_p_QWidget) };
  private static Type[] swigMethodTypes74 = new Type[] { typeof(SWIGTYPE_p_QWidget) };
  private static Type[] swigMethodTypes75 = new Type[] {};
  private static Type[] swigMethodTypes76 = new Type[] {};
  /// <summary>
  /// Uses the nested enums, so the lookup matches windowStateChanged's enum parameters rather than
  /// ints.
  /// </summary>
  private static Type[] swigMethodTypes77 = new Type[] { typeof(WindowType), typeof(WindowState) };
  private static Type[] swigMethodTypes78 = new Type[] { typeof(CFxSelectionSet) };
  private static Type[] swigMethodTypes79 = new Type[] { typeof(CFxSelectionSet) };
  /// <summary>
  /// Matches beginSaveEx's four parameters, including the nested CFxFileData.FileType enum.
  /// </summary>
  private static Type[] swigMethodTypes80 = new Type[] { typeof(CFxDatabase), typeof(CFxString), typeof(CFxFileData.FileType), typeof(int) };
  private static Type[] swigMethodTypes81 = new Type[] { typeof(CFxString) };
  private static Type[] swigMethodTypes82 = new Type[] { typeof(OdDbDatabase) };
  private static Type[] swigMethodTypes83 = new Type[] {};
  /// <summary>
  /// Empty list for endModalState, the last slot.
  /// </summary>
  private static Type[] swigMethodTypes84 = new Type[] {};
  }

}
