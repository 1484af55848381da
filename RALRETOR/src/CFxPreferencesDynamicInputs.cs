/*
 * Wraps a native dynamic-input preferences object with get and set calls for tooltip transparency
 * and tooltip size, passed as plain ints. Each call passes the stored handle and rethrows any
 * exception the native side left pending. Dispose frees the native object only when this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RALRETOR {

public class CFxPreferencesDynamicInputs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxPreferencesDynamicInputs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
    // cannot free the object in the middle of a call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesDynamicInputs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesDynamicInputs() {
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxPreferencesDynamicInputs(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // Suppressing finalization after a direct Dispose stops the finalizer from running Dispose a
    // second time.
    GC.SuppressFinalize(this);
  }

  public virtual int GetTooltipsTransparency() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesDynamicInputs_GetTooltipsTransparency(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetTooltipsTransparency(int value) {
    // No range check is done here; the value goes unchanged to the native setter.
    RALVENORGlobalsPINVOKE.CFxPreferencesDynamicInputs_SetTooltipsTransparency(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetTooltipsSize() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesDynamicInputs_GetTooltipsSize(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetTooltipsSize(int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesDynamicInputs_SetTooltipsSize(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
