/*
 * Wraps one native result-buffer node for managed code: the wrapper holds the node's pointer and
 * an ownership flag, and every property reads or writes the native field through a P/Invoke call,
 * then rethrows any exception the native side left pending. A node made with the public
 * constructor is owned and deleted on Dispose or finalization. Nodes reached through rbnext are
 * borrowed and never deleted by their wrapper. A chain is walked by following rbnext until it
 * returns null.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One node of a native result-buffer chain: a type code (a DXF group code or a result type), the
/// next node, and one value, read through the member that the type code names.
/// </summary>
public class fdt_resbufW : IDisposable {
  /// <summary>
  /// Native node address. A HandleRef keeps this wrapper alive for the duration of each P/Invoke
  /// call that passes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the node. It is cleared before the delete, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Per-instance lock that serializes the ownership check in Dispose, for example between an
  /// explicit call and the finalizer.
  /// </summary>
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public fdt_resbufW(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(fdt_resbufW obj) {
    // A null wrapper maps to a zero handle, so assigning null to rbnext passes a zero pointer to
    // the native setter.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~fdt_resbufW() {
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          // Checked again under the lock, so two concurrent Dispose calls cannot both reach the
          // delete.
          if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_fdt_resbufW(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      // Zeroing the handle makes every later Dispose call skip all work.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // Suppressed on every path, also for borrowed wrappers, so a disposed wrapper is never
    // finalized again.
    global::System.GC.SuppressFinalize(this);
  }

  public fdt_resbufW rbnext {
    set {
      RALVENORGlobalsPINVOKE.fdt_resbufW_rbnext_set(swigCPtr, fdt_resbufW.getCPtr(value));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.fdt_resbufW_rbnext_get(swigCPtr);
      // The returned wrapper does not own the next node, so disposing it leaves the chain intact.
      // A zero pointer ends the chain and yields null.
      fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short restype {
    set {
      RALVENORGlobalsPINVOKE.fdt_resbufW_restype_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = RALVENORGlobalsPINVOKE.fdt_resbufW_restype_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double rreal {
    set {
      RALVENORGlobalsPINVOKE.fdt_resbufW_rreal_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = RALVENORGlobalsPINVOKE.fdt_resbufW_rreal_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double[] rpoint {
    set {
      RALVENORGlobalsPINVOKE.fdt_resbufW_rpoint_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.fdt_resbufW_rpoint_get(swigCPtr);
      // The pending-exception check comes before the copy, so a failed native call throws before
      // its pointer is read.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      double[] ret = new double[3];
      // Copies exactly three doubles into a new array, so changes to the returned array do not
      // reach the node.
      Marshal.Copy(cPtr, ret, 0, 3);
      return ret;
    } 
  }

  public short rint {
    set {
      RALVENORGlobalsPINVOKE.fdt_resbufW_rint_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = RALVENORGlobalsPINVOKE.fdt_resbufW_rint_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string rstring {
    set {
      RALVENORGlobalsPINVOKE.fdt_resbufW_rstring_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.fdt_resbufW_rstring_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ulong[] rlname {
    set {
      IntPtr serializedvalue = Teigha.Core.Helpers.MarshalUInt64FixedArray(value);
      RALVENORGlobalsPINVOKE.fdt_resbufW_rlname_set(swigCPtr, serializedvalue);
      // The serialized buffer exists only for the duration of the native setter call and is
      // released right after it.
      Marshal.FreeCoTaskMem(serializedvalue);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.fdt_resbufW_rlname_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return Teigha.Core.Helpers.UnMarshalUInt64FixedArray(cPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native node and takes ownership of it, so Dispose or the finalizer deletes it.
  /// </summary>
  public fdt_resbufW() : this(RALVENORGlobalsPINVOKE.new_fdt_resbufW(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
