/*
 * Wraps a native script object in a managed class. Every method forwards the held native pointer
 * through asapicsharpPINVOKE, then checks SWIGPendingException and rethrows any error the native
 * side recorded during that call. Constructors obtain a native pointer, hand an upcast form of it
 * to ScriptElement and keep the original here, so both levels share one ownership flag. Returned
 * strings come back as native handles converted to managed strings, and returned objects come back
 * in new managed wrappers. Dispose releases the native object no more than once, whether it is
 * called directly or by the finalizer.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class XmlScript : ScriptElement {
  /// <summary>
  /// Native pointer used by this class's own calls, kept apart from the upcast pointer given to the
  /// base; Dispose zeroes it, so later calls pass a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Internal wrapper constructor; cMemoryOwn true means Dispose must delete the native object. The
  /// base receives the result of XmlScriptUpcast rather than cPtr itself, while this class keeps
  /// cPtr for its own native calls.
  /// </summary>
  internal XmlScript(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.XmlScriptUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native code; a null reference becomes a zero handle,
  /// so native code receives a null pointer rather than the call failing here.
  /// </summary>
  internal static HandleRef getCPtr(XmlScript obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path into the same Dispose, so an owned object that was never disposed is still
  /// deleted when collected.
  /// </summary>
  ~XmlScript() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when the handle is nonzero and this wrapper owns it. Clearing
  /// swigCMemOwn and zeroing the handle make a second call, for example an explicit Dispose
  /// followed by another, skip the delete. The lock stops two threads from both passing the check.
  /// GC.SuppressFinalize keeps the finalizer from running after disposal, and base.Dispose runs
  /// last under the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_XmlScript(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native script and takes ownership of it.
  /// </summary>
  public XmlScript() : this(asapicsharpPINVOKE.new_XmlScript__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a script from a native XML node; the returned pointer is wrapped as owned, so disposing
  /// the result deletes it.
  /// </summary>
  public static XmlScript createFromXmlNode(SWIGTYPE_p_meldanix__XmlNode scriptNode) {
    XmlScript ret = new XmlScript(asapicsharpPINVOKE.XmlScript_createFromXmlNode(SWIGTYPE_p_meldanix__XmlNode.getCPtr(scriptNode)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so a failed load shows only as the exception rethrown by the
  /// pending-exception check.
  /// </summary>
  public void load(string fileName) {
    asapicsharpPINVOKE.XmlScript_load(swigCPtr, fileName);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void loadFromString(string xmlScript) {
    asapicsharpPINVOKE.XmlScript_loadFromString(swigCPtr, xmlScript);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native bool is read first and the pending check runs after it, so a recorded native error
  /// replaces the result with an exception.
  /// </summary>
  public bool save(string fileName) {
    bool ret = asapicsharpPINVOKE.XmlScript_save(swigCPtr, fileName);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any text it produces can reach the caller only through the reference
  /// object, which is passed as its native pointer.
  /// </summary>
  public void saveToString(global::meldanix.MeldanixStringReference xmlScript) {
    asapicsharpPINVOKE.XmlScript_saveToString(swigCPtr, global::meldanix.MeldanixStringReference.getNativePtr(xmlScript));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native string handle is wrapped with ownership true and turned into a managed string by
  /// ToString; the other string getters below follow the same path.
  /// </summary>
  public override string toShortString() {
    string ret = global::meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.XmlScript_toShortString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string toString() {
    string ret = global::meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.XmlScript_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = global::meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.XmlScript_getName(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getDescription() {
    string ret = global::meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.XmlScript_getDescription(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Numeric settings come back as uint straight from native code with no range check here, and the
  /// matching setters below pass values through unchanged.
  /// </summary>
  public uint getPassCount() {
    uint ret = asapicsharpPINVOKE.XmlScript_getPassCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getMaxTimePerPass() {
    uint ret = asapicsharpPINVOKE.XmlScript_getMaxTimePerPass(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getMinTimePerTest() {
    uint ret = asapicsharpPINVOKE.XmlScript_getMinTimePerTest(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getMaxTimePerTest() {
    uint ret = asapicsharpPINVOKE.XmlScript_getMaxTimePerTest(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getErrorLimit() {
    uint ret = asapicsharpPINVOKE.XmlScript_getErrorLimit(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getHaltOnResults() {
    string ret = global::meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.XmlScript_getHaltOnResults(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getHaltOnAllResultsExcept() {
    string ret = global::meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.XmlScript_getHaltOnAllResultsExcept(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getSkipDevicesOnResult() {
    string ret = global::meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.XmlScript_getSkipDevicesOnResult(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call yields a separate owning Prompting wrapper around the native result.
  /// </summary>
  public Prompting getPromptingEnabled() {
    Prompting ret = new Prompting(asapicsharpPINVOKE.XmlScript_getPromptingEnabled(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    asapicsharpPINVOKE.XmlScript_setName(swigCPtr, name);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDescription(string description) {
    asapicsharpPINVOKE.XmlScript_setDescription(swigCPtr, description);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPassCount(uint passCount) {
    asapicsharpPINVOKE.XmlScript_setPassCount(swigCPtr, passCount);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxTimePerPass(uint maxTimePerPass) {
    asapicsharpPINVOKE.XmlScript_setMaxTimePerPass(swigCPtr, maxTimePerPass);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMinTimePerTest(uint minTimePerTest) {
    asapicsharpPINVOKE.XmlScript_setMinTimePerTest(swigCPtr, minTimePerTest);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxTimePerTest(uint maxTimePerTest) {
    asapicsharpPINVOKE.XmlScript_setMaxTimePerTest(swigCPtr, maxTimePerTest);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setErrorLimit(uint errorLimit) {
    asapicsharpPINVOKE.XmlScript_setErrorLimit(swigCPtr, errorLimit);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHaltOnResults(string result) {
    asapicsharpPINVOKE.XmlScript_setHaltOnResults(swigCPtr, result);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHaltOnAllResultsExcept(string result) {
    asapicsharpPINVOKE.XmlScript_setHaltOnAllResultsExcept(swigCPtr, result);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSkipDevicesOnResults(string result) {
    asapicsharpPINVOKE.XmlScript_setSkipDevicesOnResults(swigCPtr, result);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the Prompting's native pointer crosses over through Prompting.getCPtr; this class keeps
  /// no reference to the managed object.
  /// </summary>
  public void setPromtingEnabled(Prompting result) {
    asapicsharpPINVOKE.XmlScript_setPromtingEnabled(swigCPtr, Prompting.getCPtr(result));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// missingItems is passed as its native pointer; the returned array wrapper is created as owning
  /// its native memory.
  /// </summary>
  public SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t getTestRunSpecs(SWIGTYPE_p_meldanix__ArrayTpcd__String_t missingItems) {
    SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t ret = new SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t(asapicsharpPINVOKE.XmlScript_getTestRunSpecs(swigCPtr, SWIGTYPE_p_meldanix__ArrayTpcd__String_t.getCPtr(missingItems)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer maps to null. A nonzero result is wrapped with ownership false, unlike
  /// the other objects this class returns, which are wrapped as owned.
  /// </summary>
  public override SWIGTYPE_p_meldanix__XmlElement createXmlNode() {
    IntPtr cPtr = asapicsharpPINVOKE.XmlScript_createXmlNode(swigCPtr);
    SWIGTYPE_p_meldanix__XmlElement ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__XmlElement(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts any ScriptElement and passes its native pointer through ScriptElement.getCPtr for the
  /// native comparison.
  /// </summary>
  public override bool operatorEquals(ScriptElement rhs) {
    bool ret = asapicsharpPINVOKE.XmlScript_operatorEquals(swigCPtr, ScriptElement.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native class identifier returned as a plain int.
  /// </summary>
  public override int classId() {
    int ret = asapicsharpPINVOKE.XmlScript_classId(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: the native side builds a new object from other's pointer, a null other
  /// becomes a zero handle through getCPtr, and the new wrapper owns the copy.
  /// </summary>
  public XmlScript(XmlScript other) : this(asapicsharpPINVOKE.new_XmlScript__SWIG_1(XmlScript.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
