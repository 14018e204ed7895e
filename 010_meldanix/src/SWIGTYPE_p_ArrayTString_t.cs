/*
 * Holds a native string-array pointer as an opaque handle. Managed code can only pass it back to
 * native calls. It has no Dispose or finalizer, so it frees nothing.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ArrayTString_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// The bool is ignored, and nothing is freed.
  /// </summary>
  internal SWIGTYPE_p_ArrayTString_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives subclasses a wrapper holding a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_ArrayTString_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_ArrayTString_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
