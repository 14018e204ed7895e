/*
 * Wraps a native enumeration-like object with the constants ALL, DIAG, SYSINFO and INDICATOR, and
 * converts between enum values, indices, strings and wrapper instances. Each call hands the native
 * handle to asapicsharpPINVOKE and then rethrows any exception the native side left pending.
 * Wrappers made by the public constructors and static factories own their native object and free
 * it on Dispose or finalization, after which the handle is zero.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ModuleType : ApiWrapper {
  /// <summary>
  /// Holds the pointer for this class's own calls; the base ApiWrapper keeps the upcast pointer for
  /// its part.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr is converted by ModuleTypeUpcast before it reaches the base, while the raw pointer is
  /// kept here; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal ModuleType(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.ModuleTypeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModuleType obj) {
    // A null wrapper becomes a zero handle, so the native function gets a null pointer and no
    // managed NullReferenceException is raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModuleType() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The inherited ownership flag is cleared before deleting, so a second Dispose, such as the
      // finalizer after an explicit call, deletes nothing.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ModuleType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // Runs inside the same lock, after the derived pointer is already zeroed.
      base.Dispose();
    }
  }

  public enum ModuleType_ENUM {
    ALL_VAL,
    DIAG_VAL,
    SYSINFO_VAL,
    INDICATOR_VAL,
    ModuleType_MAX,
    /// <summary>
    /// UNDEFINED has the same value as MAX, which is 4 here, after ALL 0, DIAG 1, SYSINFO 2 and
    /// INDICATOR 3.
    /// </summary>
    ModuleType_UNDEFINED = ModuleType_MAX
  }

  public ModuleType(ModuleType_ENUM enum_val) : this(asapicsharpPINVOKE.new_ModuleType__SWIG_0((int)enum_val), true) {
    // Native failures are recorded as pending and raised only here, once the native constructor
    // has returned.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModuleType_ENUM enumValue() {
    // The int is cast with no range check, so a native value outside 0 to 4 still becomes a
    // ModuleType_ENUM.
    ModuleType_ENUM ret = (ModuleType_ENUM)asapicsharpPINVOKE.ModuleType_enumValue(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorEquals(ModuleType rhs) {
    bool ret = asapicsharpPINVOKE.ModuleType_operatorEquals(swigCPtr, ModuleType.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(ModuleType rhs) {
    bool ret = asapicsharpPINVOKE.ModuleType_operatorNotEquals(swigCPtr, ModuleType.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    uint ret = asapicsharpPINVOKE.ModuleType_constantCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ModuleType getConstantByIndex(uint index) {
    // The returned wrapper owns its native object, so the caller should dispose it.
    ModuleType ret = new ModuleType(asapicsharpPINVOKE.ModuleType_getConstantByIndex(index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    // The native string goes to the helper with ownership set to true and is then converted to a
    // managed string.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ModuleType_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ModuleType getConstantByString(string value) {
    ModuleType ret = new ModuleType(asapicsharpPINVOKE.ModuleType_getConstantByString(value), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ModuleType_stringValue(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ModuleType ALL() {
    // Each call builds a new owned wrapper, so two calls give two distinct managed objects, each
    // to be disposed.
    ModuleType ret = new ModuleType(asapicsharpPINVOKE.ModuleType_ALL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ModuleType DIAG() {
    ModuleType ret = new ModuleType(asapicsharpPINVOKE.ModuleType_DIAG(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ModuleType SYSINFO() {
    ModuleType ret = new ModuleType(asapicsharpPINVOKE.ModuleType_SYSINFO(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ModuleType INDICATOR() {
    ModuleType ret = new ModuleType(asapicsharpPINVOKE.ModuleType_INDICATOR(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies through a separate native entry point; a null other is passed as a zero handle.
  /// </summary>
  public ModuleType(ModuleType other) : this(asapicsharpPINVOKE.new_ModuleType__SWIG_1(ModuleType.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
