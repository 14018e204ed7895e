/*
 * Holds an opaque native pointer returned by MELDANIXLocale.createObject. It only stores the
 * handle and has no release path.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_Serializable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The bool is ignored, and the pointer is stored as is.
  /// </summary>
  internal SWIGTYPE_p_Serializable(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Serializable() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Serializable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
