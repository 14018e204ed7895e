/*
 * Represents a device state as a native enumeration object with four named constants, convertible
 * to and from DeviceState_ENUM values and strings. Every factory returns a new owning wrapper, so
 * each result is disposed on its own. The class defines no == operator, so == compares references
 * and equality must go through the native comparison calls.
 */
namespace pelbetec {
using System;
using System.Runtime.InteropServices;

public class DeviceState : ApiWrapper {
  private HandleRef swigCPtr;

  internal DeviceState(IntPtr cPtr, bool cMemoryOwn) : base(sisapicsharpPINVOKE.DeviceStateUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(DeviceState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeviceState() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_DeviceState(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum DeviceState_ENUM {
    FUNCTIONAL_VAL,
    DISABLED_VAL,
    MISCONFIGURED_VAL,
    OTHER_VAL,
    DeviceState_MAX,
    /// <summary>
    /// DeviceState_MAX takes the value after the four constants, 4, and DeviceState_UNDEFINED
    /// shares it, so casting 4 back shows either name.
    /// </summary>
    DeviceState_UNDEFINED = DeviceState_MAX
  }

  /// <summary>
  /// The enum is passed as its int value: FUNCTIONAL_VAL is 0 and OTHER_VAL is 3.
  /// </summary>
  public DeviceState(DeviceState_ENUM enum_val) : this(sisapicsharpPINVOKE.new_DeviceState((int)enum_val), true) {
  }

  public DeviceState_ENUM enumValue() {
    // The native int is cast straight back; C# enum casts do not check range, so any int converts
    // without error.
    DeviceState_ENUM ret = (DeviceState_ENUM)sisapicsharpPINVOKE.DeviceState_enumValue(swigCPtr);
    return ret;
  }

  public bool operatorEquals(DeviceState rhs) {
    bool ret = sisapicsharpPINVOKE.DeviceState_operatorEquals(swigCPtr, DeviceState.getCPtr(rhs));
    // A null rhs becomes a zero pointer; any native failure is rethrown here before the result is
    // returned.
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(DeviceState rhs) {
    bool ret = sisapicsharpPINVOKE.DeviceState_operatorNotEquals(swigCPtr, DeviceState.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    uint ret = sisapicsharpPINVOKE.DeviceState_constantCount();
    return ret;
  }

  public static DeviceState getConstantByIndex(uint index) {
    // Each call allocates a new owned wrapper, even for the same index.
    DeviceState ret = new DeviceState(sisapicsharpPINVOKE.DeviceState_getConstantByIndex(index), true);
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.DeviceState_toString(swigCPtr), true).ToString();
    return ret;
  }

  public static DeviceState getConstantByString(string value) {
    DeviceState ret = new DeviceState(sisapicsharpPINVOKE.DeviceState_getConstantByString(value), true);
    // A native failure is thrown here instead of returning the constant.
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.DeviceState_stringValue(swigCPtr), true).ToString();
    return ret;
  }

  public static DeviceState FUNCTIONAL() {
    // Returns a fresh owned instance on each call; compare instances with operatorEquals, not ==.
    DeviceState ret = new DeviceState(sisapicsharpPINVOKE.DeviceState_FUNCTIONAL(), true);
    return ret;
  }

  public static DeviceState DISABLED() {
    DeviceState ret = new DeviceState(sisapicsharpPINVOKE.DeviceState_DISABLED(), true);
    return ret;
  }

  public static DeviceState MISCONFIGURED() {
    DeviceState ret = new DeviceState(sisapicsharpPINVOKE.DeviceState_MISCONFIGURED(), true);
    return ret;
  }

  public static DeviceState OTHER() {
    DeviceState ret = new DeviceState(sisapicsharpPINVOKE.DeviceState_OTHER(), true);
    return ret;
  }

}

}
