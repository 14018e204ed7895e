/*
 * Carries a raw native pointer between native calls without owning it. No Dispose or finalizer
 * exists, so the pointee is never released here.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_asapi5__TestRun {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_asapi5__TestRun(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_asapi5__TestRun() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_asapi5__TestRun obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
