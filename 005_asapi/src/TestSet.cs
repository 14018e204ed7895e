namespace asapi {

using System;
using System.Runtime.InteropServices;

public class TestSet : ScriptElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is handed the pointer converted by the native upcast, while this class keeps
  /// the raw TestSet pointer. Base methods must receive the converted one, so the two are stored
  /// separately and are not interchangeable.
  /// </summary>
  internal TestSet(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.TestSetUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TestSet obj) {
    // A null wrapper becomes a zero pointer here rather than throwing. The native callee decides
    // what that means.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TestSet() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership is cleared before the native delete, so a second Dispose call, or the finalizer
      // running after an explicit Dispose, finds the flag false and never deletes the same native
      // object twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_TestSet(swigCPtr);
      }
      // The handle is zeroed even when this wrapper never owned the object. Any later call on it
      // then passes a zero native pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // The native side is already released at this point, so the finalizer has nothing left to
      // do.
      GC.SuppressFinalize(this);
      // The base releases its own handle, the upcast pointer set in the constructor.
      base.Dispose();
    }
  }

  /// <summary>
  /// Every option is passed as a string and converted on the native side. The shorter overloads
  /// below drop arguments from the right, and each one calls its own native constructor.
  /// </summary>
  public TestSet(string testsetDescription, string testsetIsParallel, string testsetPasses, string testsetMinTimePerTest, string testsetMaxTimePerTest) : this(asapicsharpPINVOKE.new_TestSet__SWIG_0(testsetDescription, testsetIsParallel, testsetPasses, testsetMinTimePerTest, testsetMaxTimePerTest), true) {
    // Native errors are stored during the call instead of crossing the boundary. Every wrapper
    // call in this file checks for one right after the call and rethrows it here as a managed
    // exception.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TestSet(string testsetDescription, string testsetIsParallel, string testsetPasses, string testsetMinTimePerTest) : this(asapicsharpPINVOKE.new_TestSet__SWIG_1(testsetDescription, testsetIsParallel, testsetPasses, testsetMinTimePerTest), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TestSet(string testsetDescription, string testsetIsParallel, string testsetPasses) : this(asapicsharpPINVOKE.new_TestSet__SWIG_2(testsetDescription, testsetIsParallel, testsetPasses), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TestSet(string testsetDescription, string testsetIsParallel) : this(asapicsharpPINVOKE.new_TestSet__SWIG_3(testsetDescription, testsetIsParallel), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TestSet(string testsetDescription) : this(asapicsharpPINVOKE.new_TestSet__SWIG_4(testsetDescription), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TestSet() : this(asapicsharpPINVOKE.new_TestSet__SWIG_5(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TestSet createFromXmlNode(SWIGTYPE_p_meldanix__XmlNode testSetNode) {
    // The new set is owned by the returned wrapper and is deleted when it is disposed.
    TestSet ret = new TestSet(asapicsharpPINVOKE.TestSet_createFromXmlNode(SWIGTYPE_p_meldanix__XmlNode.getCPtr(testSetNode)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestSet createTestSet(SWIGTYPE_p_meldanix__OrderedHashTableTpcd__String_asapi5__DeviceToTest_t devices, SWIGTYPE_p_meldanix__OrderedHashTableTpcd__String_asapi5__TestToRun_t tests) {
    TestSet ret = new TestSet(asapicsharpPINVOKE.TestSet_createTestSet(SWIGTYPE_p_meldanix__OrderedHashTableTpcd__String_asapi5__DeviceToTest_t.getCPtr(devices), SWIGTYPE_p_meldanix__OrderedHashTableTpcd__String_asapi5__TestToRun_t.getCPtr(tests)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void createTestSetsFromSpecs(SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t testRunSpecs, SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestSet_t testSets) {
    asapicsharpPINVOKE.TestSet_createTestSetsFromSpecs(SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t.getCPtr(testRunSpecs), SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestSet_t.getCPtr(testSets));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDescription(string value) {
    asapicsharpPINVOKE.TestSet_setDescription(swigCPtr, value);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIsParallel(bool value) {
    asapicsharpPINVOKE.TestSet_setIsParallel(swigCPtr, value);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPasses(uint value) {
    asapicsharpPINVOKE.TestSet_setPasses(swigCPtr, value);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMinTimePerTest(uint value) {
    asapicsharpPINVOKE.TestSet_setMinTimePerTest(swigCPtr, value);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxTimePerTest(uint value) {
    asapicsharpPINVOKE.TestSet_setMaxTimePerTest(swigCPtr, value);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPromptingEnabled(bool value) {
    asapicsharpPINVOKE.TestSet_setPromptingEnabled(swigCPtr, value);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string description() {
    // The native string is wrapped with ownership and copied into a managed string. The
    // pending-exception check runs only after that conversion.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestSet_description(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isParallel() {
    bool ret = asapicsharpPINVOKE.TestSet_isParallel(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint passes() {
    uint ret = asapicsharpPINVOKE.TestSet_passes(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint minTimePerTest() {
    uint ret = asapicsharpPINVOKE.TestSet_minTimePerTest(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint maxTimePerTest() {
    uint ret = asapicsharpPINVOKE.TestSet_maxTimePerTest(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool promptingEnabled() {
    bool ret = asapicsharpPINVOKE.TestSet_promptingEnabled(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string toShortString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestSet_toShortString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestSet_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void viewAssociations(AssociationViewer viewer) {
    asapicsharpPINVOKE.TestSet_viewAssociations(swigCPtr, AssociationViewer.getCPtr(viewer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t getTestRunSpecs(SWIGTYPE_p_meldanix__ArrayTpcd__String_t missingItems) {
    // Unlike createXmlNode, the returned array is owned by the caller's wrapper.
    SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t ret = new SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t(asapicsharpPINVOKE.TestSet_getTestRunSpecs(swigCPtr, SWIGTYPE_p_meldanix__ArrayTpcd__String_t.getCPtr(missingItems)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIGTYPE_p_meldanix__ManagedArrayTasapi5__ScriptSystemObject_t enumerateSystemObjects() {
    SWIGTYPE_p_meldanix__ManagedArrayTasapi5__ScriptSystemObject_t ret = new SWIGTYPE_p_meldanix__ManagedArrayTasapi5__ScriptSystemObject_t(asapicsharpPINVOKE.TestSet_enumerateSystemObjects(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isMixedTestSet() {
    bool ret = asapicsharpPINVOKE.TestSet_isMixedTestSet(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIGTYPE_p_meldanix__XmlElement createXmlNode() {
    IntPtr cPtr = asapicsharpPINVOKE.TestSet_createXmlNode(swigCPtr);
    // A zero pointer yields null. Otherwise the wrapper is built without ownership, so disposing
    // it leaves the native element in place.
    SWIGTYPE_p_meldanix__XmlElement ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__XmlElement(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Equality is decided by the native operator, not by comparing managed references.
  /// </summary>
  public override bool operatorEquals(ScriptElement rhs) {
    bool ret = asapicsharpPINVOKE.TestSet_operatorEquals(swigCPtr, ScriptElement.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int classId() {
    int ret = asapicsharpPINVOKE.TestSet_classId(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor. A null argument reaches the native side as a zero pointer.
  /// </summary>
  public TestSet(TestSet other) : this(asapicsharpPINVOKE.new_TestSet__SWIG_6(TestSet.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
