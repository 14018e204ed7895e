/*
 * Opaque holder for a native pointer; its only exposed value is the HandleRef returned by getCPtr.
 */
namespace meldanix {
    using System;
    using System.Runtime.InteropServices;
    
public class SWIGTYPE_p_Uint16  {
  internal SWIGTYPE_p_Uint16(IntPtr cPtr, bool futureUse) {
    // Pairing the pointer with this keeps the wrapper alive during native calls that use the
    // HandleRef.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Uint16() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Uint16 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;

}

}
