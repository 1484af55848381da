/*
 * Wraps a native heads-up-display preferences object that exposes one enabled flag through a
 * getter and a setter. The stored handle is passed to each native call, any pending native
 * exception is rethrown afterward, and Dispose frees the native object only when it is owned.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RALRETOR {

public class CFxPreferencesHeadsUpDisplay : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxPreferencesHeadsUpDisplay(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // A zero cPtr is kept as it is; accessors then pass a null pointer to native code, and Dispose
    // only suppresses finalization.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesHeadsUpDisplay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesHeadsUpDisplay() {
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxPreferencesHeadsUpDisplay(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }

  public virtual bool GetHeadsUpDisplayEnabled() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesHeadsUpDisplay_GetHeadsUpDisplayEnabled(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetHeadsUpDisplayEnabled(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesHeadsUpDisplay_SetHeadsUpDisplayEnabled(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
