/*
 * Wraps a native alert-type value so managed code can create, compare, name and look up alert
 * categories through the sisapicsharpPINVOKE entry points. Each instance holds a native pointer
 * and an ownership flag. Instances built by this class's factories, lookups and enum constructor
 * own their native object, and Dispose or the finalizer deletes it. The nested enum gives each
 * category its integer position for the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace pelbetec {
public class AlertType : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that receives it is running, so the
  /// finalizer cannot delete the object during that call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AlertType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlertType obj) {
    // A null wrapper maps to a zero pointer, so native methods receive a null argument instead of
    // this line throwing on obj.swigCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AlertType() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared here and the handle is zeroed below, so a later Dispose call skips the
      // delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_AlertType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Sends the enum's integer position to the native constructor, e.g. OS_CRASH_VAL as 4, and takes
  /// ownership of the result.
  /// </summary>
  public AlertType(AlertType.AlertType_ENUM enum_val) : this(sisapicsharpPINVOKE.new_AlertType((int)enum_val), true) {
  }

  public AlertType.AlertType_ENUM enumValue() {
    // The cast from int has no range check, so a native value outside the listed members still
    // comes back as that number.
    AlertType.AlertType_ENUM ret = (AlertType.AlertType_ENUM)sisapicsharpPINVOKE.AlertType_enumValue(swigCPtr);
    return ret;
  }

  public bool operatorEquals(AlertType rhs) {
    // A null rhs is sent as a zero pointer, and any error the native side records is thrown by the
    // check below.
    bool ret = sisapicsharpPINVOKE.AlertType_operatorEquals(swigCPtr, AlertType.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(AlertType rhs) {
    bool ret = sisapicsharpPINVOKE.AlertType_operatorNotEquals(swigCPtr, AlertType.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    uint ret = sisapicsharpPINVOKE.AlertType_constantCount();
    return ret;
  }

  public static AlertType getConstantByIndex(uint index) {
    AlertType ret = new AlertType(sisapicsharpPINVOKE.AlertType_getConstantByIndex(index), true);
    return ret;
  }

  public string toString() {
    // The native string object goes to the string helper with ownership, then ToString turns it
    // into a managed string.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.AlertType_toString(swigCPtr), true).ToString();
    return ret;
  }

  public static AlertType getConstantByString(string value) {
    AlertType ret = new AlertType(sisapicsharpPINVOKE.AlertType_getConstantByString(value), true);
    // The owning wrapper is built before the pending check, so a native error is thrown only after
    // the wrapper exists.
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.AlertType_stringValue(swigCPtr), true).ToString();
    return ret;
  }

  public static AlertType ALL() {
    // Each call creates a new owned native object, so two results are compared with
    // operatorEquals, not by reference.
    AlertType ret = new AlertType(sisapicsharpPINVOKE.AlertType_ALL(), true);
    return ret;
  }

  public static AlertType HARDWARE_ISSUE() {
    AlertType ret = new AlertType(sisapicsharpPINVOKE.AlertType_HARDWARE_ISSUE(), true);
    return ret;
  }

  public static AlertType DRIVER_ISSUE() {
    AlertType ret = new AlertType(sisapicsharpPINVOKE.AlertType_DRIVER_ISSUE(), true);
    return ret;
  }

  public static AlertType OS_ISSUE() {
    AlertType ret = new AlertType(sisapicsharpPINVOKE.AlertType_OS_ISSUE(), true);
    return ret;
  }

  public static AlertType OS_CRASH() {
    AlertType ret = new AlertType(sisapicsharpPINVOKE.AlertType_OS_CRASH(), true);
    return ret;
  }

  public static AlertType OS_UNEXPECTED_SHUTDOWN() {
    AlertType ret = new AlertType(sisapicsharpPINVOKE.AlertType_OS_UNEXPECTED_SHUTDOWN(), true);
    return ret;
  }

  public static AlertType OS_STARTUP_TIME() {
    AlertType ret = new AlertType(sisapicsharpPINVOKE.AlertType_OS_STARTUP_TIME(), true);
    return ret;
  }

  public static AlertType SOFTWARE_ISSUE() {
    AlertType ret = new AlertType(sisapicsharpPINVOKE.AlertType_SOFTWARE_ISSUE(), true);
    return ret;
  }

  public static AlertType APPLICATION_CRASH() {
    AlertType ret = new AlertType(sisapicsharpPINVOKE.AlertType_APPLICATION_CRASH(), true);
    return ret;
  }

  public static AlertType MESSAGE() {
    AlertType ret = new AlertType(sisapicsharpPINVOKE.AlertType_MESSAGE(), true);
    return ret;
  }

  public static AlertType CRITICAL() {
    AlertType ret = new AlertType(sisapicsharpPINVOKE.AlertType_CRITICAL(), true);
    return ret;
  }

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
    /// <summary>
    /// One past the last real member, 11, the count of listed values; UNDEFINED shares that number.
    /// </summary>
    AlertType_MAX,
    AlertType_UNDEFINED = AlertType_MAX
  }

}

}
