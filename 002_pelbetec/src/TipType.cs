/*
 * Wraps a native tip-type value in a managed object that holds a HandleRef to it and passes that
 * handle to sisapicsharpPINVOKE for comparison, string conversion and enum lookup. The enum
 * constructor, the static factories and the lookups each create a new native object that the
 * wrapper owns, so Dispose or the finalizer deletes it. Equality checks and string lookup test the
 * pending-exception flag after the native call and rethrow any error raised there. Returned native
 * strings are passed to MeldanixStringHelper with the ownership flag set, then converted to
 * managed strings.
 */
namespace pelbetec {

using System;
using System.Runtime.InteropServices;

public class TipType : ApiWrapper {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer while swigCPtr keeps the original one; cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  internal TipType(IntPtr cPtr, bool cMemoryOwn) : base(sisapicsharpPINVOKE.TipTypeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TipType obj) {
    // A null wrapper becomes a zero handle, so native calls such as operatorEquals(null) receive a
    // null pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TipType() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing swigCMemOwn before deleting and zeroing the handle afterwards means a second
      // Dispose, such as the finalizer running after an explicit call, deletes nothing again.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_TipType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    base.Dispose();
    }
  }

  /// <summary>
  /// The enum is passed as its int value, so UNINITIALIZED_VAL becomes 0.
  /// </summary>
  public TipType(TipType_ENUM enum_val) : this(sisapicsharpPINVOKE.new_TipType((int)enum_val), true) {
  }

  public TipType.TipType_ENUM enumValue() {
    TipType.TipType_ENUM ret = (TipType.TipType_ENUM)sisapicsharpPINVOKE.TipType_enumValue(swigCPtr);
    return ret;
  }

  public bool operatorEquals(TipType rhs) {
    bool ret = sisapicsharpPINVOKE.TipType_operatorEquals(swigCPtr, TipType.getCPtr(rhs));
    // The native side records errors instead of throwing, so this check turns a recorded error
    // into a managed exception.
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(TipType rhs) {
    bool ret = sisapicsharpPINVOKE.TipType_operatorNotEquals(swigCPtr, TipType.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    uint ret = sisapicsharpPINVOKE.TipType_constantCount();
    return ret;
  }

  public static TipType getConstantByIndex(uint index) {
    // The result is owned, so disposing it deletes only this copy.
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_getConstantByIndex(index), true);
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.TipType_toString(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// The wrapper is built before the pending-exception check, so an unknown string throws only
  /// after the native call returns.
  /// </summary>
  public static TipType getConstantByString(string value) {
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_getConstantByString(value), true);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.TipType_stringValue(swigCPtr), true).ToString();
    return ret;
  }

  public static TipType UNINITIALIZED() {
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_UNINITIALIZED(), true);
    return ret;
  }

  /// <summary>
  /// Each call creates a distinct owned object, so compare values with operatorEquals.
  /// </summary>
  public static TipType TEXT_TIP() {
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_TEXT_TIP(), true);
    return ret;
  }

  public static TipType URL_TIP() {
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_URL_TIP(), true);
    return ret;
  }

  public static TipType SCRIPT_TIP() {
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_SCRIPT_TIP(), true);
    return ret;
  }

  public static TipType APP_LAUNCHER_TIP() {
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_APP_LAUNCHER_TIP(), true);
    return ret;
  }

  public static TipType PCDR_HELP_TIP() {
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_PCDR_HELP_TIP(), true);
    return ret;
  }

  public static TipType HELP_AND_SUPPORT_TIP() {
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_HELP_AND_SUPPORT_TIP(), true);
    return ret;
  }

  public static TipType HTML_TIP() {
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_HTML_TIP(), true);
    return ret;
  }

  public static TipType INVENTORY_TIP() {
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_INVENTORY_TIP(), true);
    return ret;
  }

  public static TipType INVENTORY_XML_TIP() {
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_INVENTORY_XML_TIP(), true);
    return ret;
  }

  public static TipType APP_LAUNCHER_AND_REFRESH_SYSINFO_TIP() {
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_APP_LAUNCHER_AND_REFRESH_SYSINFO_TIP(), true);
    return ret;
  }

  public static TipType DEV_PROP_PAGE_LAUNCHER_TIP() {
    TipType ret = new TipType(sisapicsharpPINVOKE.TipType_DEV_PROP_PAGE_LAUNCHER_TIP(), true);
    return ret;
  }

  /// <summary>
  /// Values count up from 0, so DEV_PROP_PAGE_LAUNCHER_TIP_VAL is 11 and TipType_MAX and
  /// TipType_UNDEFINED are both 12.
  /// </summary>
  public enum TipType_ENUM {
    UNINITIALIZED_VAL = 0,
    TEXT_TIP_VAL,
    URL_TIP_VAL,
    SCRIPT_TIP_VAL,
    APP_LAUNCHER_TIP_VAL,
    PCDR_HELP_TIP_VAL,
    HELP_AND_SUPPORT_TIP_VAL,
    HTML_TIP_VAL,
    INVENTORY_TIP_VAL,
    INVENTORY_XML_TIP_VAL,
    APP_LAUNCHER_AND_REFRESH_SYSINFO_TIP_VAL,
    DEV_PROP_PAGE_LAUNCHER_TIP_VAL,
    TipType_MAX,
    TipType_UNDEFINED = TipType_MAX
  }

}

}
