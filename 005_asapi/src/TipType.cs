/*
 * Wraps a native tip-type value that can be built from the managed TipType_ENUM, looked up by
 * index or by string, copied, compared, and turned back into a number or text. The internal
 * constructor gives an upcast pointer to the ApiWrapper base and keeps its own typed pointer, so
 * two handles refer to one native object and both layers share one ownership flag. Static
 * factories return a fresh owning wrapper for each named constant. Every call rethrows any
 * exception the native side leaves pending.
 */
namespace asapi {
using System;
using System.Runtime.InteropServices;

public class TipType : ApiWrapper {
  /// <summary>
  /// Pointer typed as the native TipType; the base keeps the upcast pointer separately.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast runs before this body, so the base is built from the converted pointer. cMemoryOwn
  /// lands in the inherited flag that Dispose reads.
  /// </summary>
  internal TipType(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.TipTypeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(TipType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TipType() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the TipType entry point when owned, clearing the shared ownership flag first.
  /// It then zeroes its own handle and calls base.Dispose, which runs with that flag already false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_TipType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Values count up from zero: TEXT_TIP_VAL is 1 and DEV_PROP_PAGE_LAUNCHER_TIP_VAL is 11, so
  /// TipType_MAX is 12 and TipType_UNDEFINED shares that 12. Inserting a member shifts every later
  /// number, and the int casts in the constructor and enumValue carry these numbers across
  /// unchanged.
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


  /// <summary>
  /// Passes the enum as its int value to the native constructor, e.g. URL_TIP_VAL as 2.
  /// </summary>
  public TipType(TipType_ENUM enum_val) : this(asapicsharpPINVOKE.new_TipType__SWIG_0((int)enum_val), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TipType_ENUM enumValue() {
    // Casts the native int straight back; a number outside the declared members still yields an
    // enum value without error.
    TipType_ENUM ret = (TipType_ENUM)asapicsharpPINVOKE.TipType_enumValue(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The comparison runs on the native side; a null rhs is passed as a zero pointer.
  /// </summary>
  public bool operatorEquals(TipType rhs) {
    bool ret = asapicsharpPINVOKE.TipType_operatorEquals(swigCPtr, TipType.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(TipType rhs) {
    bool ret = asapicsharpPINVOKE.TipType_operatorNotEquals(swigCPtr, TipType.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the count the native side reports; nothing is cached, so each call crosses into native
  /// code.
  /// </summary>
  public static uint constantCount() {
    uint ret = asapicsharpPINVOKE.TipType_constantCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TipType getConstantByIndex(uint index) {
    // Returns a new owning wrapper on each call; the index is passed through unchecked here.
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_getConstantByIndex(index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    // Converted through the string helper with ownership true, the same way as stringValue but
    // through its own native entry point.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TipType_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The lookup happens natively; the string is passed as is, with no managed validation.
  /// </summary>
  public static TipType getConstantByString(string value) {
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_getConstantByString(value), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TipType_stringValue(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each named factory calls its own native entry point and wraps the result with ownership true,
  /// so every call yields a separate object the caller should dispose.
  /// </summary>
  public static TipType UNINITIALIZED() {
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_UNINITIALIZED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TipType TEXT_TIP() {
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_TEXT_TIP(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TipType URL_TIP() {
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_URL_TIP(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TipType SCRIPT_TIP() {
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_SCRIPT_TIP(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TipType APP_LAUNCHER_TIP() {
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_APP_LAUNCHER_TIP(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TipType PCDR_HELP_TIP() {
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_PCDR_HELP_TIP(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TipType HELP_AND_SUPPORT_TIP() {
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_HELP_AND_SUPPORT_TIP(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TipType HTML_TIP() {
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_HTML_TIP(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TipType INVENTORY_TIP() {
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_INVENTORY_TIP(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TipType INVENTORY_XML_TIP() {
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_INVENTORY_XML_TIP(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TipType APP_LAUNCHER_AND_REFRESH_SYSINFO_TIP() {
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_APP_LAUNCHER_AND_REFRESH_SYSINFO_TIP(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TipType DEV_PROP_PAGE_LAUNCHER_TIP() {
    TipType ret = new TipType(asapicsharpPINVOKE.TipType_DEV_PROP_PAGE_LAUNCHER_TIP(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor; a null other is passed as a zero pointer.
  /// </summary>
  public TipType(TipType other) : this(asapicsharpPINVOKE.new_TipType__SWIG_1(TipType.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
