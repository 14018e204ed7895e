using System;
using System.Runtime.InteropServices;

namespace pelbetec {

/// <summary>
/// Opaque handle to a native meldanix::VersionImp; it only carries the pointer and never frees it.
/// </summary>
public class SWIGTYPE_p_meldanix__VersionImp {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__VersionImp(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__VersionImp() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__VersionImp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
