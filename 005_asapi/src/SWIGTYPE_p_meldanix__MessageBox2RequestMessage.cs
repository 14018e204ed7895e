/*
 * Wraps a native pointer in a HandleRef bound to this object. With no Dispose or finalizer,
 * releasing the pointee is left to native code.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_meldanix__MessageBox2RequestMessage {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__MessageBox2RequestMessage(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__MessageBox2RequestMessage() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null maps to zero.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__MessageBox2RequestMessage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
