using System;
using System.Runtime.InteropServices;

namespace pelbetec {

/// <summary>
/// Opaque handle to a native meldanix::AlertImp; it only carries the pointer and never frees it.
/// </summary>
public class SWIGTYPE_p_meldanix__AlertImp {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__AlertImp(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__AlertImp() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__AlertImp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
