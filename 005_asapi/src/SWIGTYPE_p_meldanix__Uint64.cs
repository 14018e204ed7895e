/*
 * Carries a native address between interop calls unchanged. The constructor records it in a
 * HandleRef, and getCPtr returns it, or a zero handle for null.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_meldanix__Uint64 {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__Uint64(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__Uint64() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__Uint64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
