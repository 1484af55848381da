/*
 * Wraps one native result-buffer node in a managed object whose properties read and write the
 * node's fields through RALVENORGlobalsPINVOKE calls. Each accessor makes its native call and then
 * rethrows any exception the native layer left pending, so native errors surface in the calling
 * code. The parameterless constructor allocates a node that this wrapper owns and deletes in
 * Dispose or the finalizer. Nodes reached through rbnext are wrapped without ownership and remain
 * owned by whatever holds the chain.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One node of a native result-buffer chain: a type code (a DXF group code or a result type), the
/// next node, and one value, read through the member that the type code names.
/// </summary>
public class fdt_resbufA : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native node; it is cleared before the delete so a
  /// later Dispose or the finalizer cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public fdt_resbufA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(fdt_resbufA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~fdt_resbufA() {
    Dispose();
  }

  public virtual void Dispose() {
    // The outer checks skip the lock for wrappers that are already disposed or do not own their
    // node.
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          // Rechecked inside the lock so that only one caller reaches delete_fdt_resbufA when
          // Dispose runs on several threads.
          if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_fdt_resbufA(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      // After disposal the handle is zero, so getCPtr on this object returns a zero handle from
      // then on.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
  }

  public fdt_resbufA rbnext {
    set {
      // Links by pointer only: the new next node is not taken over, so the caller's wrapper keeps
      // its own ownership, and assigning null stores a zero pointer that ends the chain.
      RALVENORGlobalsPINVOKE.fdt_resbufA_rbnext_set(swigCPtr, fdt_resbufA.getCPtr(value));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.fdt_resbufA_rbnext_get(swigCPtr);
      // A zero pointer means the end of the chain and yields null; every read creates a new
      // non-owning wrapper, so two reads give different objects for the same node.
      fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short restype {
    set {
      RALVENORGlobalsPINVOKE.fdt_resbufA_restype_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = RALVENORGlobalsPINVOKE.fdt_resbufA_restype_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double rreal {
    set {
      RALVENORGlobalsPINVOKE.fdt_resbufA_rreal_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = RALVENORGlobalsPINVOKE.fdt_resbufA_rreal_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double[] rpoint {
    set {
      RALVENORGlobalsPINVOKE.fdt_resbufA_rpoint_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.fdt_resbufA_rpoint_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Exactly three doubles are copied out of native memory into a new array, so changing the
      // returned array leaves the node unchanged until it is written back through the setter.
      double[] ret = new double[3];
      Marshal.Copy(cPtr, ret, 0, 3);
      return ret;
    } 
  }

  public short rint {
    set {
      RALVENORGlobalsPINVOKE.fdt_resbufA_rint_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = RALVENORGlobalsPINVOKE.fdt_resbufA_rint_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string rstring {
    set {
      RALVENORGlobalsPINVOKE.fdt_resbufA_rstring_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.fdt_resbufA_rstring_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ulong[] rlname {
    set {
      // The buffer built here is freed right after the native set call, so the native side must
      // not keep that pointer.
      IntPtr serializedvalue = Teigha.Core.Helpers.MarshalUInt64FixedArray(value);
      RALVENORGlobalsPINVOKE.fdt_resbufA_rlname_set(swigCPtr, serializedvalue);
      Marshal.FreeCoTaskMem(serializedvalue);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.fdt_resbufA_rlname_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      // Each read returns a new array built from the native field, not a live view of it.
      return Teigha.Core.Helpers.UnMarshalUInt64FixedArray(cPtr);
    } 
  }

  /// <summary>
  /// Passes true for ownership, so the newly allocated native node is deleted when this wrapper is
  /// disposed or finalized.
  /// </summary>
  public fdt_resbufA() : this(RALVENORGlobalsPINVOKE.new_fdt_resbufA(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
