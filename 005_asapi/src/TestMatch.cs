/*
 * Managed wrapper over a native test-match script element. Its properties are written through setX
 * methods that all take strings and read back through getters of the same name, which return
 * strings except isRequired, which returns bool. Each call forwards swigCPtr to an
 * asapicsharpPINVOKE entry and then rethrows any pending native exception. Instances come from the
 * default constructor, the copy constructor or createFromXmlNode, all of which pass true as
 * cMemoryOwn. The ScriptElement overrides send message text, equality, serialization, class id and
 * association viewing to TestMatch-specific native entries.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class TestMatch : ScriptElement {
  /// <summary>
  /// Address of the derived native object. The base receives the result of TestMatchUpcast instead,
  /// and all TestMatch calls below use this field.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Converts the same pointer with TestMatchUpcast for ScriptElement and hands cMemoryOwn to the
  /// base, which backs the swigCMemOwn check in Dispose.
  /// </summary>
  internal TestMatch(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.TestMatchUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a null TestMatch into a zero handle. The copy constructor relies on this, so copying
  /// null passes a zero pointer to the native copy.
  /// </summary>
  internal static HandleRef getCPtr(TestMatch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only reached for instances never disposed explicitly, since Dispose suppresses finalization.
  /// </summary>
  ~TestMatch() {
    Dispose();
  }

  /// <summary>
  /// Example: for a wrapper created with cMemoryOwn false, the if is skipped and no native delete
  /// happens, yet the handle is still zeroed and base.Dispose still runs. With true, the first call
  /// deletes and later calls do not.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Cleared ahead of the delete so a repeated Dispose cannot delete the native object twice.
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_TestMatch(swigCPtr);
      }
      // After this, calls through the wrapper pass a zero address, whether or not it owned the
      // native object.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates an empty native match and passes true as cMemoryOwn, so disposing this wrapper deletes
  /// it.
  /// </summary>
  public TestMatch() : this(asapicsharpPINVOKE.new_TestMatch__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory: a null testNode is sent as a zero pointer. The result is wrapped with true and
  /// with no zero-pointer test, so a wrapper is always returned unless a pending exception is
  /// thrown.
  /// </summary>
  public static TestMatch createFromXmlNode(SWIGTYPE_p_meldanix__XmlNode testNode) {
    TestMatch ret = new TestMatch(asapicsharpPINVOKE.TestMatch_createFromXmlNode(SWIGTYPE_p_meldanix__XmlNode.getCPtr(testNode)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// parentDescription is marshalled to the native side, which builds the text; the returned native
  /// string is converted like every other string getter here.
  /// </summary>
  public override string getItemNotEnumeratedMessage(string parentDescription) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatch_getItemNotEnumeratedMessage(swigCPtr, parentDescription), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same route as getItemNotEnumeratedMessage, through the no-associations native entry.
  /// </summary>
  public override string getItemHasNoAssociationsMessage(string parentDescription) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatch_getItemHasNoAssociationsMessage(swigCPtr, parentDescription), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same route again, through the not-associated native entry.
  /// </summary>
  public override string getItemNotAssociatedMessage(string parentDescription) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatch_getItemNotAssociatedMessage(swigCPtr, parentDescription), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setter sends its string unchanged; any parsing or validation of the text happens in
  /// native code, not here.
  /// </summary>
  public void setCapabilities(string capabilities) {
    asapicsharpPINVOKE.TestMatch_setCapabilities(swigCPtr, capabilities);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setKey(string key) {
    asapicsharpPINVOKE.TestMatch_setKey(swigCPtr, key);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setModule(string module) {
    asapicsharpPINVOKE.TestMatch_setModule(swigCPtr, module);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a string rather than a bool, and the matching isInteractive getter returns a string,
  /// unlike Test.isInteractive, which returns bool.
  /// </summary>
  public void setIsInteractive(string isInteractive) {
    asapicsharpPINVOKE.TestMatch_setIsInteractive(swigCPtr, isInteractive);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIsDestructive(string isDestructive) {
    asapicsharpPINVOKE.TestMatch_setIsDestructive(swigCPtr, isDestructive);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Minimum and maximum times are passed and read back as strings; no ordering between the two is
  /// checked on the managed side.
  /// </summary>
  public void setMinTimePerTest(string minTimePerTest) {
    asapicsharpPINVOKE.TestMatch_setMinTimePerTest(swigCPtr, minTimePerTest);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxTimePerTest(string maxTimePerTest) {
    asapicsharpPINVOKE.TestMatch_setMaxTimePerTest(swigCPtr, maxTimePerTest);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a string, while isRequired reads back as bool, so the conversion from text to truth
  /// value is done natively.
  /// </summary>
  public void setIsRequired(string required) {
    asapicsharpPINVOKE.TestMatch_setIsRequired(swigCPtr, required);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIsEnabled(string isEnabled) {
    asapicsharpPINVOKE.TestMatch_setIsEnabled(swigCPtr, isEnabled);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The getters below mirror the setters one to one and return native strings converted with
  /// ToString.
  /// </summary>
  public string capabilities() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatch_capabilities(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string key() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatch_key(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string module() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatch_module(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string isInteractive() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatch_isInteractive(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string isDestructive() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatch_isDestructive(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string minTimePerTest() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatch_minTimePerTest(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string maxTimePerTest() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatch_maxTimePerTest(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string isEnabled() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatch_isEnabled(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only getter here returning bool; it pairs with the string-taking setIsRequired.
  /// </summary>
  public bool isRequired() {
    bool ret = asapicsharpPINVOKE.TestMatch_isRequired(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the ScriptElement version, so calls through a ScriptElement reference reach the
  /// TestMatch native entry.
  /// </summary>
  public override string toShortString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatch_toShortString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestMatch_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with true and without a zero test, so the caller always gets a wrapper object back.
  /// </summary>
  public override SWIGTYPE_p_meldanix__ManagedArrayTasapi5__ScriptSystemObject_t enumerateSystemObjects() {
    SWIGTYPE_p_meldanix__ManagedArrayTasapi5__ScriptSystemObject_t ret = new SWIGTYPE_p_meldanix__ManagedArrayTasapi5__ScriptSystemObject_t(asapicsharpPINVOKE.TestMatch_enumerateSystemObjects(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with false, and a zero pointer maps to null, unlike enumerateSystemObjects.
  /// </summary>
  public override SWIGTYPE_p_meldanix__XmlElement createXmlNode() {
    IntPtr cPtr = asapicsharpPINVOKE.TestMatch_createXmlNode(swigCPtr);
    SWIGTYPE_p_meldanix__XmlElement ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__XmlElement(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rhs is passed through ScriptElement.getCPtr, so any ScriptElement may be compared; a null rhs
  /// is sent as a zero pointer.
  /// </summary>
  public override bool operatorEquals(ScriptElement rhs) {
    bool ret = asapicsharpPINVOKE.TestMatch_operatorEquals(swigCPtr, ScriptElement.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native class id directly; it is an int with no managed mapping.
  /// </summary>
  public override int classId() {
    int ret = asapicsharpPINVOKE.TestMatch_classId(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both rhs and viewer are reduced to handles with their own getCPtr, so null for either becomes
  /// a zero pointer in the native call.
  /// </summary>
  public override void viewAssociationWith(ScriptElement rhs, AssociationViewer viewer) {
    asapicsharpPINVOKE.TestMatch_viewAssociationWith(swigCPtr, ScriptElement.getCPtr(rhs), AssociationViewer.getCPtr(viewer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not an override: it is reachable only through a TestMatch reference and uses the device-match
  /// native entry with the same argument handling.
  /// </summary>
  public void viewAssociationWithDeviceMatch(ScriptElement rhs, AssociationViewer viewer) {
    asapicsharpPINVOKE.TestMatch_viewAssociationWithDeviceMatch(swigCPtr, ScriptElement.getCPtr(rhs), AssociationViewer.getCPtr(viewer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native side copies other, and the new wrapper passes true as cMemoryOwn,
  /// so each copy is deleted separately from the original.
  /// </summary>
  public TestMatch(TestMatch other) : this(asapicsharpPINVOKE.new_TestMatch__SWIG_1(TestMatch.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
