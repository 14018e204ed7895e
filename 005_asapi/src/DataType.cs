/*
 * Wraps a native data-type value drawn from the fixed set of constants listed in DataType_ENUM.
 * Values come from the enum constructor, static per-constant factories, lookup by index or by
 * string, or copying. Each of these returns a wrapper that owns its native object. Comparison and
 * conversion to enum and string run in native code, and each call rethrows any exception native
 * code left pending. The base class holds the pointer converted by DataTypeUpcast while this class
 * keeps the original. Dispose frees this class's object before calling the base Dispose.
 */
#pragma warning disable 1591

namespace asapi {
using System;
using System.Runtime.InteropServices;
using meldanix;

public class DataType : ApiWrapper {
  /// <summary>
  /// Unconverted pointer used for every DataType-specific native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// ApiWrapper receives the converted pointer and the ownership flag; this class keeps the pointer
  /// as native code returned it.
  /// </summary>
  internal DataType(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.DataTypeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Hides ApiWrapper's getCPtr; a null DataType maps to a zero handle.
  /// </summary>
  internal static new HandleRef getCPtr(DataType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataType() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The ownership flag inherited from ApiWrapper is cleared before the delete, and the handle
      // is zeroed after, so a repeat call deletes nothing.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DataType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Members without an explicit value are numbered from 0 in order: UINT32_VAL is 0,
  /// LOCALIZEDSTRINGARRAY_VAL is 14 and DataType_MAX is 15. DataType_UNDEFINED is set to 15
  /// explicitly, so the two share one value. Adding a member before DataType_MAX shifts
  /// DataType_MAX but not DataType_UNDEFINED.
  /// </summary>
  public enum DataType_ENUM {
    UINT32_VAL, 
    INT32_VAL, 
    UINT64_VAL, 
    DOUBLE_VAL, 
    STRING_VAL, 
    BOOLEAN_VAL, 
    PERCENT_VAL, 
    STRINGARRAY_VAL, 
    UINT32ARRAY_VAL, 
    INT32ARRAY_VAL, 
    DISCRETEMEASUREMENT_VAL, 
    DISCRETEMEASUREMENTARRAY_VAL, 
    NONDISCRETEMEASUREMENT_VAL, 
    LOCALIZEDSTRING_VAL, 
    LOCALIZEDSTRINGARRAY_VAL, 
    DataType_MAX, 
    DataType_UNDEFINED = 15
  }

  /// <summary>
  /// The enum goes to native code as its integer, e.g. DOUBLE_VAL as 3.
  /// </summary>
  public DataType(DataType.DataType_ENUM enum_val) : this(asapicsharpPINVOKE.new_DataType__SWIG_0((int)enum_val), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataType.DataType_ENUM enumValue() {
    // The native integer is cast back to the enum; a result of 15 matches both DataType_MAX and
    // DataType_UNDEFINED.
    DataType.DataType_ENUM ret = (DataType.DataType_ENUM)asapicsharpPINVOKE.DataType_enumValue(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorEquals(DataType rhs) {
    // Equality is decided in native code, not by reference; a null rhs is passed as a zero handle.
    bool ret = asapicsharpPINVOKE.DataType_operatorEquals(swigCPtr, DataType.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(DataType rhs) {
    // A separate native call, not a negation of operatorEquals.
    bool ret = asapicsharpPINVOKE.DataType_operatorNotEquals(swigCPtr, DataType.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    // Static, so it needs no instance and passes no pointer.
    uint ret = asapicsharpPINVOKE.DataType_constantCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType getConstantByIndex(uint index) {
    // The returned wrapper owns its native object, so disposing it frees that object.
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_getConstantByIndex(index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    // The native string is wrapped with ownership true and copied into a .NET string; stringValue
    // follows the same path through its own native call.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DataType_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType getConstantByString(string value) {
    // Looks up a constant from a string; the result is owned like every other factory result here.
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_getConstantByString(value), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DataType_stringValue(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each factory below calls its own native function and returns a new owned wrapper. Two calls
  /// give two distinct wrappers, so comparing them needs operatorEquals; == on this class compares
  /// references.
  /// </summary>
  public static DataType UINT32() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_UINT32(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType INT32() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_INT32(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType UINT64() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_UINT64(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType DOUBLE() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_DOUBLE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType STRING() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_STRING(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType BOOLEAN() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_BOOLEAN(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType PERCENT() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_PERCENT(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType STRINGARRAY() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_STRINGARRAY(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType UINT32ARRAY() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_UINT32ARRAY(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType INT32ARRAY() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_INT32ARRAY(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType DISCRETEMEASUREMENT() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_DISCRETEMEASUREMENT(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType DISCRETEMEASUREMENTARRAY() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_DISCRETEMEASUREMENTARRAY(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType NONDISCRETEMEASUREMENT() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_NONDISCRETEMEASUREMENT(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType LOCALIZEDSTRING() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_LOCALIZEDSTRING(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataType LOCALIZEDSTRINGARRAY() {
    DataType ret = new DataType(asapicsharpPINVOKE.DataType_LOCALIZEDSTRINGARRAY(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: native code copies other, and this wrapper owns the copy; a null other is
  /// passed as a zero handle.
  /// </summary>
  public DataType(DataType other) : this(asapicsharpPINVOKE.new_DataType__SWIG_1(DataType.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

} // end namespace asapi
