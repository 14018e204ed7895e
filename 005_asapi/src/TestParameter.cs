/*
 * Wraps a native test parameter for managed callers: its key, data type, localized name and
 * description, priority, current value and where that value came from. Each method calls a native
 * entry point with swigCPtr, then checks for a pending native exception and rethrows it before
 * returning. DataType, Value and ParameterSource results wrap their native objects with ownership,
 * and strings are copied out through a helper that is given ownership of the native string.
 */
using System;
using System.Runtime.InteropServices;

namespace asapi {

public class TestParameter : ApiWrapper {
  /// <summary>
  /// Holds the pointer as this type; the base class gets the upcast pointer in the constructor.
  /// </summary>
  private HandleRef swigCPtr;
  
  internal TestParameter(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.TestParameterUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
    
  }
  
  internal static HandleRef getCPtr(TestParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TestParameter() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only while the handle is nonzero and owned, clearing the flag first
  /// so repeated calls do nothing, then lets ApiWrapper release its own handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_TestParameter(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// pParam is passed as a raw pointer, and the new native TestParameter is owned by this wrapper.
  /// </summary>
  public TestParameter(SWIGTYPE_p_meldanix__ParameterImp pParam) : this(asapicsharpPINVOKE.new_TestParameter(SWIGTYPE_p_meldanix__ParameterImp.getCPtr(pParam)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string key() {
    // The native string is wrapped with ownership set to true and converted once with ToString;
    // the other string getters follow the same steps.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestParameter_key(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataType type() {
    // With ownership set to true, each call returns a new wrapper that the caller should dispose.
    DataType ret = new DataType(asapicsharpPINVOKE.TestParameter_type(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string localizedName() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestParameter_localizedName(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string localizedDescription() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestParameter_localizedDescription(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint priority() {
    uint ret = asapicsharpPINVOKE.TestParameter_priority(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Value value() {
    Value ret = new Value(asapicsharpPINVOKE.TestParameter_value(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(Value value, bool verify) {
    // A null value is passed as a null pointer; the bool is the native call's result.
    bool ret = asapicsharpPINVOKE.TestParameter_setValue__SWIG_0(swigCPtr, Value.getCPtr(value), verify);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setValue(Value value) {
    bool ret = asapicsharpPINVOKE.TestParameter_setValue__SWIG_1(swigCPtr, Value.getCPtr(value));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString(uint indent, bool smallVersion) {
    // indent and smallVersion go straight to the native formatter; the shorter overloads drop
    // smallVersion and then indent.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestParameter_toString__SWIG_0(swigCPtr, indent, smallVersion), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString(uint indent) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestParameter_toString__SWIG_1(swigCPtr, indent), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestParameter_toString__SWIG_2(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParameterSource valueSource() {
    // As with type and value, the returned source owns its native object.
    ParameterSource ret = new ParameterSource(asapicsharpPINVOKE.TestParameter_valueSource(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
