/*
 * Wraps a native operating-system distribution value so C# code can create it from an enum member,
 * a string, an index or one of the named factories, compare two values, and read its enum,
 * numeric, string and platform forms. Each instance call forwards swigCPtr to a
 * CSharpcommonPINVOKE entry point and wraps whatever pointer comes back. Nearly every returned
 * object is owned by its new wrapper. createObject is the exception, and its result is not owned.
 * An owned wrapper deletes its native object once, either on the first Dispose or from the
 * finalizer. The distribution also leads to an OperatingSystemPlatform through platform().
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class OperatingSystemDistribution : IDisposable {
  /// <summary>
  /// HandleRef holds this wrapper alongside the native pointer, which keeps the wrapper reachable
  /// for the length of any native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose deletes the native object; it is set false before the delete so a
  /// repeated Dispose skips it.
  /// </summary>
  protected bool swigCMemOwn;

  internal OperatingSystemDistribution(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets the comparison methods pass a null rhs as a zero handle instead of dereferencing it.
  /// </summary>
  internal static HandleRef getCPtr(OperatingSystemDistribution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~OperatingSystemDistribution() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking this instance keeps the check and the clearing of swigCMemOwn together, so the
    // native delete cannot run twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_OperatingSystemDistribution(swigCPtr);
      }
      // Zeroing happens for owning and non-owning wrappers alike; later calls then pass
      // IntPtr.Zero to the native side.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// ALL_DISTRIBUTIONS_VAL is 0, the WIN_ members run from 1 to 34, the LIN_ members from 35 to 37,
  /// and MAX and UNDEFINED both equal 38, one past LIN_OTHER_DIST_VAL.
  /// </summary>
  public enum OperatingSystemDistribution_ENUM {
    ALL_DISTRIBUTIONS_VAL = 0,
    WIN_STANDARD_VAL = 1,
    WIN_MEDIACENTER_VAL = 2,
    WIN_PE_VAL = 3,
    WIN_TABLETPC_VAL = 4,
    WIN_HOME_VAL = 5,
    WIN_HOME_BASIC_VAL = 6,
    WIN_STARTER_VAL = 7,
    WIN_HOME_BASIC_N_VAL = 8,
    WIN_BUSINESS_N_VAL = 9,
    WIN_HOME_PREMIUM_VAL = 10,
    WIN_PROFESSIONAL_VAL = 11,
    WIN_PROFESSIONAL_64_VAL = 12,
    WIN_DATACENTER_VAL = 13,
    WIN_ENTERPRISE_VAL = 14,
    WIN_WEB_VAL = 15,
    WIN_WEB_SERVER_VAL = 16,
    WIN_ADVANCED_SERVER_VAL = 17,
    WIN_DATACENTER_SERVER_VAL = 18,
    WIN_SERVER_VAL = 19,
    WIN_SERVER_STANDARD_VAL = 20,
    WIN_SERVER_ENTERPRISE_VAL = 21,
    WIN_SERVER_DATACENTER_VAL = 22,
    WIN_SERVER_CLUSTER_VAL = 23,
    WIN_SERVER_HOME_VAL = 24,
    WIN_SERVER_SMALL_BUSINESS_VAL = 25,
    WIN_STORAGE_SERVER_EXPRESS_VAL = 26,
    WIN_STORAGE_SERVER_STANDARD_VAL = 27,
    WIN_STORAGE_SERVER_WORKGROUP_VAL = 28,
    WIN_STORAGE_SERVER_ENTERPRISE_VAL = 29,
    WIN_ULTIMATE_VAL = 30,
    WIN_BUSINESS_VAL = 31,
    WIN_SMALL_BUSINESS_SERVER_VAL = 32,
    WIN_SMALL_BUSINESS_SERVER_PREMIUM_VAL = 33,
    WIN_OTHER_EDITION_VAL = 34,
    LIN_REDHAT_VAL = 35,
    LIN_SUSE_VAL = 36,
    LIN_OTHER_DIST_VAL = 37,
    OperatingSystemDistribution_MAX = 38,
    OperatingSystemDistribution_UNDEFINED = 38 
  }

  /// <summary>
  /// The enum is passed as its int value, for example WIN_SERVER_VAL as 19 or
  /// OperatingSystemDistribution_UNDEFINED as 38.
  /// </summary>
  public OperatingSystemDistribution(OperatingSystemDistribution.OperatingSystemDistribution_ENUM enum_val)
  : this(CSharpcommonPINVOKE.new_OperatingSystemDistribution__SWIG_0((int)enum_val), true) {
  }

  public OperatingSystemDistribution.OperatingSystemDistribution_ENUM enumValue() {
    // The int result is cast without a range check, so a value with no named member still comes
    // back as this enum type.
    OperatingSystemDistribution.OperatingSystemDistribution_ENUM ret = (OperatingSystemDistribution.OperatingSystemDistribution_ENUM)CSharpcommonPINVOKE.OperatingSystemDistribution_enumValue(swigCPtr);
    return ret;
  }

  public bool operatorEquals(OperatingSystemDistribution rhs) {
    // The native result is read first; a pending native exception then replaces it by being thrown
    // here.
    bool ret = CSharpcommonPINVOKE.OperatingSystemDistribution_operatorEquals(swigCPtr, OperatingSystemDistribution.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(OperatingSystemDistribution rhs) {
    // Follows the same order as operatorEquals: call, check for a pending exception, then return.
    bool ret = CSharpcommonPINVOKE.OperatingSystemDistribution_operatorNotEquals(swigCPtr, OperatingSystemDistribution.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    uint ret = CSharpcommonPINVOKE.OperatingSystemDistribution_constantCount();
    return ret;
  }

  public static OperatingSystemDistribution getConstantByIndex(uint index) {
    // Ownership passes to the returned wrapper, so the caller should dispose it or leave it to the
    // finalizer.
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_getConstantByIndex(index), true);
    return ret;
  }

  public string toString() {
    // The helper receives the native string with ownership true and its ToString result is
    // returned; stringValue and display in this family follow the same pattern.
    string ret = MeldanixStringHelper.newMeldanixStringHelper( CSharpcommonPINVOKE.OperatingSystemDistribution_toString(swigCPtr), true).ToString();
    return ret;
  }

  public static OperatingSystemDistribution getConstantByString(string value) {
    // Unlike getConstantByIndex, this checks for a pending native exception after the lookup and
    // throws it before the wrapper is returned.
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_getConstantByString(value), true);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OperatingSystemPlatform platform() {
    // Each call wraps a new OperatingSystemPlatform with ownership true, so its lifetime is
    // separate from this distribution wrapper.
    OperatingSystemPlatform ret = new OperatingSystemPlatform(CSharpcommonPINVOKE.OperatingSystemDistribution_platform(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint64 value() {
    // Returned as an owned SWIGTYPE_p_Uint64 wrapper rather than a C# integer.
    SWIGTYPE_p_Uint64 ret = new SWIGTYPE_p_Uint64(CSharpcommonPINVOKE.OperatingSystemDistribution_value(swigCPtr), true);
    return ret;
  }

  public string stringValue() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper( CSharpcommonPINVOKE.OperatingSystemDistribution_stringValue(swigCPtr), true).ToString();
    return ret;
  }

  public static OperatingSystemDistribution ALL_DISTRIBUTIONS() {
    // Each named factory from here to LIN_OTHER_DIST calls its own native entry point and wraps
    // the result with ownership true. Every call therefore yields a new wrapper whose Dispose
    // deletes the pointer it received.
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_ALL_DISTRIBUTIONS(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_STANDARD() {
    // A wrapper for the same constant could also come from the enum constructor with
    // WIN_STANDARD_VAL, which is 1, through a different native entry point.
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_STANDARD(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_MEDIACENTER() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_MEDIACENTER(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_PE() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_PE(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_TABLETPC() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_TABLETPC(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_HOME() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_HOME(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_HOME_BASIC() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_HOME_BASIC(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_STARTER() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_STARTER(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_HOME_BASIC_N() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_HOME_BASIC_N(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_BUSINESS_N() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_BUSINESS_N(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_HOME_PREMIUM() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_HOME_PREMIUM(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_PROFESSIONAL() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_PROFESSIONAL(), true);
    return ret;
  }

  /// <summary>
  /// The matching enum member, WIN_PROFESSIONAL_64_VAL, is 12.
  /// </summary>
  public static OperatingSystemDistribution WIN_PROFESSIONAL_64() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_PROFESSIONAL_64(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_DATACENTER() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_DATACENTER(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_ENTERPRISE() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_ENTERPRISE(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_WEB() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_WEB(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_WEB_SERVER() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_WEB_SERVER(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_ADVANCED_SERVER() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_ADVANCED_SERVER(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_DATACENTER_SERVER() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_DATACENTER_SERVER(), true);
    return ret;
  }

  /// <summary>
  /// Calling this repeatedly builds a new owned wrapper each time, so code in a loop should dispose
  /// each result rather than wait for finalization.
  /// </summary>
  public static OperatingSystemDistribution WIN_SERVER() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_SERVER(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_SERVER_STANDARD() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_SERVER_STANDARD(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_SERVER_ENTERPRISE() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_SERVER_ENTERPRISE(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_SERVER_DATACENTER() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_SERVER_DATACENTER(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_SERVER_CLUSTER() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_SERVER_CLUSTER(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_SERVER_HOME() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_SERVER_HOME(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_SERVER_SMALL_BUSINESS() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_SERVER_SMALL_BUSINESS(), true);
    return ret;
  }

  /// <summary>
  /// The WIN_STORAGE_SERVER members occupy the consecutive values 26 to 29 in the enum.
  /// </summary>
  public static OperatingSystemDistribution WIN_STORAGE_SERVER_EXPRESS() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_STORAGE_SERVER_EXPRESS(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_STORAGE_SERVER_STANDARD() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_STORAGE_SERVER_STANDARD(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_STORAGE_SERVER_WORKGROUP() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_STORAGE_SERVER_WORKGROUP(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_STORAGE_SERVER_ENTERPRISE() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_STORAGE_SERVER_ENTERPRISE(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_ULTIMATE() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_ULTIMATE(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_BUSINESS() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_BUSINESS(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_SMALL_BUSINESS_SERVER() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_SMALL_BUSINESS_SERVER(), true);
    return ret;
  }

  public static OperatingSystemDistribution WIN_SMALL_BUSINESS_SERVER_PREMIUM() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_SMALL_BUSINESS_SERVER_PREMIUM(), true);
    return ret;
  }

  /// <summary>
  /// WIN_OTHER_EDITION_VAL, 34, is the last WIN_ member before the LIN_ block starts.
  /// </summary>
  public static OperatingSystemDistribution WIN_OTHER_EDITION() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_WIN_OTHER_EDITION(), true);
    return ret;
  }

  /// <summary>
  /// LIN_REDHAT_VAL, 35, is the first member of the LIN_ block.
  /// </summary>
  public static OperatingSystemDistribution LIN_REDHAT() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_LIN_REDHAT(), true);
    return ret;
  }

  public static OperatingSystemDistribution LIN_SUSE() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_LIN_SUSE(), true);
    return ret;
  }

  /// <summary>
  /// LIN_OTHER_DIST_VAL, 37, is the last real member; the next value, 38, is taken by MAX and
  /// UNDEFINED.
  /// </summary>
  public static OperatingSystemDistribution LIN_OTHER_DIST() {
    OperatingSystemDistribution ret = new OperatingSystemDistribution(CSharpcommonPINVOKE.OperatingSystemDistribution_LIN_OTHER_DIST(), true);
    return ret;
  }

  /// <summary>
  /// Uses a different native constructor from the enum overload, and the wrapper also owns the
  /// result.
  /// </summary>
  public OperatingSystemDistribution() : this(CSharpcommonPINVOKE.new_OperatingSystemDistribution__SWIG_1(), true) {
  }

  public SWIGTYPE_p_Uint64 bitFieldValue() {
    // Like value(), this returns an owned SWIGTYPE_p_Uint64 wrapper and goes through its own
    // native entry point.
    SWIGTYPE_p_Uint64 ret = new SWIGTYPE_p_Uint64(CSharpcommonPINVOKE.OperatingSystemDistribution_bitFieldValue(swigCPtr), true);
    return ret;
  }

  public static SWIGTYPE_p_Serializable createObject() {
    // A zero pointer yields null instead of a wrapper around a zero handle.
    IntPtr cPtr = CSharpcommonPINVOKE.OperatingSystemDistribution_createObject();
    // The ownership flag here is false, unlike every other wrapper this class creates.
    SWIGTYPE_p_Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Serializable(cPtr, false);
    return ret;
  }

  public static string className() {
    // Static and takes no handle, so it can be called before any instance exists.
    string ret = MeldanixStringHelper.newMeldanixStringHelper( CSharpcommonPINVOKE.OperatingSystemDistribution_className(), true).ToString();
    return ret;
  }

  public virtual string vClassName() {
    // Virtual and read through swigCPtr, so it needs a live, undisposed instance, unlike the
    // static className.
    string ret = MeldanixStringHelper.newMeldanixStringHelper( CSharpcommonPINVOKE.OperatingSystemDistribution_vClassName(swigCPtr), true).ToString();
    return ret;
  }

}

}
