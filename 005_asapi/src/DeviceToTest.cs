/*
 * Wraps a native object that pairs a device with the device match it came from, specialising the
 * script-system-object base by routing every virtual call to its own native functions. The derived
 * handle and the base handle refer to the same native object, the base one upcast, and the shared
 * ownership flag lets the first Dispose in the chain delete it while the base only clears its
 * handle. Objects returned by getAsapiObject and sourceScriptElement are borrowed views, while
 * association results are new owned TestRunSpec objects.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class DeviceToTest : ScriptSystemObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the upcast pointer for base-level calls, while swigCPtr keeps the
  /// original one for the DeviceToTest_ functions.
  /// </summary>
  internal DeviceToTest(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.DeviceToTestUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeviceToTest obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeviceToTest() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Clearing the inherited flag here makes base.Dispose skip its own delete of the upcast
        // pointer, so the native object is deleted once.
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DeviceToTest(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DeviceToTest() : this(asapicsharpPINVOKE.new_DeviceToTest__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Null test or sourceDeviceMatch arguments are passed to the native constructor as zero pointers
  /// rather than rejected here.
  /// </summary>
  public DeviceToTest(Device test, DeviceMatch sourceDeviceMatch) : this(asapicsharpPINVOKE.new_DeviceToTest__SWIG_1(Device.getCPtr(test), DeviceMatch.getCPtr(sourceDeviceMatch)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string guid() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceToTest_guid(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ApiWrapper getAsapiObject() {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceToTest_getAsapiObject(swigCPtr);
    // The result is built as a Device though the signature says ApiWrapper; it is created
    // non-owning, so disposing it frees nothing, and a zero pointer yields null.
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ScriptElement sourceScriptElement() {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceToTest_sourceScriptElement(swigCPtr);
    // Non-owning like getAsapiObject; the element is returned as its DeviceMatch subtype, or null
    // when the native side returns a zero pointer.
    DeviceMatch ret = (cPtr == IntPtr.Zero) ? null : new DeviceMatch(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool canAssociateWith(ScriptSystemObject rhs) {
    bool ret = asapicsharpPINVOKE.DeviceToTest_canAssociateWith(swigCPtr, ScriptSystemObject.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual companion to canAssociateWith that calls a separate native check for test-to-run
  /// objects instead of going through the override.
  /// </summary>
  public bool canAssociateWithTestToRun(ScriptSystemObject rhs) {
    bool ret = asapicsharpPINVOKE.DeviceToTest_canAssociateWithTestToRun(swigCPtr, ScriptSystemObject.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TestRunSpec getAssociationWith(ScriptSystemObject rhs) {
    // The returned TestRunSpec is created with ownership true, so each call hands the caller a new
    // native object to dispose.
    TestRunSpec ret = new TestRunSpec(asapicsharpPINVOKE.DeviceToTest_getAssociationWith(swigCPtr, ScriptSystemObject.getCPtr(rhs)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestRunSpec getAssociationWithTestToRun(ScriptSystemObject rhs) {
    TestRunSpec ret = new TestRunSpec(asapicsharpPINVOKE.DeviceToTest_getAssociationWithTestToRun(swigCPtr, ScriptSystemObject.getCPtr(rhs)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool hasDefaultAssociations() {
    bool ret = asapicsharpPINVOKE.DeviceToTest_hasDefaultAssociations(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t getDefaultAssociations() {
    // The array wrapper is created with ownership true, giving the caller a new object on each
    // call.
    SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t ret = new SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t(asapicsharpPINVOKE.DeviceToTest_getDefaultAssociations(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int classId() {
    int ret = asapicsharpPINVOKE.DeviceToTest_classId(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceToTest(DeviceToTest other) : this(asapicsharpPINVOKE.new_DeviceToTest__SWIG_2(DeviceToTest.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
