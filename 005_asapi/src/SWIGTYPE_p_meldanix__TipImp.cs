/*
 * Keeps a native address in a HandleRef so it can be handed back to native calls. getCPtr turns a
 * null wrapper into a zero handle.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_meldanix__TipImp {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__TipImp(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__TipImp() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__TipImp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
