/*
 * Opaque handle type returned by TestMatch.createXmlNode. It holds the native address, and getCPtr
 * maps a null wrapper to a zero handle.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_meldanix__XmlElement {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_meldanix__XmlElement(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_meldanix__XmlElement() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_meldanix__XmlElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
