/*
 * Stores an opaque native pointer and hands it back as a HandleRef through getCPtr.
 */
namespace meldanix {
    using System;
    using System.Runtime.InteropServices;
    
public class SWIGTYPE_p_Sint64  {
  internal SWIGTYPE_p_Sint64(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Sint64() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null argument gives a HandleRef holding IntPtr.Zero, not an exception.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_Sint64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;

}

}
