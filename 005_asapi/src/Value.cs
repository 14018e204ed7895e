/*
 * Value holds a pointer to a native value object and forwards each constructor, conversion,
 * indexed lookup and comparison to a matching asapicsharpPINVOKE entry point. After each native
 * call the member checks asapicsharpPINVOKE.SWIGPendingException and rethrows anything the native
 * side left pending, so a native error surfaces as a managed exception straight after the call.
 * Every member shares the swigCPtr and swigCMemOwn pair, and these decide whether Dispose or the
 * finalizer hands the pointer to delete_Value. The public constructors all build owning wrappers,
 * and the copy constructor owns whatever new_Value__SWIG_11 returns rather than reusing the other
 * Value's handle.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class Value : IDisposable {
  /// <summary>
  /// The HandleRef carries this object as its wrapper, so the Value stays reachable until each
  /// native call that receives it returns. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. Dispose clears it
  /// before calling delete_Value.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer, and cMemoryOwn decides whether Dispose will later delete it. Every
  /// public constructor below passes true.
  /// </summary>
  internal Value(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Value obj) {
    // A null Value reaches native code as a zero pointer, for example when operatorEquals or the
    // copy constructor is given null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For wrappers that were never disposed, the finalizer runs the same Dispose logic.
  /// </summary>
  ~Value() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance stops two concurrent Dispose calls from both seeing an owned,
    // nonzero pointer.
    lock(this) {
      // Deletion needs a nonzero and owned pointer. An owned wrapper deletes on its first Dispose,
      // and a second Dispose finds a zero handle and skips the call.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_Value(swigCPtr);
      }
      // The handle is zeroed even for a non-owning wrapper, so any later member call on a disposed
      // Value passes a zero pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Once disposed there is nothing left for the finalizer to do, so it is suppressed.
      GC.SuppressFinalize(this);
    }
  }

  public Value() : this(asapicsharpPINVOKE.new_Value__SWIG_0(), true) {
    // Every member repeats this check after its native call, turning an error recorded natively
    // into a thrown managed exception.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Value(SWIGTYPE_p_meldanix__ValueImp value) : this(asapicsharpPINVOKE.new_Value__SWIG_1(SWIGTYPE_p_meldanix__ValueImp.getCPtr(value)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Value(int value) : this(asapicsharpPINVOKE.new_Value__SWIG_2(value), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Value(uint value) : this(asapicsharpPINVOKE.new_Value__SWIG_3(value), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Value(SWIGTYPE_p_meldanix__Uint64 value) : this(asapicsharpPINVOKE.new_Value__SWIG_4(SWIGTYPE_p_meldanix__Uint64.getCPtr(value)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Value(double value) : this(asapicsharpPINVOKE.new_Value__SWIG_5(value), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Value(bool value) : this(asapicsharpPINVOKE.new_Value__SWIG_6(value), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Value(string value) : this(asapicsharpPINVOKE.new_Value__SWIG_7(value), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The element count travels separately from the pointer, so the caller must make size match the
  /// array being wrapped.
  /// </summary>
  public Value(SWIGTYPE_p_p_char value, int size) : this(asapicsharpPINVOKE.new_Value__SWIG_8(SWIGTYPE_p_p_char.getCPtr(value), size), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Value(SWIGTYPE_p_unsigned_int value, int size) : this(asapicsharpPINVOKE.new_Value__SWIG_9(SWIGTYPE_p_unsigned_int.getCPtr(value), size), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int toInt32() {
    int ret = asapicsharpPINVOKE.Value_toInt32(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint toUint32() {
    uint ret = asapicsharpPINVOKE.Value_toUint32(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_meldanix__Uint64 toUint64() {
    // The returned wrapper is built with ownership true, so disposing it is the caller's job and
    // is independent of this Value.
    SWIGTYPE_p_meldanix__Uint64 ret = new SWIGTYPE_p_meldanix__Uint64(asapicsharpPINVOKE.Value_toUint64(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double toDouble() {
    double ret = asapicsharpPINVOKE.Value_toDouble(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool toBool() {
    bool ret = asapicsharpPINVOKE.Value_toBool(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    // The native string result passes through meldanix.MeldanixStringHelper and becomes a managed
    // string before the pending-exception check runs.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Value_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the bound for stringAtIndex: with a count of 3, the indices in range are 0, 1 and 2.
  /// </summary>
  public uint stringCount() {
    uint ret = asapicsharpPINVOKE.Value_stringCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringAtIndex(uint index) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Value_stringAtIndex(swigCPtr, index), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint uint32Count() {
    uint ret = asapicsharpPINVOKE.Value_uint32Count(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index goes to native code unchanged, and native code alone decides what happens at or past
  /// uint32Count.
  /// </summary>
  public uint uint32AtIndex(uint index) {
    uint ret = asapicsharpPINVOKE.Value_uint32AtIndex(swigCPtr, index);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The comparison runs natively on the two pointers, and a null rhs is sent as a zero pointer by
  /// getCPtr.
  /// </summary>
  public bool operatorNotEquals(Value rhs) {
    bool ret = asapicsharpPINVOKE.Value_operatorNotEquals(swigCPtr, Value.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorEquals(Value rhs) {
    bool ret = asapicsharpPINVOKE.Value_operatorEquals(swigCPtr, Value.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Value(SWIGTYPE_p_meldanix__ArrayTpcd__String_t value) : this(asapicsharpPINVOKE.new_Value__SWIG_10(SWIGTYPE_p_meldanix__ArrayTpcd__String_t.getCPtr(value)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper around the native array result, which the caller disposes.
  /// </summary>
  public SWIGTYPE_p_meldanix__ArrayTpcd__String_t toMELDANIXStringArray() {
    SWIGTYPE_p_meldanix__ArrayTpcd__String_t ret = new SWIGTYPE_p_meldanix__ArrayTpcd__String_t(asapicsharpPINVOKE.Value_toMELDANIXStringArray(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native object comes from other's pointer and is owned here, so disposing either Value
  /// leaves the other's managed handle untouched.
  /// </summary>
  public Value(Value other) : this(asapicsharpPINVOKE.new_Value__SWIG_11(Value.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
