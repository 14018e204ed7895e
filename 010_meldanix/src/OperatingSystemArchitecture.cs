/*
 * Wraps a native architecture value behind a HandleRef so C# code can build one from an enum
 * member, a string, an index or a named factory, compare two of them, and read back its enum,
 * numeric and text forms. Each instance method passes swigCPtr to a CSharpcommonPINVOKE entry
 * point. A wrapper created with ownership true deletes its native object at most once, from
 * Dispose or from the finalizer. After Dispose the handle is zero, and any later call passes that
 * zero handle to the native side.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class OperatingSystemArchitecture : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a native call that receives it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal OperatingSystemArchitecture(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a zero handle, which is how operatorEquals and operatorNotEquals pass
  /// a null rhs to the native side.
  /// </summary>
  internal static HandleRef getCPtr(OperatingSystemArchitecture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that were never disposed; it reuses Dispose, which suppresses any further
  /// finalization.
  /// </summary>
  ~OperatingSystemArchitecture() {
    Dispose();
  }

  public virtual void Dispose() {
    // The ownership flag is checked and cleared under the lock, so two concurrent Dispose calls on
    // one instance cannot both delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_OperatingSystemArchitecture(swigCPtr);
      }
      // The handle is zeroed whether or not this wrapper owned the object, so a non-owning wrapper
      // also stops referring to it.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// MAX and UNDEFINED share the value 4, one past the last real member, OTHER_ARCHITECTURE_VAL =
  /// 3.
  /// </summary>
  public enum OperatingSystemArchitecture_ENUM {
    ALL_ARCHITECTURES_VAL = 0,
    X86_32_VAL = 1,
    X86_64_VAL = 2,
    OTHER_ARCHITECTURE_VAL = 3,
    OperatingSystemArchitecture_MAX = 4,
    OperatingSystemArchitecture_UNDEFINED = 4 
  }

  public OperatingSystemArchitecture(OperatingSystemArchitecture.OperatingSystemArchitecture_ENUM enum_val)
  : this(CSharpcommonPINVOKE.new_OperatingSystemArchitecture__SWIG_0((int)enum_val), true) {
  }

  public OperatingSystemArchitecture.OperatingSystemArchitecture_ENUM enumValue() {
    // The cast does no range check, so any int the native call returns becomes this enum type even
    // if no member has that value.
    OperatingSystemArchitecture.OperatingSystemArchitecture_ENUM ret = (OperatingSystemArchitecture.OperatingSystemArchitecture_ENUM)CSharpcommonPINVOKE.OperatingSystemArchitecture_enumValue(swigCPtr);
    return ret;
  }

  public bool operatorEquals(OperatingSystemArchitecture rhs) {
    bool ret = CSharpcommonPINVOKE.OperatingSystemArchitecture_operatorEquals(swigCPtr, OperatingSystemArchitecture.getCPtr(rhs));
    // A native failure is recorded as a pending exception rather than thrown across the call; it
    // is rethrown here, after the result has been read.
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(OperatingSystemArchitecture rhs) {
    bool ret = CSharpcommonPINVOKE.OperatingSystemArchitecture_operatorNotEquals(swigCPtr, OperatingSystemArchitecture.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    uint ret = CSharpcommonPINVOKE.OperatingSystemArchitecture_constantCount();
    return ret;
  }

  public static OperatingSystemArchitecture getConstantByIndex(uint index) {
    // The returned pointer is wrapped with ownership true, so disposing the result deletes that
    // native object.
    OperatingSystemArchitecture ret = new OperatingSystemArchitecture(CSharpcommonPINVOKE.OperatingSystemArchitecture_getConstantByIndex(index), true);
    return ret;
  }

  public string toString() {
    // The native string pointer is handed to MeldanixStringHelper with ownership true and
    // converted with ToString before returning.
    string ret = MeldanixStringHelper.newMeldanixStringHelper( CSharpcommonPINVOKE.OperatingSystemArchitecture_toString(swigCPtr), true).ToString();
    return ret;
  }

  public static OperatingSystemArchitecture getConstantByString(string value) {
    OperatingSystemArchitecture ret = new OperatingSystemArchitecture(CSharpcommonPINVOKE.OperatingSystemArchitecture_getConstantByString(value), true);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_Uint64 value() {
    SWIGTYPE_p_Uint64 ret = new SWIGTYPE_p_Uint64(CSharpcommonPINVOKE.OperatingSystemArchitecture_value(swigCPtr), true);
    return ret;
  }

  public string stringValue() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper( CSharpcommonPINVOKE.OperatingSystemArchitecture_stringValue(swigCPtr), true).ToString();
    return ret;
  }

  public string display() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper( CSharpcommonPINVOKE.OperatingSystemArchitecture_display(swigCPtr), true).ToString();
    return ret;
  }

  public static OperatingSystemArchitecture ALL_ARCHITECTURES() {
    OperatingSystemArchitecture ret = new OperatingSystemArchitecture(CSharpcommonPINVOKE.OperatingSystemArchitecture_ALL_ARCHITECTURES(), true);
    return ret;
  }

  public static OperatingSystemArchitecture X86_32() {
    OperatingSystemArchitecture ret = new OperatingSystemArchitecture(CSharpcommonPINVOKE.OperatingSystemArchitecture_X86_32(), true);
    return ret;
  }

  public static OperatingSystemArchitecture X86_64() {
    OperatingSystemArchitecture ret = new OperatingSystemArchitecture(CSharpcommonPINVOKE.OperatingSystemArchitecture_X86_64(), true);
    return ret;
  }

  public static OperatingSystemArchitecture OTHER_ARCHITECTURE() {
    OperatingSystemArchitecture ret = new OperatingSystemArchitecture(CSharpcommonPINVOKE.OperatingSystemArchitecture_OTHER_ARCHITECTURE(), true);
    return ret;
  }

  /// <summary>
  /// Uses a different native entry point from the enum constructor, and the wrapper also takes
  /// ownership.
  /// </summary>
  public OperatingSystemArchitecture() : this(CSharpcommonPINVOKE.new_OperatingSystemArchitecture__SWIG_1(), true) {
  }

  public SWIGTYPE_p_Uint64 bitFieldValue() {
    SWIGTYPE_p_Uint64 ret = new SWIGTYPE_p_Uint64(CSharpcommonPINVOKE.OperatingSystemArchitecture_bitFieldValue(swigCPtr), true);
    return ret;
  }

  public static SWIGTYPE_p_Serializable createObject() {
    IntPtr cPtr = CSharpcommonPINVOKE.OperatingSystemArchitecture_createObject();
    // A zero pointer gives null; any other pointer is wrapped with ownership false, unlike the
    // other wrappers this class returns.
    SWIGTYPE_p_Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Serializable(cPtr, false);
    return ret;
  }

  public static string className() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper( CSharpcommonPINVOKE.OperatingSystemArchitecture_className(), true).ToString();
    return ret;
  }

  /// <summary>
  /// Virtual and read through the instance handle, unlike the static className, which needs no
  /// instance.
  /// </summary>
  public virtual string vClassName() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper( CSharpcommonPINVOKE.OperatingSystemArchitecture_vClassName(swigCPtr), true).ToString();
    return ret;
  }

}

}
