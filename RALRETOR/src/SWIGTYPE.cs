// Opaque pointer types: SWIG wraps a pointer it has no proxy class for as SWIGTYPE_p_<type>.
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a pointer to a pointer to fdt_resbufA without owning it: there is no finalizer or Dispose,
/// so this wrapper never frees the native memory.
/// </summary>
public class SWIGTYPE_p_p_fdt_resbufA {
  /// <summary>
  /// A HandleRef keeps this wrapper from being collected while a P/Invoke call that receives the
  /// pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SWIGTYPE_p_p_fdt_resbufA(IntPtr cPtr, bool futureUse) {
    // The futureUse flag is ignored; the constructor only stores the pointer, and IntPtr.Zero is
    // accepted as is.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SWIGTYPE_p_p_fdt_resbufA obj) {
    // A null wrapper becomes a zero handle, so passing null from managed code gives the native
    // function a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same non-owning pattern as the A variant above, for the W result-buffer type.
/// </summary>
public class SWIGTYPE_p_p_fdt_resbufW {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SWIGTYPE_p_p_fdt_resbufW(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SWIGTYPE_p_p_fdt_resbufW obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Wraps a pointer to an array of four doubles; no element access is offered, so the values can
/// only be handed back to native calls.
/// </summary>
public class SWIGTYPE_p_a_4__double {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SWIGTYPE_p_a_4__double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SWIGTYPE_p_a_4__double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Wraps a time_t pointer without exposing its value; getCPtr follows the same null-to-zero rule.
/// </summary>
public class SWIGTYPE_p_time_t {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SWIGTYPE_p_time_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SWIGTYPE_p_time_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_wchar_t {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SWIGTYPE_p_wchar_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SWIGTYPE_p_wchar_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque QWidget pointer that is only forwarded between native calls and never freed here.
/// </summary>
public class SWIGTYPE_p_QWidget {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SWIGTYPE_p_QWidget(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SWIGTYPE_p_QWidget obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
