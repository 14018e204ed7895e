/*
 * Opaque holder for a native pointer used by other wrappers. It stores the address in a HandleRef,
 * exposes no operations and has no code that frees the memory.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_meldanix__TestRunEventImp {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__TestRunEventImp(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__TestRunEventImp() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__TestRunEventImp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
