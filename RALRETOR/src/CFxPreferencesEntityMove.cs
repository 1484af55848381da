/*
 * Wraps a native entity-move preferences object that has a single enabled flag, read and written
 * through the stored handle. Dispose deletes the native object only if this wrapper owns it, and
 * each call rethrows a pending native exception.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RALRETOR {

public class CFxPreferencesEntityMove : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxPreferencesEntityMove(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesEntityMove obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesEntityMove() {
    // The finalizer reuses Dispose, so an owning wrapper that was never disposed still frees its
    // native object when it is collected.
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxPreferencesEntityMove(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      // Zeroing the handle makes later accessor calls pass a null pointer rather than a freed one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }

  public virtual bool GetEntityMoveEnabled() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesEntityMove_GetEntityMoveEnabled(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetEntityMoveEnabled(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesEntityMove_SetEntityMoveEnabled(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
