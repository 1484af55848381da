/*
 * Wraps a native input-history preferences object with one enabled flag. Each get or set passes
 * the stored handle and rethrows any exception left pending, and Dispose deletes the native object
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RALRETOR {

public class CFxPreferencesInputHistory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxPreferencesInputHistory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesInputHistory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesInputHistory() {
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            // Ownership is cleared first, so the delete happens once even if Dispose runs again
            // from another thread or the finalizer.
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxPreferencesInputHistory(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }

  public virtual bool GetEnabled() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesInputHistory_GetEnabled(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetEnabled(bool bEnable) {
    // bEnable is passed by value, with no check before the native call.
    RALVENORGlobalsPINVOKE.CFxPreferencesInputHistory_SetEnabled(swigCPtr, bEnable);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
