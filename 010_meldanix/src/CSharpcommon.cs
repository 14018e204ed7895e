/*
 * Compares two DateTime wrappers through a native call, returning the result as an opaque Boolean
 * handle.
 */
namespace meldanix {

public class CSharpcommon {
  public static SWIGTYPE_p_Boolean operatorEquals(DateTime x, DateTime y) {
    SWIGTYPE_p_Boolean ret = new SWIGTYPE_p_Boolean(CSharpcommonPINVOKE.operatorEquals(DateTime.getCPtr(x), DateTime.getCPtr(y)), true);
    // Errors raised natively surface here, before the handle is returned.
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
