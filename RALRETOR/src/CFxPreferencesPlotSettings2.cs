/*
 * Wraps a native plot-settings object and exposes its PDF-layers flag through P/Invoke calls on a
 * held handle. The constructor passes an upcast pointer to the base class and keeps the original
 * one here. Dispose deletes the native object only if this wrapper owns it, clears the handle,
 * then chains to the base. Each accessor rethrows any exception the native call left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {

public class CFxPreferencesPlotSettings2 : CFxPreferencesPlotSettings {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxPreferencesPlotSettings2(global::System.IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxPreferencesPlotSettings2_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(CFxPreferencesPlotSettings2 obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesPlotSettings2() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr.Handle != global::System.IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          // Rechecked inside the lock so that concurrent Dispose calls delete the native object
          // only once.
          if (swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxPreferencesPlotSettings2(swigCPtr);
          }
        }
      swigCMemOwn = false;
    }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public virtual bool GetUseLayersPDF() {
    bool ret = RALVENORGlobalsPINVOKE.CFxPreferencesPlotSettings2_GetUseLayersPDF(swigCPtr);
    // Native errors are stored rather than thrown, so they are checked and rethrown here after the
    // call.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetUseLayersPDF(bool value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesPlotSettings2_SetUseLayersPDF(swigCPtr, value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
