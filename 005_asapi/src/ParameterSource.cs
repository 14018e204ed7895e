/*
 * Wraps a native enumeration-like object with the constants NOTSET, SETTINGSFILE and CLIENT, and
 * converts between enum values, indices, strings and wrapper instances. Each call hands the native
 * handle to asapicsharpPINVOKE and then rethrows any exception the native side left pending.
 * Wrappers made by the public constructors and static factories own their native object and free
 * it on Dispose or finalization, after which the handle is zero.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ParameterSource : ApiWrapper {
  /// <summary>
  /// Holds the pointer for this class's own calls; the base ApiWrapper keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cPtr is converted by ParameterSourceUpcast for the base, while the raw pointer is kept here;
  /// cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  internal ParameterSource(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.ParameterSourceUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParameterSource obj) {
    // A null wrapper becomes a zero handle instead of raising a managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ParameterSource() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The inherited ownership flag is cleared first, so a later Dispose or the finalizer cannot
      // delete the same object twice.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ParameterSource(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      // Runs inside the same lock, after the derived pointer is zeroed.
      base.Dispose();
    }
  }

  public enum ParameterSource_ENUM {
    NOTSET_VAL,
    SETTINGSFILE_VAL,
    CLIENT_VAL,
    ParameterSource_MAX,
    /// <summary>
    /// UNDEFINED has the same value as MAX, which is 3 here, after NOTSET 0, SETTINGSFILE 1 and
    /// CLIENT 2.
    /// </summary>
    ParameterSource_UNDEFINED = ParameterSource_MAX
  }

  public ParameterSource(ParameterSource_ENUM enum_val) : this(asapicsharpPINVOKE.new_ParameterSource__SWIG_0((int)enum_val), true) {
    // Native failures are recorded as pending and raised only here, after the native constructor
    // returns.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParameterSource_ENUM enumValue() {
    // The int is cast with no range check, so a native value outside 0 to 3 still becomes a
    // ParameterSource_ENUM.
    ParameterSource_ENUM ret = (ParameterSource_ENUM)asapicsharpPINVOKE.ParameterSource_enumValue(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorEquals(ParameterSource rhs) {
    // A null rhs reaches native code as a zero handle.
    bool ret = asapicsharpPINVOKE.ParameterSource_operatorEquals(swigCPtr, ParameterSource.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(ParameterSource rhs) {
    bool ret = asapicsharpPINVOKE.ParameterSource_operatorNotEquals(swigCPtr, ParameterSource.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    uint ret = asapicsharpPINVOKE.ParameterSource_constantCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ParameterSource getConstantByIndex(uint index) {
    // The returned wrapper owns its native object, so the caller should dispose it.
    ParameterSource ret = new ParameterSource(asapicsharpPINVOKE.ParameterSource_getConstantByIndex(index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    // The native string goes to the helper with ownership true before conversion to a managed
    // string.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ParameterSource_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ParameterSource getConstantByString(string value) {
    ParameterSource ret = new ParameterSource(asapicsharpPINVOKE.ParameterSource_getConstantByString(value), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ParameterSource_stringValue(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ParameterSource NOTSET() {
    // Each call builds a new owned wrapper, so repeated calls give distinct managed objects, each
    // to be disposed.
    ParameterSource ret = new ParameterSource(asapicsharpPINVOKE.ParameterSource_NOTSET(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ParameterSource SETTINGSFILE() {
    ParameterSource ret = new ParameterSource(asapicsharpPINVOKE.ParameterSource_SETTINGSFILE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ParameterSource CLIENT() {
    ParameterSource ret = new ParameterSource(asapicsharpPINVOKE.ParameterSource_CLIENT(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies through a separate native entry point; a null other is passed as a zero handle.
  /// </summary>
  public ParameterSource(ParameterSource other) : this(asapicsharpPINVOKE.new_ParameterSource__SWIG_1(ParameterSource.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
