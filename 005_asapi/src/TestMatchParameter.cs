/*
 * Wraps a native test-match parameter, a key and value with an is-set flag, as a
 * ScriptTestSetting. Every member forwards to a native entry point through swigCPtr and then
 * rethrows any exception the native call left pending. The public constructors create a native
 * object that this wrapper owns; Dispose deletes it only while it is owned, then hands on to the
 * base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace asapi {

public class TestMatchParameter : ScriptTestSetting {
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the upcast pointer for ScriptTestSetting calls, while swigCPtr keeps cPtr
  /// for this class's own entry points; one ownership flag covers both.
  /// </summary>
  internal TestMatchParameter(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.TestMatchParameterUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
    
  }
  
  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(TestMatchParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TestMatchParameter() {
    Dispose();
  }

  /// <summary>
  /// Clearing the ownership flag before the delete and zeroing the handle make any later call skip
  /// deletion; the lock keeps two threads from running this delete at the same time.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_TestMatchParameter(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TestMatchParameter(string paramKey, string paramValue, bool bIsSet) : this(asapicsharpPINVOKE.new_TestMatchParameter__SWIG_0(paramKey, paramValue, bIsSet), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TestMatchParameter(string paramKey, string paramValue) : this(asapicsharpPINVOKE.new_TestMatchParameter__SWIG_1(paramKey, paramValue), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native object, so the caller must dispose it.
  /// </summary>
  public static TestMatchParameter createFromXmlNode(SWIGTYPE_p_meldanix__XmlNode parameterNode) {
    TestMatchParameter ret = new TestMatchParameter(asapicsharpPINVOKE.TestMatchParameter_createFromXmlNode(SWIGTYPE_p_meldanix__XmlNode.getCPtr(parameterNode)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string key() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatchParameter_key(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string value() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatchParameter_value(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isSet() {
    bool ret = asapicsharpPINVOKE.TestMatchParameter_isSet(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string toShortString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatchParameter_toShortString(swigCPtr), true).ToString();if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatchParameter_toString(swigCPtr), true).ToString();if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIGTYPE_p_meldanix__XmlElement createXmlNode() {
    IntPtr cPtr = asapicsharpPINVOKE.TestMatchParameter_createXmlNode(swigCPtr);
    // A zero pointer yields null; otherwise the element is wrapped without ownership, so disposing
    // that wrapper leaves the native element in place.
    SWIGTYPE_p_meldanix__XmlElement ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__XmlElement(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool operatorEquals(ScriptTestSetting rhs) {
    // rhs is passed as a ScriptTestSetting handle, so a null rhs reaches native code as a null
    // pointer.
    bool ret = asapicsharpPINVOKE.TestMatchParameter_operatorEquals(swigCPtr, ScriptTestSetting.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new native copy of other, owned by this wrapper.
  /// </summary>
  public TestMatchParameter(TestMatchParameter other) : this(asapicsharpPINVOKE.new_TestMatchParameter__SWIG_2(TestMatchParameter.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
