/*
 * Keeps an opaque native pointer in a HandleRef that getCPtr exposes to internal interop code.
 */
namespace meldanix {
    using System;
    using System.Runtime.InteropServices;
    
public class SWIGTYPE_p_Uint8  {
  internal SWIGTYPE_p_Uint8(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Uint8() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Uint8 obj) {
    // Passing null yields IntPtr.Zero, so a missing wrapper is represented as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;

}

}
