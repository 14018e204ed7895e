/*
 * Holds a native pointer as a HandleRef; the class never dereferences or releases it.
 */
namespace meldanix {
    using System;
    using System.Runtime.InteropServices;
    
public class SWIGTYPE_p_Uint64  {
  internal SWIGTYPE_p_Uint64(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Derived types start with a zero pointer and no wrapper object in the HandleRef.
  /// </summary>
  protected SWIGTYPE_p_Uint64() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Uint64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;

}

}
