/*
 * Holds an opaque native pointer in a HandleRef for unmanaged calls; a null wrapper yields a zero
 * pointer.
 */
using System.Runtime.InteropServices; 

namespace pelbetec {

public class SWIGTYPE_p_meldanix__String {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__String(System.IntPtr cPtr, bool futureUse) {
// Passing this as the HandleRef wrapper keeps the object from being collected while a native call
// uses the pointer.
swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__String() {
    swigCPtr = new HandleRef(null, System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__String obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
