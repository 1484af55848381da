/*
 * Wraps a native preferences object with three boolean flags, RemainOnScreen, AngDistTogether and
 * PresetRelativePoint, each with a getter and a setter. The handle and ownership flag from the
 * constructor are used by every native call and by Dispose. Each call rethrows a pending native
 * exception before it returns.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RALRETOR {

public class CFxPreferencesEnterpoint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxPreferencesEnterpoint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesEnterpoint obj) {
    // Lets callers hand a possibly null wrapper straight to native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesEnterpoint() {
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          // The flag is cleared before the delete, so even if the delete throws or Dispose runs
          // again, the native object is not deleted a second time.
          if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxPreferencesEnterpoint(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }

  public virtual bool GetRemainOnScreen() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesEnterpoint_GetRemainOnScreen(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetRemainOnScreen(bool bRemain) {
    // The exception check follows the call, so a pending native error shows up on this setter
    // rather than on some later, unrelated call.
    RALVENORGlobalsPINVOKE.CFxPreferencesEnterpoint_SetRemainOnScreen(swigCPtr, bRemain);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetAngDistTogether() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesEnterpoint_GetAngDistTogether(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetAngDistTogether(bool bTogether) {
    RALVENORGlobalsPINVOKE.CFxPreferencesEnterpoint_SetAngDistTogether(swigCPtr, bTogether);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetPresetRelativePoint() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesEnterpoint_GetPresetRelativePoint(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetPresetRelativePoint(bool bPreset) {
    RALVENORGlobalsPINVOKE.CFxPreferencesEnterpoint_SetPresetRelativePoint(swigCPtr, bPreset);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
