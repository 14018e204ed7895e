/*
 * Wraps a native run-type object (All, Scheduled or Manual) held by pointer, and forwards each
 * operation to an asapicsharpPINVOKE function. Each call that passes the pointer, and each factory
 * call, then checks SWIGPendingException.Pending and rethrows the exception recorded on the native
 * side, so native errors surface right after the call. Every public constructor and factory here
 * wraps its result with ownership set to true, so the caller should Dispose it, or the finalizer
 * frees the native object.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ApplicationRunType : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while the pointer is
  /// inside a native call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the native object; it is cleared before the delete, so
  /// a repeated Dispose never frees twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ApplicationRunType(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native calls receive a null argument rather than a
  /// NullReferenceException being thrown here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ApplicationRunType obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ApplicationRunType() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this stops two concurrent Dispose calls from both passing the ownership check.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ApplicationRunType(swigCPtr);
      }
      // The handle is zeroed whether or not this wrapper owned it, so later calls pass a null
      // pointer; suppressing finalization then stops the finalizer from repeating Dispose.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The enum crosses to native code as its int value; for example, Manual_VAL is passed as 2.
  /// </summary>
  public ApplicationRunType(ApplicationRunType.ApplicationRunType_ENUM enum_val) : this(asapicsharpPINVOKE.new_ApplicationRunType__SWIG_0((int)enum_val), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ApplicationRunType.ApplicationRunType_ENUM enumValue() {
    ApplicationRunType.ApplicationRunType_ENUM ret = (ApplicationRunType.ApplicationRunType_ENUM)asapicsharpPINVOKE.ApplicationRunType_enumValue(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null rhs reaches the native comparison as a zero pointer through getCPtr.
  /// </summary>
  public bool operatorEquals(ApplicationRunType rhs) {
    bool ret = asapicsharpPINVOKE.ApplicationRunType_operatorEquals(swigCPtr, ApplicationRunType.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(ApplicationRunType rhs) {
    bool ret = asapicsharpPINVOKE.ApplicationRunType_operatorNotEquals(swigCPtr, ApplicationRunType.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    uint ret = asapicsharpPINVOKE.ApplicationRunType_constantCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ApplicationRunType getConstantByIndex(uint index) {
    // The returned pointer is wrapped with ownership true, so disposing the result frees that
    // native object.
    ApplicationRunType ret = new ApplicationRunType(asapicsharpPINVOKE.ApplicationRunType_getConstantByIndex(index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    // The native string is wrapped with ownership true, then converted to a managed string.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ApplicationRunType_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ApplicationRunType getConstantByString(string value) {
    ApplicationRunType ret = new ApplicationRunType(asapicsharpPINVOKE.ApplicationRunType_getConstantByString(value), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ApplicationRunType_stringValue(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ApplicationRunType All() {
    ApplicationRunType ret = new ApplicationRunType(asapicsharpPINVOKE.ApplicationRunType_All(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ApplicationRunType Scheduled() {
    ApplicationRunType ret = new ApplicationRunType(asapicsharpPINVOKE.ApplicationRunType_Scheduled(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ApplicationRunType Manual() {
    ApplicationRunType ret = new ApplicationRunType(asapicsharpPINVOKE.ApplicationRunType_Manual(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies through native code, giving a new owned object independent of other's lifetime.
  /// </summary>
  public ApplicationRunType(ApplicationRunType other) : this(asapicsharpPINVOKE.new_ApplicationRunType__SWIG_1(ApplicationRunType.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum ApplicationRunType_ENUM {
    All_VAL = 0,
    Scheduled_VAL = 1,
    Manual_VAL = 2,
    /// <summary>
    /// ApplicationRunType_MAX and ApplicationRunType_UNDEFINED both equal 3, one past Manual_VAL,
    /// so the two cannot be told apart by value.
    /// </summary>
    ApplicationRunType_MAX = 3,
    ApplicationRunType_UNDEFINED = 3
  }

}

}
