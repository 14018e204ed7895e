/*
 * Holds an opaque native pointer in a HandleRef so it can be passed back to native calls; nothing
 * here frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace asapi {

public class SWIGTYPE_p_meldanix__String {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__String(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__String() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__String obj) {
    // A null wrapper maps to a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
