/*
 * Wraps a native alert category value and maps it to and from AlertType_ENUM, strings and index
 * positions. Instances come from the enum constructor, the copy constructor, lookups by index or
 * string, or the static factories, and each of these returns a new owned wrapper. Because the
 * wrappers are distinct objects, two results for the same category are not reference-equal.
 * Compare them with operatorEquals or enumValue instead.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class AlertType : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AlertType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlertType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AlertType() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_AlertType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The enum is sent to the native side as its int value; for example, OS_CRASH_VAL is sent as 4.
  /// </summary>
  public AlertType(AlertType.AlertType_ENUM enum_val) : this(asapicsharpPINVOKE.new_AlertType__SWIG_0((int)enum_val), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Members number from 0 (ALL_VAL) to 10 (CRITICAL_VAL) in declaration order; AlertType_MAX is
  /// 11, one past the last real value, and AlertType_UNDEFINED shares that 11.
  /// </summary>
  public enum AlertType_ENUM {
    ALL_VAL,
    HARDWARE_ISSUE_VAL,
    DRIVER_ISSUE_VAL,
    OS_ISSUE_VAL,
    OS_CRASH_VAL,
    OS_UNEXPECTED_SHUTDOWN_VAL,
    OS_STARTUP_TIME_VAL,
    SOFTWARE_ISSUE_VAL,
    APPLICATION_CRASH_VAL,
    MESSAGE_VAL,
    CRITICAL_VAL,
    AlertType_MAX,
    AlertType_UNDEFINED = AlertType_MAX
  }

  public AlertType.AlertType_ENUM enumValue() {
    // The cast does no range check, so a native value outside 0 to 11 comes back as an unnamed
    // enum value rather than failing.
    AlertType.AlertType_ENUM ret = (AlertType.AlertType_ENUM)asapicsharpPINVOKE.AlertType_enumValue(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorEquals(AlertType rhs) {
    // Equality is decided by the native side; a null rhs is sent as a zero pointer.
    bool ret = asapicsharpPINVOKE.AlertType_operatorEquals(swigCPtr, AlertType.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(AlertType rhs) {
    bool ret = asapicsharpPINVOKE.AlertType_operatorNotEquals(swigCPtr, AlertType.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static calls pass no handle; together with getConstantByIndex, this lets callers enumerate the
  /// categories by looping while the index is below constantCount().
  /// </summary>
  public static uint constantCount() {
    uint ret = asapicsharpPINVOKE.AlertType_constantCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AlertType getConstantByIndex(uint index) {
    AlertType ret = new AlertType(asapicsharpPINVOKE.AlertType_getConstantByIndex(index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The lower-case toString is a separate method and does not override object.ToString, so string
  /// interpolation of an AlertType will not use it.
  /// </summary>
  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.AlertType_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AlertType getConstantByString(string value) {
    // The managed string is marshalled to the native lookup, and the result for an unknown value
    // is decided on the native side.
    AlertType ret = new AlertType(asapicsharpPINVOKE.AlertType_getConstantByString(value), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.AlertType_stringValue(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each factory builds a fresh owned wrapper on every call, so cache the result if it is used
  /// repeatedly to avoid creating extra wrappers that need disposing.
  /// </summary>
  public static AlertType ALL() {
    AlertType ret = new AlertType(asapicsharpPINVOKE.AlertType_ALL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AlertType HARDWARE_ISSUE() {
    AlertType ret = new AlertType(asapicsharpPINVOKE.AlertType_HARDWARE_ISSUE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AlertType DRIVER_ISSUE() {
    AlertType ret = new AlertType(asapicsharpPINVOKE.AlertType_DRIVER_ISSUE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AlertType OS_ISSUE() {
    AlertType ret = new AlertType(asapicsharpPINVOKE.AlertType_OS_ISSUE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AlertType OS_CRASH() {
    AlertType ret = new AlertType(asapicsharpPINVOKE.AlertType_OS_CRASH(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AlertType OS_UNEXPECTED_SHUTDOWN() {
    AlertType ret = new AlertType(asapicsharpPINVOKE.AlertType_OS_UNEXPECTED_SHUTDOWN(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AlertType OS_STARTUP_TIME() {
    AlertType ret = new AlertType(asapicsharpPINVOKE.AlertType_OS_STARTUP_TIME(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AlertType SOFTWARE_ISSUE() {
    AlertType ret = new AlertType(asapicsharpPINVOKE.AlertType_SOFTWARE_ISSUE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AlertType APPLICATION_CRASH() {
    AlertType ret = new AlertType(asapicsharpPINVOKE.AlertType_APPLICATION_CRASH(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AlertType MESSAGE() {
    AlertType ret = new AlertType(asapicsharpPINVOKE.AlertType_MESSAGE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static AlertType CRITICAL() {
    AlertType ret = new AlertType(asapicsharpPINVOKE.AlertType_CRITICAL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: it creates a separate owned native value, and a null other is sent as a zero
  /// pointer.
  /// </summary>
  public AlertType(AlertType other) : this(asapicsharpPINVOKE.new_AlertType__SWIG_1(AlertType.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
