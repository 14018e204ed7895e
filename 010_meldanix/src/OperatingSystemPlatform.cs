/*
 * Wraps a native operating-system platform value such as all platforms, Windows, Linux or other.
 * It forwards every query, comparison and factory through CSharpcommonPINVOKE. Each instance owns,
 * or merely references, a native object; Dispose and the finalizer share the ownership flag so the
 * object is deleted at most once. The nested enum crosses to native code as a plain int.
 * OperatingSystemMinorVersion takes this type in its constructor.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class OperatingSystemPlatform : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays alive during each native call; reset
  /// to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper deletes the native object on disposal; cleared first so a second
  /// Dispose is a no-op.
  /// </summary>
  protected bool swigCMemOwn;
  internal OperatingSystemPlatform(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so callers such as the OperatingSystemMinorVersion constructor can
  /// pass null without a C# exception.
  /// </summary>
  internal static HandleRef getCPtr(OperatingSystemPlatform obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~OperatingSystemPlatform() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock prevents a concurrent double delete. A non-owning wrapper just forgets its pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_OperatingSystemPlatform(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The enum travels as its int: WINDOWS_VAL sends 1 and LINUX_VAL sends 2.
  /// </summary>
  public OperatingSystemPlatform(OperatingSystemPlatform.OperatingSystemPlatform_ENUM enum_val) : this(CSharpcommonPINVOKE.new_OperatingSystemPlatform__SWIG_0((int)enum_val), true) {
  }

  /// <summary>
  /// The native int is cast back with no range check.
  /// </summary>
  public OperatingSystemPlatform.OperatingSystemPlatform_ENUM enumValue() {
    OperatingSystemPlatform.OperatingSystemPlatform_ENUM ret = (OperatingSystemPlatform.OperatingSystemPlatform_ENUM)CSharpcommonPINVOKE.OperatingSystemPlatform_enumValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Compared natively by value, not by reference; a null rhs is sent as a null pointer.
  /// </summary>
  public bool operatorEquals(OperatingSystemPlatform rhs) {
    bool ret = CSharpcommonPINVOKE.OperatingSystemPlatform_operatorEquals(swigCPtr, OperatingSystemPlatform.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(OperatingSystemPlatform rhs) {
    bool ret = CSharpcommonPINVOKE.OperatingSystemPlatform_operatorNotEquals(swigCPtr, OperatingSystemPlatform.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Use with getConstantByIndex over indexes 0 to count minus 1 to list every platform constant.
  /// </summary>
  public static uint constantCount()
  {
    uint ret = CSharpcommonPINVOKE.OperatingSystemPlatform_constantCount();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper each call.
  /// </summary>
  public static OperatingSystemPlatform getConstantByIndex(uint index)
  {
    OperatingSystemPlatform ret = new OperatingSystemPlatform(CSharpcommonPINVOKE.OperatingSystemPlatform_getConstantByIndex(index), true);
    return ret;
  }

  public string toString()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemPlatform_toString(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// An unknown string shows up as a pending native exception, thrown after the wrapper has been
  /// created.
  /// </summary>
  public static OperatingSystemPlatform getConstantByString(string value)
  {
    OperatingSystemPlatform ret = new OperatingSystemPlatform(CSharpcommonPINVOKE.OperatingSystemPlatform_getConstantByString(value), true);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An owning wrapper object is returned, not a managed number.
  /// </summary>
  public SWIGTYPE_p_Uint64 value()
  {
    SWIGTYPE_p_Uint64 ret = new SWIGTYPE_p_Uint64(CSharpcommonPINVOKE.OperatingSystemPlatform_value(swigCPtr), true);
    return ret;
  }

  public string stringValue()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemPlatform_stringValue(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Every named accessor allocates a fresh owning wrapper, so == between two results compares
  /// references only.
  /// </summary>
  public static OperatingSystemPlatform ALL_PLATFORMS()
  {
    OperatingSystemPlatform ret = new OperatingSystemPlatform(CSharpcommonPINVOKE.OperatingSystemPlatform_ALL_PLATFORMS(), true);
    return ret;
  }

  public static OperatingSystemPlatform WINDOWS()
  {
    OperatingSystemPlatform ret = new OperatingSystemPlatform(CSharpcommonPINVOKE.OperatingSystemPlatform_WINDOWS(), true);
    return ret;
  }

  public static OperatingSystemPlatform LINUX()
  {
    OperatingSystemPlatform ret = new OperatingSystemPlatform(CSharpcommonPINVOKE.OperatingSystemPlatform_LINUX(), true);
    return ret;
  }

  public static OperatingSystemPlatform OTHER_PLATFORM()
  {
    OperatingSystemPlatform ret = new OperatingSystemPlatform(CSharpcommonPINVOKE.OperatingSystemPlatform_OTHER_PLATFORM(), true);
    return ret;
  }

  /// <summary>
  /// Wraps a native default-constructed platform and owns it.
  /// </summary>
  public OperatingSystemPlatform() : this(CSharpcommonPINVOKE.new_OperatingSystemPlatform__SWIG_1(), true) {
  }

  public SWIGTYPE_p_Uint64 bitFieldValue()
  {
    SWIGTYPE_p_Uint64 ret = new SWIGTYPE_p_Uint64(CSharpcommonPINVOKE.OperatingSystemPlatform_bitFieldValue(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returned without ownership, so it is never deleted from here; a zero pointer gives null.
  /// </summary>
  public static SWIGTYPE_p_Serializable createObject()
  {
    IntPtr cPtr = CSharpcommonPINVOKE.OperatingSystemPlatform_createObject();
    SWIGTYPE_p_Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Serializable(cPtr, false);
    return ret;
  }

  public static string className()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemPlatform_className(), true).ToString();
    return ret;
  }

  public virtual string vClassName()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemPlatform_vClassName(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Implicit numbering: ALL_PLATFORMS_VAL 0, WINDOWS_VAL 1, LINUX_VAL 2, OTHER_PLATFORM_VAL 3, MAX
  /// 4. Reordering changes the ints sent to native code.
  /// </summary>
  public enum OperatingSystemPlatform_ENUM {
    ALL_PLATFORMS_VAL,
    WINDOWS_VAL,
    LINUX_VAL,
    OTHER_PLATFORM_VAL,
    OperatingSystemPlatform_MAX,
    /// <summary>
    /// UNDEFINED aliases MAX (4), so the two are equal once cast.
    /// </summary>
    OperatingSystemPlatform_UNDEFINED = OperatingSystemPlatform_MAX
  }

}

}
