/*
 * Wraps a native mutable string that ResourceBundle.getString overloads write into as an output
 * argument. The caller creates one, passes it in, and reads it back with toString. Ownership and
 * release follow the same flag-and-Dispose scheme as the other wrappers, and getNativePtr and
 * getNew convert between the wrapper and a raw pointer.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class MeldanixStringReference : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeldanixStringReference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MeldanixStringReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeldanixStringReference() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_MeldanixStringReference(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns the raw pointer, or zero for null. ResourceBundle passes this pointer directly to
  /// native code.
  /// </summary>
  public static IntPtr getNativePtr(MeldanixStringReference obj)
  {
    return getCPtr(obj).Handle;
  }

  /// <summary>
  /// The wrapper is non-owning, so disposing it never deletes the object at obj.
  /// </summary>
  public static MeldanixStringReference getNew(IntPtr obj)
  {
    return new MeldanixStringReference(obj, false);
  }

  public MeldanixStringReference() : this(CSharpcommonPINVOKE.new_MeldanixStringReference__SWIG_0(), true) {
  }

  /// <summary>
  /// The original is passed as a raw pointer, so a null original sends zero. The new wrapper owns
  /// the object the native constructor returns.
  /// </summary>
  public MeldanixStringReference(MeldanixStringReference original) : this(CSharpcommonPINVOKE.new_MeldanixStringReference__SWIG_1((IntPtr)MeldanixStringReference.getNativePtr(original)), true) {
  }

  public void setString(string value) {
    CSharpcommonPINVOKE.MeldanixStringReference_setString(swigCPtr, value);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public string toString() {
    // The native call returns a new owned string, which is copied out through
    // MeldanixStringHelper.
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.MeldanixStringReference_toString(swigCPtr), true).ToString();
    return ret;
  }

  public MeldanixStringReference getStringReference() {
    MeldanixStringReference ret = null;
    return ret;
  }

}

}
