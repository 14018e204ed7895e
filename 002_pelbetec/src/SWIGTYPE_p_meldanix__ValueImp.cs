using System;
using System.Runtime.InteropServices;

namespace pelbetec {

/// <summary>
/// Opaque handle to a native meldanix::ValueImp; it only carries the pointer and never frees it.
/// </summary>
public class SWIGTYPE_p_meldanix__ValueImp {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__ValueImp(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__ValueImp() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__ValueImp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
