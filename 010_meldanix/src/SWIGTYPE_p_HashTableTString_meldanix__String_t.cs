/*
 * Holds a native string-keyed table as an opaque handle that is passed to ResourceBundle.getString
 * overloads. Nothing here frees it, since the type has no Dispose or finalizer.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_HashTableTString_meldanix__String_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_HashTableTString_meldanix__String_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HashTableTString_meldanix__String_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null table gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_HashTableTString_meldanix__String_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
