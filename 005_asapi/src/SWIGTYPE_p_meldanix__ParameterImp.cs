/*
 * Holds a native pointer for passing back into native code, without owning or freeing the pointee.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_meldanix__ParameterImp {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__ParameterImp(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__ParameterImp() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null returns a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__ParameterImp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
