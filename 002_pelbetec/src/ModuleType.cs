/*
 * Wraps a native enumeration value. It can be built from ModuleType_ENUM, found by index or by
 * string, or taken from the static ALL/DIAG/SYSINFO/INDICATOR factories, and each of these returns
 * a new owned wrapper. Equality and the string lookup check SWIGPendingException after the native
 * call, so a native error surfaces as a managed exception. Disposal deletes the native object only
 * when it is owned, then zeroes the handle.
 */
namespace pelbetec
{

using System;
using System.Runtime.InteropServices;

public class ModuleType : ApiWrapper {
  private HandleRef swigCPtr;

  internal ModuleType(IntPtr cPtr, bool cMemoryOwn) : base(sisapicsharpPINVOKE.ModuleTypeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModuleType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModuleType() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_ModuleType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The values run ALL_VAL=0, DIAG_VAL=1, SYSINFO_VAL=2, INDICATOR_VAL=3. ModuleType_MAX=4 equals
  /// the number of real values, and ModuleType_UNDEFINED shares that same 4.
  /// </summary>
  public enum ModuleType_ENUM {
    ALL_VAL = 0,
    DIAG_VAL,
    SYSINFO_VAL,
    INDICATOR_VAL,
    ModuleType_MAX = INDICATOR_VAL+1,
    ModuleType_UNDEFINED = ModuleType_MAX
  }

  public ModuleType(ModuleType_ENUM enum_val) : this(sisapicsharpPINVOKE.new_ModuleType((int)enum_val), true) {
  }

  public ModuleType_ENUM enumValue() {
    // The native int is cast straight to the enum, so a value outside the declared names still
    // converts without error.
    ModuleType_ENUM ret = (ModuleType_ENUM)sisapicsharpPINVOKE.ModuleType_enumValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The comparison happens natively, on the values rather than on which wrapper objects are
  /// passed. A null rhs reaches the native side as a zero handle through getCPtr.
  /// </summary>
  public bool operatorEquals(ModuleType rhs) {
    bool ret = sisapicsharpPINVOKE.ModuleType_operatorEquals(swigCPtr, ModuleType.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(ModuleType rhs) {
    bool ret = sisapicsharpPINVOKE.ModuleType_operatorNotEquals(swigCPtr, ModuleType.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Use this together with getConstantByIndex to enumerate the available constants.
  /// </summary>
  public static uint constantCount() {
    uint ret = sisapicsharpPINVOKE.ModuleType_constantCount();
    return ret;
  }

  public static ModuleType getConstantByIndex(uint index) {
    ModuleType ret = new ModuleType(sisapicsharpPINVOKE.ModuleType_getConstantByIndex(index), true);
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.ModuleType_toString(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Lookup failures are reported through the pending exception, which is checked after the wrapper
  /// has already been built.
  /// </summary>
  public static ModuleType getConstantByString(string value) {
    ModuleType ret = new ModuleType(sisapicsharpPINVOKE.ModuleType_getConstantByString(value), true);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.ModuleType_stringValue(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Every call creates a new owned native object, so each result needs its own disposal.
  /// </summary>
  public static ModuleType ALL() {
    ModuleType ret = new ModuleType(sisapicsharpPINVOKE.ModuleType_ALL(), true);
    return ret;
  }

  public static ModuleType DIAG() {
    ModuleType ret = new ModuleType(sisapicsharpPINVOKE.ModuleType_DIAG(), true);
    return ret;
  }

  public static ModuleType SYSINFO() {
    ModuleType ret = new ModuleType(sisapicsharpPINVOKE.ModuleType_SYSINFO(), true);
    return ret;
  }

  public static ModuleType INDICATOR() {
    ModuleType ret = new ModuleType(sisapicsharpPINVOKE.ModuleType_INDICATOR(), true);
    return ret;
  }

}

}
