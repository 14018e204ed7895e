namespace asapi {

using System;
using System.Runtime.InteropServices;

public class TestToRun : ScriptSystemObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer and this class keeps the raw TestToRun pointer.
  /// Native calls here must use the raw one.
  /// </summary>
  internal TestToRun(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.TestToRunUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TestToRun obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TestToRun() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership is cleared before the native delete, so the finalizer after an explicit Dispose
      // frees nothing twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_TestToRun(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TestToRun() : this(asapicsharpPINVOKE.new_TestToRun__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// test and sourceTestMatch are passed as native pointers. A null argument becomes a zero
  /// pointer, not a managed exception.
  /// </summary>
  public TestToRun(Test test, TestMatch sourceTestMatch, bool bEnabled) : this(asapicsharpPINVOKE.new_TestToRun__SWIG_1(Test.getCPtr(test), TestMatch.getCPtr(sourceTestMatch), bEnabled), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applySetting(ScriptTestSetting testSetting) {
    asapicsharpPINVOKE.TestToRun_applySetting(swigCPtr, ScriptTestSetting.getCPtr(testSetting));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyMinTime(uint minTime) {
    asapicsharpPINVOKE.TestToRun_applyMinTime(swigCPtr, minTime);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyMaxTime(uint maxTime) {
    asapicsharpPINVOKE.TestToRun_applyMaxTime(swigCPtr, maxTime);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string guid() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestToRun_guid(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ApiWrapper getAsapiObject() {
    IntPtr cPtr = asapicsharpPINVOKE.TestToRun_getAsapiObject(swigCPtr);
    // Declared as ApiWrapper, but the object is built as a Test. It is non-owning, and a zero
    // pointer gives null.
    Test ret = (cPtr == IntPtr.Zero) ? null : new Test(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ScriptElement sourceScriptElement() {
    IntPtr cPtr = asapicsharpPINVOKE.TestToRun_sourceScriptElement(swigCPtr);
    // The TestMatch wrapper is non-owning, so disposing it leaves the native match alone. A zero
    // pointer gives null.
    TestMatch ret = (cPtr == IntPtr.Zero) ? null : new TestMatch(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool enabled() {
    bool ret = asapicsharpPINVOKE.TestToRun_enabled(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_meldanix__ManagedOrderedHashTableTpcd__String_asapi5__ScriptTestSetting_t parameters() {
    // The wrapper is created without ownership, so disposing it does not free the table. The table
    // stays tied to the native side, not to the returned object.
    SWIGTYPE_p_meldanix__ManagedOrderedHashTableTpcd__String_asapi5__ScriptTestSetting_t ret = new SWIGTYPE_p_meldanix__ManagedOrderedHashTableTpcd__String_asapi5__ScriptTestSetting_t(asapicsharpPINVOKE.TestToRun_parameters(swigCPtr), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool canAssociateWith(ScriptSystemObject rhs) {
    bool ret = asapicsharpPINVOKE.TestToRun_canAssociateWith(swigCPtr, ScriptSystemObject.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is a non-virtual counterpart to canAssociateWith that takes the same argument type. Which
  /// native check runs depends on the method called, not on the runtime type.
  /// </summary>
  public bool canAssociateWithDeviceToTest(ScriptSystemObject rhs) {
    bool ret = asapicsharpPINVOKE.TestToRun_canAssociateWithDeviceToTest(swigCPtr, ScriptSystemObject.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TestRunSpec getAssociationWith(ScriptSystemObject rhs) {
    // Unlike the accessors above, the returned spec is owned by the caller. Dispose it to free the
    // native object.
    TestRunSpec ret = new TestRunSpec(asapicsharpPINVOKE.TestToRun_getAssociationWith(swigCPtr, ScriptSystemObject.getCPtr(rhs)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestRunSpec getAssociationWithDeviceToTest(ScriptSystemObject rhs) {
    TestRunSpec ret = new TestRunSpec(asapicsharpPINVOKE.TestToRun_getAssociationWithDeviceToTest(swigCPtr, ScriptSystemObject.getCPtr(rhs)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool hasDefaultAssociations() {
    bool ret = asapicsharpPINVOKE.TestToRun_hasDefaultAssociations(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t getDefaultAssociations() {
    // The returned array is owned by the caller.
    SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t ret = new SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t(asapicsharpPINVOKE.TestToRun_getDefaultAssociations(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int classId() {
    int ret = asapicsharpPINVOKE.TestToRun_classId(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor. A null source is passed as a zero pointer.
  /// </summary>
  public TestToRun(TestToRun other) : this(asapicsharpPINVOKE.new_TestToRun__SWIG_2(TestToRun.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
