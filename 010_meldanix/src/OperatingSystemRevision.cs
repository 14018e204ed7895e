/*
 * Wraps a native operating-system revision number, constructible from an int or by default. Like
 * the other version wrappers, it holds a native pointer plus an ownership flag that Dispose and
 * the finalizer consult, so the native object is deleted at most once. Comparisons, string forms
 * and the ALL_REVISIONS constants come from native code.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class OperatingSystemRevision : IDisposable {
  /// <summary>
  /// Native pointer in a HandleRef bound to this wrapper; zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper deletes the native object. It is cleared before deleting so the delete
  /// runs once.
  /// </summary>
  protected bool swigCMemOwn;
  internal OperatingSystemRevision(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle for the native side.
  /// </summary>
  internal static HandleRef getCPtr(OperatingSystemRevision obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OperatingSystemRevision() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locked so concurrent Dispose calls cannot both delete. The pointer is cleared and
    // finalization suppressed in every case.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_OperatingSystemRevision(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns a new owning wrapper on each call; compare results with operatorEquals.
  /// </summary>
  public static OperatingSystemRevision ALL_REVISIONS()
  {
    OperatingSystemRevision ret = new OperatingSystemRevision(CSharpcommonPINVOKE.OperatingSystemRevision_ALL_REVISIONS(), true);
    return ret;
  }

  public OperatingSystemRevision() : this(CSharpcommonPINVOKE.new_OperatingSystemRevision__SWIG_0(), true) {
  }

  /// <summary>
  /// The int is passed directly to native construction. No pending-exception check follows, unlike
  /// the comparison methods.
  /// </summary>
  public OperatingSystemRevision(int value) : this(CSharpcommonPINVOKE.new_OperatingSystemRevision__SWIG_1(value), true) {
  }

  /// <summary>
  /// The value comes back as an owning wrapper object, not a managed int.
  /// </summary>
  public SWIGTYPE_p_Sint32 value()
  {
    SWIGTYPE_p_Sint32 ret = new SWIGTYPE_p_Sint32(CSharpcommonPINVOKE.OperatingSystemRevision_value(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint32 bitFieldValue()
  {
    SWIGTYPE_p_Uint32 ret = new SWIGTYPE_p_Uint32(CSharpcommonPINVOKE.OperatingSystemRevision_bitFieldValue(swigCPtr), true);
    return ret;
  }

  public string toString()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemRevision_toString(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Value equality is computed natively, with native exceptions rethrown here.
  /// </summary>
  public bool operatorEquals(OperatingSystemRevision rhs) {
    bool ret = CSharpcommonPINVOKE.OperatingSystemRevision_operatorEquals(swigCPtr, OperatingSystemRevision.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(OperatingSystemRevision rhs) {
    bool ret = CSharpcommonPINVOKE.OperatingSystemRevision_operatorNotEquals(swigCPtr, OperatingSystemRevision.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A non-owning wrapper, or null for a zero pointer.
  /// </summary>
  public static SWIGTYPE_p_Serializable createObject()
  {
    IntPtr cPtr = CSharpcommonPINVOKE.OperatingSystemRevision_createObject();
    SWIGTYPE_p_Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Serializable(cPtr, false);
    return ret;
  }

  public static string className()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemRevision_className(), true).ToString();
    return ret;
  }

  public virtual string vClassName()
  {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.OperatingSystemRevision_vClassName(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Fetched once from native code when the class is initialized.
  /// </summary>
  public readonly static int ALL_REVISIONS_VAL = CSharpcommonPINVOKE.OperatingSystemRevision_ALL_REVISIONS_VAL_get();
}

}
