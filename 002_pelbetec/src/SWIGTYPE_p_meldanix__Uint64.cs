/*
 * Holds a native pointer without owning or freeing it. Value accepts one in a constructor and
 * returns a new one from toUint64.
 */
using System;
using System.Runtime.InteropServices;

namespace pelbetec {

public class SWIGTYPE_p_meldanix__Uint64 {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__Uint64(IntPtr cPtr, bool futureUse) {
    // HandleRef keeps this wrapper reachable until a native call that uses it returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__Uint64() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__Uint64 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
