/*
 * Holds an opaque native string pointer that can only be passed back to native calls. It has no
 * Dispose or finalizer.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_String {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_String(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives subclasses a wrapper with a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_String() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_String obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
