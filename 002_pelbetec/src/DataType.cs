/*
 * Wraps a native data-type constant as an ApiWrapper subclass. It offers the same create, compare,
 * name and lookup operations as the alert-type wrapper. The pointer is held twice: the base keeps
 * an upcast copy, and this class keeps the original for its own native calls. Both share the
 * base's ownership flag. Dispose deletes through the derived entry point first, then lets the base
 * clear its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace pelbetec {
public class DataType : ApiWrapper {
  /// <summary>
  /// Hides the base field of the same name. This copy is the original pointer that every DataType_
  /// native call receives.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by DataTypeUpcast for base-class native calls, while the
  /// original pointer is stored on the next line.
  /// </summary>
  internal DataType(IntPtr cPtr, bool cMemoryOwn) : base(sisapicsharpPINVOKE.DataTypeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataType() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // For an owned instance, the flag goes false and delete_DataType frees the object.
      // base.Dispose then sees the shared flag false and only zeros its handle, so the object is
      // deleted once.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_DataType(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// As with alert types, the enum position is sent, e.g. DOUBLE_VAL as 3.
  /// </summary>
  public DataType(DataType.DataType_ENUM enum_val) : this(sisapicsharpPINVOKE.new_DataType((int)enum_val), true) {
  }

  public DataType.DataType_ENUM enumValue() {
    // The unchecked cast returns any native integer as is, even one past DataType_MAX.
    DataType.DataType_ENUM ret = (DataType.DataType_ENUM)sisapicsharpPINVOKE.DataType_enumValue(swigCPtr);
    return ret;
  }

  public bool operatorEquals(DataType rhs) {
    // A null rhs reaches the native comparison as a zero pointer; a recorded native error is
    // thrown on the next line.
    bool ret = sisapicsharpPINVOKE.DataType_operatorEquals(swigCPtr, DataType.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(DataType rhs) {
    bool ret = sisapicsharpPINVOKE.DataType_operatorNotEquals(swigCPtr, DataType.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    uint ret = sisapicsharpPINVOKE.DataType_constantCount();
    return ret;
  }

  public static DataType getConstantByIndex(uint index) {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_getConstantByIndex(index), true);
    return ret;
  }

  public string toString() {
    // Like stringValue, the native string is handed to the helper with ownership and converted
    // with ToString.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.DataType_toString(swigCPtr), true).ToString();
    return ret;
  }

  public static DataType getConstantByString(string value) {
    // The pending check runs after an owning wrapper has been built from whatever pointer came
    // back.
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_getConstantByString(value), true);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.DataType_stringValue(swigCPtr), true).ToString();
    return ret;
  }

  public static DataType UINT32() {
    // Every factory call yields a separate owned native object, freed by Dispose or the finalizer.
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_UINT32(), true);
    return ret;
  }

  public static DataType INT32() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_INT32(), true);
    return ret;
  }

  public static DataType UINT64() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_UINT64(), true);
    return ret;
  }

  public static DataType DOUBLE() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_DOUBLE(), true);
    return ret;
  }

  public static DataType STRING() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_STRING(), true);
    return ret;
  }

  public static DataType BOOLEAN() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_BOOLEAN(), true);
    return ret;
  }

  public static DataType PERCENT() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_PERCENT(), true);
    return ret;
  }

  public static DataType STRINGARRAY() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_STRINGARRAY(), true);
    return ret;
  }

  public static DataType UINT32ARRAY() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_UINT32ARRAY(), true);
    return ret;
  }

  public static DataType INT32ARRAY() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_INT32ARRAY(), true);
    return ret;
  }

  public static DataType DISCRETEMEASUREMENT() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_DISCRETEMEASUREMENT(), true);
    return ret;
  }

  public static DataType DISCRETEMEASUREMENTARRAY() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_DISCRETEMEASUREMENTARRAY(), true);
    return ret;
  }

  public static DataType NONDISCRETEMEASUREMENT() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_NONDISCRETEMEASUREMENT(), true);
    return ret;
  }

  public static DataType LOCALIZEDSTRING() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_LOCALIZEDSTRING(), true);
    return ret;
  }

  public static DataType LOCALIZEDSTRINGARRAY() {
    DataType ret = new DataType(sisapicsharpPINVOKE.DataType_LOCALIZEDSTRINGARRAY(), true);
    return ret;
  }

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
    /// <summary>
    /// Equals 15, the number of listed values; DataType_UNDEFINED has the same number.
    /// </summary>
    DataType_MAX,
    DataType_UNDEFINED = DataType_MAX
  }

}

}
