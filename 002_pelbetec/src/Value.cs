/*
 * Wraps one native Value, built by typed constructors from int, uint, 64-bit, double, bool, string
 * or array inputs. It is read back through to* methods, count and index pairs, and equality calls.
 * Each public constructor owns the new native object and deletes it on Dispose or finalization.
 * Some calls check SWIGPendingException afterwards and rethrow the native failure as a managed
 * exception.
 */
using System;
using System.Runtime.InteropServices;

namespace pelbetec {

public class Value : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Dispose deletes the native object only when this is true. The internal constructor lets
  /// callers wrap a pointer without owning it.
  /// </summary>
  protected bool swigCMemOwn;

  internal Value(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Value obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Value() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared first, so a second Dispose or the finalizer skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_Value(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public Value() : this(sisapicsharpPINVOKE.new_Value__SWIG_0(), true) {
  }

  public Value(SWIGTYPE_p_meldanix__ValueImp value) : this(sisapicsharpPINVOKE.new_Value__SWIG_1(SWIGTYPE_p_meldanix__ValueImp.getCPtr(value)), true) {
    // A native failure is recorded as a pending exception and thrown here, once the base
    // constructor call has returned.
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Value(int value) : this(sisapicsharpPINVOKE.new_Value__SWIG_2(value), true) {
  }

  public Value(uint value) : this(sisapicsharpPINVOKE.new_Value__SWIG_3(value), true) {
  }

  public Value(SWIGTYPE_p_meldanix__Uint64 value) : this(sisapicsharpPINVOKE.new_Value__SWIG_4(SWIGTYPE_p_meldanix__Uint64.getCPtr(value)), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Value(double value) : this(sisapicsharpPINVOKE.new_Value__SWIG_5(value), true) {
  }

  public Value(bool value) : this(sisapicsharpPINVOKE.new_Value__SWIG_6(value), true) {
  }

  public Value(string value) : this(sisapicsharpPINVOKE.new_Value__SWIG_7(value), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side receives the pointer plus size unchanged.
  /// </summary>
  public Value(SWIGTYPE_p_p_char value, int size) : this(sisapicsharpPINVOKE.new_Value__SWIG_8(SWIGTYPE_p_p_char.getCPtr(value), size), true) {
  }

  public Value(SWIGTYPE_p_unsigned_int value, int size) : this(sisapicsharpPINVOKE.new_Value__SWIG_9(SWIGTYPE_p_unsigned_int.getCPtr(value), size), true) {
  }

  public int toInt32() {
    int ret = sisapicsharpPINVOKE.Value_toInt32(swigCPtr);
    return ret;
  }

  public uint toUint32() {
    uint ret = sisapicsharpPINVOKE.Value_toUint32(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_meldanix__Uint64 toUint64() {
    // The returned Uint64 wrapper keeps only the pointer; the second argument is not stored.
    SWIGTYPE_p_meldanix__Uint64 ret = new SWIGTYPE_p_meldanix__Uint64(sisapicsharpPINVOKE.Value_toUint64(swigCPtr), true);
    return ret;
  }

  public double toDouble() {
    double ret = sisapicsharpPINVOKE.Value_toDouble(swigCPtr);
    return ret;
  }

  public bool toBool() {
    bool ret = sisapicsharpPINVOKE.Value_toBool(swigCPtr);
    return ret;
  }

  public string toString() {
    // The native string is wrapped with ownership, released by the helper, and copied into a
    // managed string.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Value_toString(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Used with stringAtIndex to walk the string entries by index.
  /// </summary>
  public uint stringCount() {
    uint ret = sisapicsharpPINVOKE.Value_stringCount(swigCPtr);
    return ret;
  }

  public string stringAtIndex(uint index) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Value_stringAtIndex(swigCPtr, index), true).ToString();
    return ret;
  }

  /// <summary>
  /// Used with uint32AtIndex to walk the unsigned entries by index.
  /// </summary>
  public uint uint32Count() {
    uint ret = sisapicsharpPINVOKE.Value_uint32Count(swigCPtr);
    return ret;
  }

  public uint uint32AtIndex(uint index) {
    uint ret = sisapicsharpPINVOKE.Value_uint32AtIndex(swigCPtr, index);
    return ret;
  }

  public bool operatorNotEquals(Value rhs) {
    // A null rhs is passed as a zero handle. Any native error is rethrown before the result is
    // returned.
    bool ret = sisapicsharpPINVOKE.Value_operatorNotEquals(swigCPtr, Value.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorEquals(Value rhs) {
    // Null handling and rethrow work as in operatorNotEquals.
    bool ret = sisapicsharpPINVOKE.Value_operatorEquals(swigCPtr, Value.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Value(SWIGTYPE_p_meldanix__ArrayTpcd__String_t value) : this(sisapicsharpPINVOKE.new_Value__SWIG_10(SWIGTYPE_p_meldanix__ArrayTpcd__String_t.getCPtr(value)), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_meldanix__ArrayTpcd__String_t toMELDANIXStringArray() {
    // The returned wrapper does not free the array pointer.
    SWIGTYPE_p_meldanix__ArrayTpcd__String_t ret = new SWIGTYPE_p_meldanix__ArrayTpcd__String_t(sisapicsharpPINVOKE.Value_toMELDANIXStringArray(swigCPtr), true);
    return ret;
  }
}

}
