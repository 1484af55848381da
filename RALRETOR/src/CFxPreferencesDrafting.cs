/*
 * Wraps a native drafting-preferences object behind a pointer handle and offers get/set pairs for
 * DynaSnap marker color and size, alignment point acquisition, and model and sheet annotation
 * autoscale values. The constructor records the pointer and whether this wrapper owns it. Every
 * accessor passes that handle to RALVENORGlobalsPINVOKE and then rethrows any exception the native
 * side left pending. Dispose, called directly or by the finalizer, frees the native object only
 * when it is owned and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RALRETOR {

public class CFxPreferencesDrafting : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; Dispose clears it before deleting
  /// so the delete runs once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// A per-instance lock, so it serializes Dispose calls on this one wrapper only.
  /// </summary>
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxPreferencesDrafting(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesDrafting obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of failing
    // here with a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesDrafting() {
    Dispose();
  }

  public virtual void Dispose() {
    // After a first Dispose the handle is zero, so later calls go straight to SuppressFinalize.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          // Checked again inside the lock because another thread may have freed the object between
          // the outer test and taking the lock.
          if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxPreferencesDrafting(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      // Runs for owned and borrowed pointers alike; a borrowed pointer is only forgotten, never
      // deleted.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }

  public virtual int GetDynaSnapMarkerColor() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_GetDynaSnapMarkerColor(swigCPtr);
    // Native errors are stored as a pending exception rather than thrown across the boundary, and
    // checking right after the call raises them before ret is returned.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDynaSnapMarkerColor(out int value) {
    // value is an out parameter, so the native call gets the address of the caller's variable
    // rather than a copy.
    RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_SetDynaSnapMarkerColor(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetDynaSnapMarkerSize() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_GetDynaSnapMarkerSize(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDynaSnapMarkerSize(out int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_SetDynaSnapMarkerSize(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetAlignmentPointAcquisition() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_GetAlignmentPointAcquisition(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetAlignmentPointAcquisition(out int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_SetAlignmentPointAcquisition(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetModelAnnoautoscaleValue() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_GetModelAnnoautoscaleValue(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetModelAnnoautoscaleValue(out int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_SetModelAnnoautoscaleValue(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int GetSheetAnnoautoscaleValue() {
    int ret = RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_GetSheetAnnoautoscaleValue(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetSheetAnnoautoscaleValue(out int value) {
    RALVENORGlobalsPINVOKE.CFxPreferencesDrafting_SetSheetAnnoautoscaleValue(swigCPtr, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
