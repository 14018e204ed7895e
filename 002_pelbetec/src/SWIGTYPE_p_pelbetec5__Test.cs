using System;
using System.Runtime.InteropServices;

namespace pelbetec {

/// <summary>
/// Opaque handle to a native pelbetec5::Test; it only carries the pointer and never frees it.
/// </summary>
public class SWIGTYPE_p_pelbetec5__Test {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_pelbetec5__Test(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_pelbetec5__Test() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_pelbetec5__Test obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
