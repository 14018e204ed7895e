/*
 * Keeps one opaque native pointer in a HandleRef; nothing here reads or frees what it points to.
 */
namespace meldanix {
    using System;
    using System.Runtime.InteropServices;
    
public class SWIGTYPE_p_HashTableTpcd__String_meldanix__String_t  {
  internal SWIGTYPE_p_HashTableTpcd__String_meldanix__String_t(IntPtr cPtr, bool futureUse) {
    // Using this as the HandleRef's wrapper keeps the object reachable while the pointer is in use
    // by a native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_HashTableTpcd__String_meldanix__String_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_HashTableTpcd__String_meldanix__String_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;

}

}
