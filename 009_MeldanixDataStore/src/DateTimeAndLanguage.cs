/*
 * Wraps two native pointers in opaque classes that managed code can hold and pass back, but not
 * read or free; getCPtr unwraps each for a native call.
 */
namespace Meldanix.DataStore {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_meldanix__Language {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__Language(IntPtr cPtr, bool futureUse) {
    // Making this object the handle's wrapper keeps it reachable until a native call using the
    // handle returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__Language() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__Language obj) {
    // A null wrapper is passed to native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

public class SWIGTYPE_p_meldanix__DateTime {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__DateTime(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__DateTime() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__DateTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
