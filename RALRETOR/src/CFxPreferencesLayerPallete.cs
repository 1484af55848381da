/*
 * Wraps a native layer-palette preferences object that exposes two boolean settings,
 * IsolateLayerBehavior and IsoLayerBehaviorViewPort, each with its own getter and setter. Each
 * accessor passes the stored handle and rethrows a pending native exception. The two settings are
 * read and written separately, with no ordering between them here. Dispose, also run by the
 * finalizer, deletes the native object only if it is owned and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RALRETOR {

public class CFxPreferencesLayerPallete : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxPreferencesLayerPallete(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesLayerPallete obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesLayerPallete() {
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          // The second test inside the lock stops two threads that both passed the outer check
          // from deleting the object twice.
          if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxPreferencesLayerPallete(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }

  public virtual bool GetIsolateLayerBehavior() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesLayerPallete_GetIsolateLayerBehavior(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetIsolateLayerBehavior(bool value) {
    // After Dispose the handle is zero, so this call would hand native code a null pointer.
    RALVENORGlobalsPINVOKE.CFxPreferencesLayerPallete_SetIsolateLayerBehavior(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool GetIsoLayerBehaviorViewPort() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesLayerPallete_GetIsoLayerBehaviorViewPort(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetIsoLayerBehaviorViewPort(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesLayerPallete_SetIsoLayerBehaviorViewPort(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
