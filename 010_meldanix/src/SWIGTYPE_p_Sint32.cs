/*
 * Carries a native pointer as a HandleRef for use by the namespace's other interop code.
 */
namespace meldanix {
    using System;
    using System.Runtime.InteropServices;
    
public class SWIGTYPE_p_Sint32  {
  internal SWIGTYPE_p_Sint32(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless constructor leaves a zero pointer with no owning wrapper.
  /// </summary>
  protected SWIGTYPE_p_Sint32() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Sint32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;

}

}
