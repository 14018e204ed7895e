/*
 * Wraps a native operating-system major-version object behind a managed class, with every query,
 * comparison and factory forwarded through CSharpcommonPINVOKE. Each instance holds a native
 * pointer and a flag saying whether this wrapper must delete it; Dispose and the finalizer share
 * that state, so the native object is released at most once. Static accessors such as WIN_7 or
 * getConstantByIndex each build a new owning wrapper. The nested enum converts to and from the
 * native side as a plain int through the constructor and enumValue.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class OperatingSystemMajorVersion : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper in a HandleRef, which keeps the wrapper reachable
  /// until a P/Invoke call using it returns; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object. Dispose clears it
  /// before deleting, so repeated Dispose calls delete nothing further.
  /// </summary>
  protected bool swigCMemOwn;
  internal OperatingSystemMajorVersion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so comparisons against null reach the native side as a
  /// null pointer instead of throwing in C#.
  /// </summary>
  internal static HandleRef getCPtr(OperatingSystemMajorVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers never disposed explicitly; it goes through the same ownership
  /// check as Dispose.
  /// </summary>
  ~OperatingSystemMajorVersion() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps two threads from both seeing ownership set and deleting the same native object.
  /// Non-owning wrappers only drop their pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_OperatingSystemMajorVersion(swigCPtr);
      }
      // The handle is cleared even when not owned, so any later call on this instance passes a
      // null pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // After explicit disposal the finalizer has nothing left to do, so it is suppressed.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The enum is passed as its integer value: WIN_7_VAL sends 11 and ALL_MAJORS_VAL sends 0. The
  /// new native object is owned by this wrapper.
  /// </summary>
  public OperatingSystemMajorVersion(OperatingSystemMajorVersion.OperatingSystemMajorVersion_ENUM enum_val) : this(CSharpcommonPINVOKE.new_OperatingSystemMajorVersion__SWIG_0((int)enum_val), true) {
  }

  /// <summary>
  /// The native int is cast straight back to the enum with no range check, so a value outside the
  /// declared members still comes back as an enum value.
  /// </summary>
  public OperatingSystemMajorVersion.OperatingSystemMajorVersion_ENUM enumValue() {
    OperatingSystemMajorVersion.OperatingSystemMajorVersion_ENUM ret = (OperatingSystemMajorVersion.OperatingSystemMajorVersion_ENUM)CSharpcommonPINVOKE.OperatingSystemMajorVersion_enumValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Equality is decided natively, not by reference; a null rhs reaches native code as a null
  /// pointer. Any exception raised natively is rethrown here.
  /// </summary>
  public bool operatorEquals(OperatingSystemMajorVersion rhs) {
    bool ret = CSharpcommonPINVOKE.OperatingSystemMajorVersion_operatorEquals(swigCPtr, OperatingSystemMajorVersion.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(OperatingSystemMajorVersion rhs) {
    bool ret = CSharpcommonPINVOKE.OperatingSystemMajorVersion_operatorNotEquals(swigCPtr, OperatingSystemMajorVersion.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Paired with getConstantByIndex, this lets callers enumerate the constants with indexes 0
  /// through count minus 1.
  /// </summary>
  public static uint constantCount()
  {
    uint ret = CSharpcommonPINVOKE.OperatingSystemMajorVersion_constantCount();
    return ret;
  }

  /// <summary>
  /// Each call returns a new wrapper that owns its native object, so callers should dispose what
  /// they take.
  /// </summary>
  public static OperatingSystemMajorVersion getConstantByIndex(uint index)
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_getConstantByIndex(index), true);
    return ret;
  }

  /// <summary>
  /// The native string comes back wrapped in MeldanixStringHelper with ownership true and is
  /// converted to a managed string.
  /// </summary>
  public string toString()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemMajorVersion_toString(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// The string is looked up natively. A failed lookup surfaces as a pending exception, which is
  /// thrown after the wrapper has been built.
  /// </summary>
  public static OperatingSystemMajorVersion getConstantByString(string value)
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_getConstantByString(value), true);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OperatingSystemPlatform platform()
  {
    OperatingSystemPlatform ret = new OperatingSystemPlatform(CSharpcommonPINVOKE.OperatingSystemMajorVersion_platform(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The result is a wrapper object constructed with ownership true, not a managed integer.
  /// </summary>
  public SWIGTYPE_p_Uint64 value()
  {
    SWIGTYPE_p_Uint64 ret = new SWIGTYPE_p_Uint64(CSharpcommonPINVOKE.OperatingSystemMajorVersion_value(swigCPtr), true);
    return ret;
  }

  public string stringValue()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemMajorVersion_stringValue(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Like the other named accessors, this returns a fresh owning wrapper on every call. Two results
  /// are therefore different C# references, so compare them with operatorEquals rather than ==.
  /// </summary>
  public static OperatingSystemMajorVersion ALL_MAJORS()
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_ALL_MAJORS(), true);
    return ret;
  }

  public static OperatingSystemMajorVersion WIN_2000()
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_WIN_2000(), true);
    return ret;
  }

  public static OperatingSystemMajorVersion WIN_XP()
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_WIN_XP(), true);
    return ret;
  }

  public static OperatingSystemMajorVersion WIN_SERVER_2003()
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_WIN_SERVER_2003(), true);
    return ret;
  }

  public static OperatingSystemMajorVersion WIN_SERVER_2003_R2()
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_WIN_SERVER_2003_R2(), true);
    return ret;
  }

  public static OperatingSystemMajorVersion WIN_SERVER_2008()
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_WIN_SERVER_2008(), true);
    return ret;
  }

  public static OperatingSystemMajorVersion WIN_VISTA()
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_WIN_VISTA(), true);
    return ret;
  }

  public static OperatingSystemMajorVersion WIN_OTHER_MAJOR()
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_WIN_OTHER_MAJOR(), true);
    return ret;
  }

  public static OperatingSystemMajorVersion LIN_2_4()
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_LIN_2_4(), true);
    return ret;
  }

  public static OperatingSystemMajorVersion LIN_2_6()
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_LIN_2_6(), true);
    return ret;
  }

  public static OperatingSystemMajorVersion LIN_OTHER_KERNEL()
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_LIN_OTHER_KERNEL(), true);
    return ret;
  }

  public static OperatingSystemMajorVersion WIN_7()
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_WIN_7(), true);
    return ret;
  }

  public static OperatingSystemMajorVersion WIN_SERVER_2008_R2()
  {
    OperatingSystemMajorVersion ret = new OperatingSystemMajorVersion(CSharpcommonPINVOKE.OperatingSystemMajorVersion_WIN_SERVER_2008_R2(), true);
    return ret;
  }

  /// <summary>
  /// Default construction leaves the value to the native default and takes ownership of the result.
  /// </summary>
  public OperatingSystemMajorVersion() : this(CSharpcommonPINVOKE.new_OperatingSystemMajorVersion__SWIG_1(), true) {
  }

  /// <summary>
  /// Returned as an owning wrapper object, like value().
  /// </summary>
  public SWIGTYPE_p_Uint64 bitFieldValue()
  {
    SWIGTYPE_p_Uint64 ret = new SWIGTYPE_p_Uint64(CSharpcommonPINVOKE.OperatingSystemMajorVersion_bitFieldValue(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership false, so disposing it never deletes the native object. A
  /// zero pointer yields null.
  /// </summary>
  public static SWIGTYPE_p_Serializable createObject()
  {
    IntPtr cPtr = CSharpcommonPINVOKE.OperatingSystemMajorVersion_createObject();
    SWIGTYPE_p_Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Serializable(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static query answered without an instance. vClassName asks the instance itself through its
  /// pointer.
  /// </summary>
  public static string className()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemMajorVersion_className(), true).ToString();
    return ret;
  }

  public virtual string vClassName()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemMajorVersion_vClassName(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// The members are numbered implicitly from 0: ALL_MAJORS_VAL 0, WIN_VISTA_VAL 6, WIN_7_VAL 11,
  /// WIN_SERVER_2008_R2_VAL 12 and OperatingSystemMajorVersion_MAX 13. Because the constructor
  /// sends the raw int, reordering or inserting members changes the value the native side receives.
  /// </summary>
  public enum OperatingSystemMajorVersion_ENUM {
    ALL_MAJORS_VAL,
    WIN_2000_VAL,
    WIN_XP_VAL,
    WIN_SERVER_2003_VAL,
    WIN_SERVER_2003_R2_VAL,
    WIN_SERVER_2008_VAL,
    WIN_VISTA_VAL,
    WIN_OTHER_MAJOR_VAL,
    LIN_2_4_VAL,
    LIN_2_6_VAL,
    LIN_OTHER_KERNEL_VAL,
    WIN_7_VAL,
    WIN_SERVER_2008_R2_VAL,
    OperatingSystemMajorVersion_MAX,
    /// <summary>
    /// UNDEFINED is an alias of MAX (13), so the two compare equal and cannot be told apart after a
    /// cast.
    /// </summary>
    OperatingSystemMajorVersion_UNDEFINED = OperatingSystemMajorVersion_MAX
  }

}

}
