/*
 * Wraps a native scriptlet metadata object in a managed subclass of DataStoreMetaData, and every
 * operation goes through datastorecsharpPINVOKE. Each public constructor creates the native object
 * and passes it with ownership set to true to the internal constructor. That constructor gives the
 * base class an upcast pointer and keeps the raw pointer in swigCPtr. The static column helpers
 * query the native side without needing an instance. After Dispose, swigCPtr is zero, and any
 * later call passes a null handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Meldanix.DataStore
{

public class ScriptletMetaData : DataStoreMetaData
{
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ScriptletMetaDataUpcast, while swigCPtr keeps the
  /// unconverted one, so base and derived calls each use their own view of the same native object.
  /// </summary>
  internal ScriptletMetaData(IntPtr cPtr, bool cMemoryOwn) : base(datastorecsharpPINVOKE.ScriptletMetaDataUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScriptletMetaData obj)
  {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // wrapper throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScriptletMetaData()
  {
    Dispose();
  }

  public override void Dispose()
  {
    lock(this)
    {
      // Native deletion happens only while the object is owned and not yet freed; clearing
      // swigCMemOwn first makes a repeated Dispose skip the delete.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn)
      {
        swigCMemOwn = false;
        datastorecsharpPINVOKE.delete_ScriptletMetaData(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ScriptletMetaData() : this(datastorecsharpPINVOKE.new_ScriptletMetaData__SWIG_0(), true) {
  }

  public ScriptletMetaData(ScriptletDataType type, string data, string id, SWIGTYPE_p_meldanix__DateTime lastChangeDateTime, bool compressData) : this(datastorecsharpPINVOKE.new_ScriptletMetaData__SWIG_1(ScriptletDataType.getCPtr(type), data, id, SWIGTYPE_p_meldanix__DateTime.getCPtr(lastChangeDateTime), compressData), true) {
    // Errors raised inside the native constructor are queued in SWIGPendingException; checking
    // right after the call rethrows them as managed exceptions.
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScriptletMetaData(ScriptletDataType type, string data, string id, SWIGTYPE_p_meldanix__DateTime lastChangeDateTime) : this(datastorecsharpPINVOKE.new_ScriptletMetaData__SWIG_2(ScriptletDataType.getCPtr(type), data, id, SWIGTYPE_p_meldanix__DateTime.getCPtr(lastChangeDateTime)), true) {
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScriptletMetaData(ScriptletDataType type, string data, string id) : this(datastorecsharpPINVOKE.new_ScriptletMetaData__SWIG_3(ScriptletDataType.getCPtr(type), data, id), true) {
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScriptletMetaData(ScriptletDataType type, string data) : this(datastorecsharpPINVOKE.new_ScriptletMetaData__SWIG_4(ScriptletDataType.getCPtr(type), data), true) {
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScriptletDataType type() {
    // The result is wrapped with ownership true, so disposing the returned object deletes the
    // native value it holds.
    ScriptletDataType ret = new ScriptletDataType(datastorecsharpPINVOKE.ScriptletMetaData_type(swigCPtr), true);
    return ret;
  }
  
  public void setType(ScriptletDataType type) {
    datastorecsharpPINVOKE.ScriptletMetaData_setType(swigCPtr, ScriptletDataType.getCPtr(type));
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides the base static method, so a call made through DataStoreMetaData still
  /// gets the base class's count.
  /// </summary>
  public new static int columnCount() {
    int ret = datastorecsharpPINVOKE.ScriptletMetaData_columnCount();
    return ret;
  }

  public new static string columnNameAtIndex(int index) {
    // The native string is wrapped with ownership, converted to a managed string, and only that
    // string is returned.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(datastorecsharpPINVOKE.ScriptletMetaData_columnNameAtIndex(index), true).ToString();
    return ret;
  }
  
  public static string typeColumnName() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(datastorecsharpPINVOKE.ScriptletMetaData_typeColumnName(), true).ToString();
    return ret;
  }
  
}

}
