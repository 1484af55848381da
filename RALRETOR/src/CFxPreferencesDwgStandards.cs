/*
 * Wraps a native drawing-standards preferences object, exposing two boolean switches and a
 * preferred DWS file held as a CFxString. The handle and ownership flag set at construction are
 * used by every native call and by Dispose. Each call rethrows a pending native exception before
 * it returns.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RALRETOR {

public class CFxPreferencesDwgStandards : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxPreferencesDwgStandards(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesDwgStandards obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesDwgStandards() {
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          // swigCMemOwn is cleared before the delete call, so a Dispose that runs again from
          // another thread or from the finalizer cannot delete the object twice.
          if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxPreferencesDwgStandards(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }

  public virtual bool GetIsAutomaticallyFixedOn() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesDwgStandards_GetIsAutomaticallyFixedOn(swigCPtr);
    // The throw happens before the return, so a failed read never yields a value.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetIsAutomaticallyFixedOn(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesDwgStandards_SetIsAutomaticallyFixedOn(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetIsShowIgnoredIssuesOn() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesDwgStandards_GetIsShowIgnoredIssuesOn(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetIsShowIgnoredIssuesOn(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesDwgStandards_SetIsShowIgnoredIssuesOn(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CFxString GetPreferredDwsFile() {
    // The returned pointer is wrapped with ownership set to true, so the new CFxString deletes
    // that native string when disposed; callers should dispose it.
    CFxString ret = new CFxString(RALVENORGlobalsPINVOKE.CFxPreferencesDwgStandards_GetPreferredDwsFile(swigCPtr), true);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPreferredDwsFile(CFxString value) {
    // Only the native handle of value crosses the boundary, obtained through CFxString.getCPtr.
    RALVENORGlobalsPINVOKE.CFxPreferencesDwgStandards_SetPreferredDwsFile(swigCPtr, CFxString.getCPtr(value));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
