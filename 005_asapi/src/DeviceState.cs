/*
 * Wraps one native device-state value behind a handle and exposes its enum value, its string
 * forms, equality tests and the fixed set of named constants. Every member forwards to a native
 * function through the handle and, right after that call returns, rethrows any exception the
 * native side left pending, so native errors surface as managed exceptions. The factories, the
 * enum constructor and the copy constructor create wrappers that own their native object, which
 * Dispose or the finalizer then deletes once.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class DeviceState : ApiWrapper {
  /// <summary>
  /// Handle used for this class's own native calls, while the base receives the upcast pointer
  /// instead; HandleRef keeps this wrapper reachable until each P/Invoke call returns.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object: true for objects this code
  /// creates, false for borrowed ones.
  /// </summary>
  internal DeviceState(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.DeviceStateUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeviceState obj) {
    // A null wrapper maps to a zero pointer, so null arguments reach the native side as null
    // instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeviceState() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The ownership flag is cleared before the delete, so a second Dispose, including the one
      // the finalizer would run, skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DeviceState(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Suppressing finalization after an explicit Dispose stops the finalizer from repeating the
      // work.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DeviceState(DeviceState_ENUM enum_val) : this(asapicsharpPINVOKE.new_DeviceState__SWIG_0((int)enum_val), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DeviceState_ENUM enumValue() {
    DeviceState_ENUM ret = (DeviceState_ENUM)asapicsharpPINVOKE.DeviceState_enumValue(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorEquals(DeviceState rhs) {
    bool ret = asapicsharpPINVOKE.DeviceState_operatorEquals(swigCPtr, DeviceState.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(DeviceState rhs) {
    bool ret = asapicsharpPINVOKE.DeviceState_operatorNotEquals(swigCPtr, DeviceState.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    uint ret = asapicsharpPINVOKE.DeviceState_constantCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceState getConstantByIndex(uint index) {
    // Each call returns a new owned wrapper for the caller to dispose; the same holds for
    // getConstantByString and the four named factories below.
    DeviceState ret = new DeviceState(asapicsharpPINVOKE.DeviceState_getConstantByIndex(index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    // The native string is wrapped in a helper created with ownership true and converted to a
    // managed string before the pending-exception check.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceState_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceState getConstantByString(string value) {
    DeviceState ret = new DeviceState(asapicsharpPINVOKE.DeviceState_getConstantByString(value), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceState_stringValue(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceState FUNCTIONAL() {
    DeviceState ret = new DeviceState(asapicsharpPINVOKE.DeviceState_FUNCTIONAL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceState DISABLED() {
    DeviceState ret = new DeviceState(asapicsharpPINVOKE.DeviceState_DISABLED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceState MISCONFIGURED() {
    DeviceState ret = new DeviceState(asapicsharpPINVOKE.DeviceState_MISCONFIGURED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DeviceState OTHER() {
    DeviceState ret = new DeviceState(asapicsharpPINVOKE.DeviceState_OTHER(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceState(DeviceState other) : this(asapicsharpPINVOKE.new_DeviceState__SWIG_1(DeviceState.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum DeviceState_ENUM {
    FUNCTIONAL_VAL = 0,
    DISABLED_VAL = 1,
    MISCONFIGURED_VAL = 2,
    OTHER_VAL = 3,
    /// <summary>
    /// MAX and UNDEFINED share the value 4, one past the last real state OTHER_VAL = 3, so a 4 from
    /// enumValue compares equal to both names.
    /// </summary>
    DeviceState_MAX = 4,
    DeviceState_UNDEFINED = 4
  }

}
}
