/*
 * Wraps a native API object so managed code can call its functions through the
 * RALVENORGlobalsPINVOKE entry points. Each method passes swigCPtr as the native instance handle,
 * then checks SWIG's pending-exception slot and rethrows anything the native side recorded. Ulong
 * arrays travel by ref: they are copied into an unmarshalled buffer, handed to native code as an
 * IntPtr, copied back into the caller's variable, and freed in a finally block. Methods that
 * return resbuf lists wrap the returned native pointer without taking ownership, or return null
 * for a zero pointer.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public partial class CFxAPI : IDisposable {

  /// <summary>
  /// Returns the native status code; the parsed number arrives through value, which the out
  /// declaration guarantees is assigned on every normal return.
  /// </summary>
  public virtual int fdt_distofA(string arg0, int format, out double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_distofA(swigCPtr, arg0, format, out value);
    // This check follows every native call in the class: a native failure is stored as a pending
    // exception rather than thrown across the interop boundary, so it must be retrieved and
    // rethrown here or it would be silently lost.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same flow as fdt_distofA, calling the W entry point; the string and format are forwarded
  /// unchanged.
  /// </summary>
  public virtual int fdt_distofW(string arg0, int format, out double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_distofW(swigCPtr, arg0, format, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike fdt_distofA, no format argument is passed; the native side gets only the string and
  /// writes the result into value.
  /// </summary>
  public virtual int fdt_atofA(string arg0, out double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_atofA(swigCPtr, arg0, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_atofA with an identical argument list and status return.
  /// </summary>
  public virtual int fdt_atofW(string arg0, out double value) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_atofW(swigCPtr, arg0, out value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both strings go to native code as they are; the int result is whatever the native matcher
  /// reports, with no conversion to bool here.
  /// </summary>
  public virtual int fdt_wcmatchA(string strSource, string strPattern) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_wcmatchA(swigCPtr, strSource, strPattern);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_wcmatchW(string strSource, string strPattern) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_wcmatchW(swigCPtr, strSource, strPattern);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the prompt text is forwarded; there is no managed-side validation, so null or empty
  /// strings reach the native function unchanged.
  /// </summary>
  public virtual int fdt_promptA(string lpszPrompt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_promptA(swigCPtr, lpszPrompt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_promptW(string lpszPrompt) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_promptW(swigCPtr, lpszPrompt);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This method and the three after it take no arguments besides the instance handle and just
  /// relay the native status code.
  /// </summary>
  public virtual int fdt_graphscr() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_graphscr(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_textscr() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_textscr(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_textpage() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_textpage(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_cleartextscr() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_cleartextscr(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The progress-bar calls share native state: this one starts the bar with a message,
  /// fdt_set_progress_state updates it, and fdt_hide_progress_bar ends it.
  /// </summary>
  public virtual int fdt_activate_progress_barA(string lpszMessage) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_activate_progress_barA(swigCPtr, lpszMessage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_activate_progress_barW(string lpszMessage) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_activate_progress_barW(swigCPtr, lpszMessage);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int fdt_hide_progress_bar() {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_hide_progress_bar(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iProgress is passed through with no range check, so any int, including negative values,
  /// reaches native code.
  /// </summary>
  public virtual int fdt_set_progress_state(int iProgress) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_set_progress_state(swigCPtr, iProgress);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// First of the methods that take ulong arrays by ref; the pattern here repeats in every
  /// ename/sname method below.
  /// </summary>
  public virtual int fdt_selcheck(ref ulong[] ename) {
    // Copies the managed array into an unmanaged buffer so native code can read and write it
    // through a plain pointer.
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      // Native code receives only the buffer pointer, so any change it makes is visible only in
      // the buffer until it is copied back.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_selcheck(swigCPtr, serializedename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Runs even when the pending exception is rethrown, so the caller's ename is always replaced
      // with the buffer's contents, including any values native code wrote.
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      // The buffer is freed only after UnMarshalUInt64FixedArray has read it; reversing these two
      // lines would read released memory.
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// point1 is passed as a raw IntPtr and pt2 as a managed double array, while sname is the ref
  /// buffer that receives the selection result.
  /// </summary>
  public virtual int fdt_ssgetA(string mode, IntPtr point1, double[] pt2, fdt_resbufA filter, ref ulong[] sname) {
    IntPtr serializedsname = Teigha.Core.Helpers.MarshalUInt64FixedArray(sname);
    try {
      // The filter wrapper is reduced to its native pointer with getCPtr before the call; mode is
      // forwarded as a string.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssgetA(swigCPtr, mode, point1, pt2, fdt_resbufA.getCPtr(filter), serializedsname);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // After this assignment the caller's sname holds what native code left in the buffer, which
      // is how the new selection is returned.
      sname = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedsname);
      Marshal.FreeCoTaskMem(serializedsname);
    }
  }

  /// <summary>
  /// W counterpart of fdt_ssgetA; only the filter type and the native entry point differ.
  /// </summary>
  public virtual int fdt_ssgetW(string mode, IntPtr point1, double[] pt2, fdt_resbufW filter, ref ulong[] sname) {
    IntPtr serializedsname = Teigha.Core.Helpers.MarshalUInt64FixedArray(sname);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssgetW(swigCPtr, mode, point1, pt2, fdt_resbufW.getCPtr(filter), serializedsname);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      sname = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedsname);
      Marshal.FreeCoTaskMem(serializedsname);
    }
  }

  /// <summary>
  /// sname is still copied back after the native call, so the caller sees whatever the native side
  /// left in the buffer after freeing the set.
  /// </summary>
  public virtual int fdt_ssfree(ref ulong[] sname) {
    IntPtr serializedsname = Teigha.Core.Helpers.MarshalUInt64FixedArray(sname);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssfree(swigCPtr, serializedsname);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      sname = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedsname);
      Marshal.FreeCoTaskMem(serializedsname);
    }
  }

  /// <summary>
  /// Two outputs: the status code as the return value and the count through length, a 64-bit long.
  /// </summary>
  public virtual int fdt_sslength(ref ulong[] sname, out long length) {
    IntPtr serializedsname = Teigha.Core.Helpers.MarshalUInt64FixedArray(sname);
    try {
      // length is an out parameter passed straight to the native function, so it is filled by
      // native code rather than through the buffer round trip.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_sslength(swigCPtr, serializedsname, out length);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      sname = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedsname);
      Marshal.FreeCoTaskMem(serializedsname);
    }
  }

  /// <summary>
  /// Three separate buffers are built, one per ref array, and each is restored and freed
  /// independently in the finally block.
  /// </summary>
  public virtual int fdt_ssadd(ref ulong[] ename, ref ulong[] selset, ref ulong[] sresult, bool check_owner) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    IntPtr serializedselset = Teigha.Core.Helpers.MarshalUInt64FixedArray(selset);
    // sresult is marshalled even though it is an output, because the native side expects a pointer
    // to an existing buffer to write into.
    IntPtr serializedsresult = Teigha.Core.Helpers.MarshalUInt64FixedArray(sresult);
    try {
      // check_owner is passed only by this overload, which maps to the SWIG_0 entry point; the
      // shorter overload below calls SWIG_1 without it.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssadd__SWIG_0(swigCPtr, serializedename, serializedselset, serializedsresult, check_owner);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Restoring runs in declaration order, ename, selset, then sresult, and each array is read
      // before its own buffer is freed.
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
      selset = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedselset);
      Marshal.FreeCoTaskMem(serializedselset);
      sresult = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedsresult);
      Marshal.FreeCoTaskMem(serializedsresult);
    }
  }

  /// <summary>
  /// Same as the previous overload minus check_owner; whatever the native side does when that flag
  /// is absent applies here.
  /// </summary>
  public virtual int fdt_ssadd(ref ulong[] ename, ref ulong[] selset, ref ulong[] sresult) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    IntPtr serializedselset = Teigha.Core.Helpers.MarshalUInt64FixedArray(selset);
    IntPtr serializedsresult = Teigha.Core.Helpers.MarshalUInt64FixedArray(sresult);
    try {
      // Calls the SWIG_1 entry point, which takes no boolean argument.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssadd__SWIG_1(swigCPtr, serializedename, serializedselset, serializedsresult);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
      selset = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedselset);
      Marshal.FreeCoTaskMem(serializedselset);
      sresult = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedsresult);
      Marshal.FreeCoTaskMem(serializedsresult);
    }
  }

  /// <summary>
  /// n is the position within the set; native code writes the matching entity name into the ename
  /// buffer, which is then copied back to the caller.
  /// </summary>
  public virtual int fdt_ssname(ref ulong[] sname, int n, ref ulong[] ename) {
    IntPtr serializedsname = Teigha.Core.Helpers.MarshalUInt64FixedArray(sname);
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      // n is forwarded with no bounds check against fdt_sslength, so an out-of-range index is left
      // to the native function to report through its return code.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssname(swigCPtr, serializedsname, n, serializedename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      sname = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedsname);
      Marshal.FreeCoTaskMem(serializedsname);
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// rbpp is a SWIG wrapper around a pointer to a resbuf pointer, letting native code hand back a
  /// list through it; ss and i select the set and member.
  /// </summary>
  public virtual int fdt_ssnamexA(SWIGTYPE_p_p_fdt_resbufA rbpp, ref ulong[] ss, int i, uint flags) {
    IntPtr serializedss = Teigha.Core.Helpers.MarshalUInt64FixedArray(ss);
    try {
      // Only the rbpp wrapper's native pointer crosses the boundary; flags is included only in
      // this SWIG_0 variant.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssnamexA__SWIG_0(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(rbpp), serializedss, i, flags);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ss = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedss);
      Marshal.FreeCoTaskMem(serializedss);
    }
  }

  /// <summary>
  /// Overload without flags, mapped to the SWIG_1 entry point.
  /// </summary>
  public virtual int fdt_ssnamexA(SWIGTYPE_p_p_fdt_resbufA rbpp, ref ulong[] ss, int i) {
    IntPtr serializedss = Teigha.Core.Helpers.MarshalUInt64FixedArray(ss);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssnamexA__SWIG_1(swigCPtr, SWIGTYPE_p_p_fdt_resbufA.getCPtr(rbpp), serializedss, i);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ss = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedss);
      Marshal.FreeCoTaskMem(serializedss);
    }
  }

  /// <summary>
  /// W counterpart of fdt_ssnamexA with flags; rbpp wraps a pointer to an fdt_resbufW pointer
  /// instead.
  /// </summary>
  public virtual int fdt_ssnamexW(SWIGTYPE_p_p_fdt_resbufW rbpp, ref ulong[] ss, int i, uint flags) {
    IntPtr serializedss = Teigha.Core.Helpers.MarshalUInt64FixedArray(ss);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssnamexW__SWIG_0(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(rbpp), serializedss, i, flags);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ss = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedss);
      Marshal.FreeCoTaskMem(serializedss);
    }
  }

  /// <summary>
  /// W overload without flags, mapped to SWIG_1.
  /// </summary>
  public virtual int fdt_ssnamexW(SWIGTYPE_p_p_fdt_resbufW rbpp, ref ulong[] ss, int i) {
    IntPtr serializedss = Teigha.Core.Helpers.MarshalUInt64FixedArray(ss);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssnamexW__SWIG_1(swigCPtr, SWIGTYPE_p_p_fdt_resbufW.getCPtr(rbpp), serializedss, i);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ss = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedss);
      Marshal.FreeCoTaskMem(serializedss);
    }
  }

  /// <summary>
  /// nDbNo is written directly by native code as an out int, while sname makes the usual buffer
  /// round trip.
  /// </summary>
  public virtual int fdt_ssdbnr(ref ulong[] sname, out int nDbNo) {
    IntPtr serializedsname = Teigha.Core.Helpers.MarshalUInt64FixedArray(sname);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssdbnr(swigCPtr, serializedsname, out nDbNo);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      sname = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedsname);
      Marshal.FreeCoTaskMem(serializedsname);
    }
  }

  /// <summary>
  /// Both arrays are marshalled: sname names the set and ename the entity being checked; the answer
  /// is the int return.
  /// </summary>
  public virtual int fdt_ssmemb(ref ulong[] sname, ref ulong[] ename) {
    IntPtr serializedsname = Teigha.Core.Helpers.MarshalUInt64FixedArray(sname);
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssmemb(swigCPtr, serializedsname, serializedename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      sname = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedsname);
      Marshal.FreeCoTaskMem(serializedsname);
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// Argument order is entity first, then set, the reverse of fdt_ssmemb; swapping them would pass
  /// the wrong buffers.
  /// </summary>
  public virtual int fdt_ssdel(ref ulong[] ename, ref ulong[] sname) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    IntPtr serializedsname = Teigha.Core.Helpers.MarshalUInt64FixedArray(sname);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssdel(swigCPtr, serializedename, serializedsname);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
      sname = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedsname);
      Marshal.FreeCoTaskMem(serializedsname);
    }
  }

  /// <summary>
  /// Takes only the entity name; it has no set argument.
  /// </summary>
  public virtual int fdt_ssdel_all(ref ulong[] ename) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_ssdel_all(swigCPtr, serializedename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// The matrix wrapper is a SWIG pointer to rows of four doubles; only its native pointer is
  /// passed, so the matrix contents never pass through managed code here.
  /// </summary>
  public virtual int fdt_xformss(ref ulong[] sname, SWIGTYPE_p_a_4__double matrix) {
    IntPtr serializedsname = Teigha.Core.Helpers.MarshalUInt64FixedArray(sname);
    try {
      // getCPtr extracts the native address of the matrix wrapper for the call.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_xformss(swigCPtr, serializedsname, SWIGTYPE_p_a_4__double.getCPtr(matrix));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      sname = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedsname);
      Marshal.FreeCoTaskMem(serializedsname);
    }
  }

  /// <summary>
  /// A plain int in and int out, with no buffers or wrappers involved.
  /// </summary>
  public virtual int fdt_norm_dxfcode(int dxf_code) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_norm_dxfcode(swigCPtr, dxf_code);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Named with the fdti_ prefix rather than fdt_, but marshalled the same way as the other
  /// single-set methods.
  /// </summary>
  public virtual int fdti_ssinc(ref ulong[] sname) {
    IntPtr serializedsname = Teigha.Core.Helpers.MarshalUInt64FixedArray(sname);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdti_ssinc(swigCPtr, serializedsname);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      sname = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedsname);
      Marshal.FreeCoTaskMem(serializedsname);
    }
  }

  /// <summary>
  /// ename is the starting point and next_ename receives the result; both buffers are copied back,
  /// so the caller's ename is reassigned too.
  /// </summary>
  public virtual int fdt_entnext(ref ulong[] ename, ref ulong[] next_ename) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    IntPtr serializednext_ename = Teigha.Core.Helpers.MarshalUInt64FixedArray(next_ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entnext(swigCPtr, serializedename, serializednext_ename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
      next_ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializednext_ename);
      Marshal.FreeCoTaskMem(serializednext_ename);
    }
  }

  /// <summary>
  /// Same single-buffer flow as fdt_entlast, plus an fdt_pos argument.
  /// </summary>
  public virtual int fdt_entpos(fdt_pos position, ref ulong[] ename) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      // The fdt_pos enum is cast to int because the native entry point takes a plain integer.
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entpos(swigCPtr, (int)position, serializedename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// ename serves only as output here; its incoming contents are still copied into the buffer
  /// before the call.
  /// </summary>
  public virtual int fdt_entlast(ref ulong[] ename) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entlast(swigCPtr, serializedename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// Native code gets the entity name through the buffer; the status code reports the result.
  /// </summary>
  public virtual int fdt_entdel(ref ulong[] ename) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entdel(swigCPtr, serializedename);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// Returns a managed wrapper over a native resbuf list instead of a status code; openErased is
  /// forwarded only by this overload.
  /// </summary>
  public virtual fdt_resbufA fdt_entgetA(ref ulong[] ename, bool openErased) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      // The native function returns a raw pointer to the list head; IntPtr.Zero is how it reports
      // that nothing was returned.
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetA__SWIG_0(swigCPtr, serializedename, openErased);
      // A zero pointer becomes null; otherwise SWIG's wrapper is created with false as the
      // ownership flag, so disposing it does not free the native list.
      fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
      // The wrapper is built before this check, so if an exception is pending it is thrown and the
      // wrapper is dropped without freeing anything.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// Overload without openErased, calling the SWIG_1 entry point; the null-on-zero rule is the
  /// same.
  /// </summary>
  public virtual fdt_resbufA fdt_entgetA(ref ulong[] ename) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetA__SWIG_1(swigCPtr, serializedename);
      fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// W counterpart of fdt_entgetA, returning a non-owning fdt_resbufW wrapper or null.
  /// </summary>
  public virtual fdt_resbufW fdt_entgetW(ref ulong[] ename, bool openErased) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetW__SWIG_0(swigCPtr, serializedename, openErased);
      fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  public virtual fdt_resbufW fdt_entgetW(ref ulong[] ename) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetW__SWIG_1(swigCPtr, serializedename);
      fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// applic_name is a resbuf list passed in as its native pointer; the returned list is wrapped
  /// without ownership, or null for a zero pointer.
  /// </summary>
  public virtual fdt_resbufA fdt_entgetxA(ref ulong[] ename, fdt_resbufA applic_name, bool openErased) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      // The SWIG_0 entry point takes openErased as its last argument; the overload below omits it.
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetxA__SWIG_0(swigCPtr, serializedename, fdt_resbufA.getCPtr(applic_name), openErased);
      fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// Same as the previous overload without openErased.
  /// </summary>
  public virtual fdt_resbufA fdt_entgetxA(ref ulong[] ename, fdt_resbufA applic_name) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetxA__SWIG_1(swigCPtr, serializedename, fdt_resbufA.getCPtr(applic_name));
      fdt_resbufA ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufA(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// W counterpart of fdt_entgetxA with openErased.
  /// </summary>
  public virtual fdt_resbufW fdt_entgetxW(ref ulong[] ename, fdt_resbufW applic_name, bool openErased) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetxW__SWIG_0(swigCPtr, serializedename, fdt_resbufW.getCPtr(applic_name), openErased);
      fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// W overload without openErased; applic_name must be an fdt_resbufW wrapper.
  /// </summary>
  public virtual fdt_resbufW fdt_entgetxW(ref ulong[] ename, fdt_resbufW applic_name) {
    IntPtr serializedename = Teigha.Core.Helpers.MarshalUInt64FixedArray(ename);
    try {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entgetxW__SWIG_1(swigCPtr, serializedename, fdt_resbufW.getCPtr(applic_name));
      fdt_resbufW ret = (cPtr == IntPtr.Zero) ? null : new fdt_resbufW(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      ename = Teigha.Core.Helpers.UnMarshalUInt64FixedArray(serializedename);
      Marshal.FreeCoTaskMem(serializedename);
    }
  }

  /// <summary>
  /// Passes only the native pointer of the resbuf list; no entity-name buffer is involved, and the
  /// int return is the native status.
  /// </summary>
  public virtual int fdt_entmodA(fdt_resbufA rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmodA(swigCPtr, fdt_resbufA.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// W counterpart of fdt_entmodA, taking an fdt_resbufW list.
  /// </summary>
  public virtual int fdt_entmodW(fdt_resbufW rbuffer) {
    int ret = RALVENORGlobalsPINVOKE.CFxAPI_fdt_entmodW(swigCPtr, fdt_resbufW.getCPtr(rbuffer));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
