/*
 * Wraps an opaque native pointer in a HandleRef that other code in this namespace passes on
 * without reading it.
 */
namespace meldanix {
    using System;
    using System.Runtime.InteropServices;
    
public class SWIGTYPE_p_Boolean  {
  internal SWIGTYPE_p_Boolean(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Boolean() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Boolean obj) {
    // A null wrapper maps to a zero pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;

}

}
