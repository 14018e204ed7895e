/*
 * Wraps a native operating-system minor-version object whose value is built from a platform and an
 * integer. The class has no enum, unlike the platform and major-version wrappers. It uses the same
 * ownership scheme: a HandleRef pointer plus an owns-memory flag, released once by Dispose or the
 * finalizer. The prefix strings and ALL_MINORS_VAL are read from native code.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class OperatingSystemMinorVersion : IDisposable {
  /// <summary>
  /// Native pointer kept in a HandleRef tied to this wrapper; it is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native object, and cleared before the delete so it
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  internal OperatingSystemMinorVersion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero handle rather than a C# exception.
  /// </summary>
  internal static HandleRef getCPtr(OperatingSystemMinorVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OperatingSystemMinorVersion() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serializes Dispose on one instance. The handle is cleared and finalization suppressed
    // whether or not the object was owned.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_OperatingSystemMinorVersion(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each call converts a freshly returned native string wrapper into a managed string.
  /// </summary>
  public static string WINDOWS_MINOR_PREFIX()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemMinorVersion_WINDOWS_MINOR_PREFIX(), true).ToString();
    return ret;
  }

  public static string LINUX_MINOR_PREFIX()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemMinorVersion_LINUX_MINOR_PREFIX(), true).ToString();
    return ret;
  }

  /// <summary>
  /// A new owning wrapper is created on every call, so results must be compared with
  /// operatorEquals.
  /// </summary>
  public static OperatingSystemMinorVersion ALL_MINORS()
  {
    OperatingSystemMinorVersion ret = new OperatingSystemMinorVersion(CSharpcommonPINVOKE.OperatingSystemMinorVersion_ALL_MINORS(), true);
    return ret;
  }

  public OperatingSystemMinorVersion() : this(CSharpcommonPINVOKE.new_OperatingSystemMinorVersion__SWIG_0(), true) {
  }

  /// <summary>
  /// A null platform is sent as a null pointer. A pending native exception is thrown only after the
  /// chained constructor has already stored the new pointer with ownership true.
  /// </summary>
  public OperatingSystemMinorVersion(OperatingSystemPlatform platform, int value) : this(CSharpcommonPINVOKE.new_OperatingSystemMinorVersion__SWIG_1(OperatingSystemPlatform.getCPtr(platform), value), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper object rather than a managed int.
  /// </summary>
  public SWIGTYPE_p_Sint32 value()
  {
    SWIGTYPE_p_Sint32 ret = new SWIGTYPE_p_Sint32(CSharpcommonPINVOKE.OperatingSystemMinorVersion_value(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint32 bitFieldValue()
  {
    SWIGTYPE_p_Uint32 ret = new SWIGTYPE_p_Uint32(CSharpcommonPINVOKE.OperatingSystemMinorVersion_bitFieldValue(swigCPtr), true);
    return ret;
  }

  public string toString()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemMinorVersion_toString(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Equality is computed natively; native exceptions are rethrown here.
  /// </summary>
  public bool operatorEquals(OperatingSystemMinorVersion rhs) {
    bool ret = CSharpcommonPINVOKE.OperatingSystemMinorVersion_operatorEquals(swigCPtr, OperatingSystemMinorVersion.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(OperatingSystemMinorVersion rhs) {
    bool ret = CSharpcommonPINVOKE.OperatingSystemMinorVersion_operatorNotEquals(swigCPtr, OperatingSystemMinorVersion.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped without ownership; a zero pointer yields null.
  /// </summary>
  public static SWIGTYPE_p_Serializable createObject()
  {
    IntPtr cPtr = CSharpcommonPINVOKE.OperatingSystemMinorVersion_createObject();
    SWIGTYPE_p_Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Serializable(cPtr, false);
    return ret;
  }

  public static string className()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemMinorVersion_className(), true).ToString();
    return ret;
  }

  public virtual string vClassName()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemMinorVersion_vClassName(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Read once from native code, when this class is first initialized.
  /// </summary>
  public readonly static int ALL_MINORS_VAL = CSharpcommonPINVOKE.OperatingSystemMinorVersion_ALL_MINORS_VAL_get();
}

}
