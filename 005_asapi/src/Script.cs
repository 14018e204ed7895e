/*
 * Exposes a native test script to managed code by handing each call's arguments, as handles, to a
 * matching asapicsharpPINVOKE entry point. After each call returns, it rethrows any exception the
 * native side left pending. A script is filled with TestRunSpec entries directly or by loading
 * XML, configured through the setters, then run or aborted and queried for counts, results and
 * summaries. Each wrapper it hands back either owns its native object and deletes it on Dispose or
 * finalization, or borrows a pointer it never frees.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class Script : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays reachable until a P/Invoke call using
  /// it has finished. Dispose sets it to IntPtr.Zero, after which every forwarding method passes a
  /// null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Shared by the public constructors and by other wrappers. cMemoryOwn decides whether Dispose
  /// deletes cPtr: for example, the copy constructor passes true and operatorAssign passes false.
  /// </summary>
  internal Script(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Maps a null wrapper to a zero handle, so the native call receives a null pointer instead of a
  /// NullReferenceException being raised here.
  /// </summary>
  internal static HandleRef getCPtr(Script obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If the wrapper was never disposed, an owning instance deletes its native object here on the
  /// finalizer thread, while a non-owning one only clears its handle.
  /// </summary>
  ~Script() {
    Dispose();
  }
  
  public virtual void Dispose() {
    // The lock stops two Dispose calls on the same wrapper, such as an explicit call and the
    // finalizer, from both passing the ownership check.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is dropped before the native delete, so even if delete_Script throws, a later
        // Dispose or the finalizer cannot delete the same pointer a second time.
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_Script(swigCPtr);
      }
      // Zeroing the handle makes any further Dispose a no-op.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // After an explicit Dispose this keeps the finalizer from running Dispose again; when
      // reached from the finalizer it has no further effect.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a fresh native script and owns it. The wrapper already owns the pointer before the
  /// pending-exception check, so if that check throws, the finalizer still deletes the native
  /// object.
  /// </summary>
  public Script() : this(asapicsharpPINVOKE.new_Script__SWIG_0(), true) {
    // The native side records an exception instead of throwing it, so this check must come
    // directly after each call to surface the error from the method that caused it. The same check
    // ends every method below.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor that builds a new native script from rhs and owns it. A null rhs reaches the
  /// native constructor as a null pointer through getCPtr.
  /// </summary>
  public Script(Script rhs) : this(asapicsharpPINVOKE.new_Script__SWIG_1(Script.getCPtr(rhs)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Script operatorAssign(Script rhs) {
    // The native assignment result is wrapped with ownership false, so disposing ret never deletes
    // anything. ret carries its own HandleRef, so holding it does not keep this Script from being
    // finalized.
    Script ret = new Script(asapicsharpPINVOKE.Script_operatorAssign(swigCPtr, Script.getCPtr(rhs)), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no native script is involved; the value comes entirely from the native entry point.
  /// </summary>
  public static uint NOT_SET_VALUE() {
    uint ret = asapicsharpPINVOKE.Script_NOT_SET_VALUE();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void append(TestRunSpec spec) {
    // Only spec's handle is passed; a null spec reaches native code as a null pointer.
    asapicsharpPINVOKE.Script_append(swigCPtr, TestRunSpec.getCPtr(spec));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void insert(uint index, TestRunSpec spec) {
    // index goes to native code unchanged with no bounds check on the managed side, so a bad index
    // can only surface through the pending-exception check.
    asapicsharpPINVOKE.Script_insert(swigCPtr, index, TestRunSpec.getCPtr(spec));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(uint index) {
    // Same as insert: the index is not range-checked here.
    asapicsharpPINVOKE.Script_remove(swigCPtr, index);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearTestRunSpecs() {
    asapicsharpPINVOKE.Script_clearTestRunSpecs(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint testRunSpecCount() {
    uint ret = asapicsharpPINVOKE.Script_testRunSpecCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestRunSpec testRunSpecAtIndex(uint index) {
    // Borrowed wrapper (ownership false), so Dispose on it never deletes the spec. It holds no
    // reference to this Script and does not keep the script from being finalized.
    TestRunSpec ret = new TestRunSpec(asapicsharpPINVOKE.Script_testRunSpecAtIndex(swigCPtr, index), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint multiPassTestRunCount() {
    uint ret = asapicsharpPINVOKE.Script_multiPassTestRunCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MultiPassTestRun multiPassTestRunAtIndex(uint index) {
    // Same borrowed pattern as testRunSpecAtIndex, bound to one specific native overload.
    MultiPassTestRun ret = new MultiPassTestRun(asapicsharpPINVOKE.Script_multiPassTestRunAtIndex__SWIG_0(swigCPtr, index), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void loadFromString(string xmlScript) {
    // The string is marshalled by the P/Invoke declaration; a malformed document can only be
    // reported through the pending-exception check that follows.
    asapicsharpPINVOKE.Script_loadFromString(swigCPtr, xmlScript);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void save(string fileName) {
    asapicsharpPINVOKE.Script_save(swigCPtr, fileName);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void saveToString(meldanix.MeldanixStringReference xmlScriptString) {
    // Acts as an output parameter: the XML is written into the native string behind
    // xmlScriptString rather than returned, so the caller supplies that reference and reads it
    // afterwards.
    asapicsharpPINVOKE.Script_saveToString(swigCPtr, meldanix.MeldanixStringReference.getNativePtr(xmlScriptString));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void sendMissingItemMessages() {
    asapicsharpPINVOKE.Script_sendMissingItemMessages(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XmlScript getXmlScript() {
    // Borrowed XmlScript wrapper (ownership false); disposing it frees nothing.
    XmlScript ret = new XmlScript(asapicsharpPINVOKE.Script_getXmlScript(swigCPtr), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void run() {
    // Any native error raised during the run is rethrown here only after the native call returns.
    asapicsharpPINVOKE.Script_run(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void abort() {
    asapicsharpPINVOKE.Script_abort(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxTimePerPassInSeconds(uint tTimeSeconds) {
    // The limit is given in whole seconds as a uint, so negative values cannot be expressed. The
    // value goes to native code unchanged, with no validation here.
    asapicsharpPINVOKE.Script_setMaxTimePerPassInSeconds(swigCPtr, tTimeSeconds);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMinTimePerTestInSeconds(uint tTimeSeconds) {
    asapicsharpPINVOKE.Script_setMinTimePerTestInSeconds(swigCPtr, tTimeSeconds);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMaxTimePerTestInSeconds(uint tTimeSeconds) {
    asapicsharpPINVOKE.Script_setMaxTimePerTestInSeconds(swigCPtr, tTimeSeconds);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setErrorLimit(uint uErrorLimit) {
    asapicsharpPINVOKE.Script_setErrorLimit(swigCPtr, uErrorLimit);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPasses(uint uPasses) {
    asapicsharpPINVOKE.Script_setPasses(swigCPtr, uPasses);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setName(string name) {
    asapicsharpPINVOKE.Script_setName(swigCPtr, name);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDescription(string description) {
    asapicsharpPINVOKE.Script_setDescription(swigCPtr, description);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addHaltOnResult(TestResult result) {
    // result is passed by handle; a null one becomes a null pointer.
    asapicsharpPINVOKE.Script_addHaltOnResult(swigCPtr, TestResult.getCPtr(result));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addHaltOnAllResultsExcept(TestResult result) {
    asapicsharpPINVOKE.Script_addHaltOnAllResultsExcept(swigCPtr, TestResult.getCPtr(result));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addSkipDevicesOnResult(TestResult result) {
    asapicsharpPINVOKE.Script_addSkipDevicesOnResult(swigCPtr, TestResult.getCPtr(result));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMsgBoxSupported(bool bSupported) {
    asapicsharpPINVOKE.Script_setMsgBoxSupported(swigCPtr, bSupported);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerScriptObserver(ScriptObserver observer) {
    // This wrapper keeps no managed reference to observer; only its native handle is passed on.
    asapicsharpPINVOKE.Script_registerScriptObserver(swigCPtr, ScriptObserver.getCPtr(observer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unRegisterScriptObserver(ScriptObserver observer) {
    asapicsharpPINVOKE.Script_unRegisterScriptObserver(swigCPtr, ScriptObserver.getCPtr(observer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerTestRunObserver(TestRunObserver observer) {
    asapicsharpPINVOKE.Script_registerTestRunObserver(swigCPtr, TestRunObserver.getCPtr(observer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint maxTimePerPassInSeconds() {
    uint ret = asapicsharpPINVOKE.Script_maxTimePerPassInSeconds(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint minTimePerTestInSeconds() {
    uint ret = asapicsharpPINVOKE.Script_minTimePerTestInSeconds(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint maxTimePerTestInSeconds() {
    uint ret = asapicsharpPINVOKE.Script_maxTimePerTestInSeconds(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint elapsedTimeInSeconds() {
    uint ret = asapicsharpPINVOKE.Script_elapsedTimeInSeconds(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint errorLimit() {
    uint ret = asapicsharpPINVOKE.Script_errorLimit(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string name() {
    // The native string is wrapped with the ownership flag set and converted by ToString, so the
    // caller receives an ordinary managed string.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Script_name(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string description() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Script_description(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint errorCount() {
    uint ret = asapicsharpPINVOKE.Script_errorCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint passes() {
    uint ret = asapicsharpPINVOKE.Script_passes(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint haltOnResultCount() {
    uint ret = asapicsharpPINVOKE.Script_haltOnResultCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestResult haltOnResultAtIndex(uint index) {
    // Borrowed wrapper (ownership false), unlike result(), which returns an owned TestResult.
    TestResult ret = new TestResult(asapicsharpPINVOKE.Script_haltOnResultAtIndex(swigCPtr, index), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint haltOnAllResultsExceptCount() {
    uint ret = asapicsharpPINVOKE.Script_haltOnAllResultsExceptCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestResult haltOnAllResultsExceptAtIndex(uint index) {
    TestResult ret = new TestResult(asapicsharpPINVOKE.Script_haltOnAllResultsExceptAtIndex(swigCPtr, index), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint skipDevicesOnResultCount() {
    uint ret = asapicsharpPINVOKE.Script_skipDevicesOnResultCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestResult skipDevicesOnResultAtIndex(uint index) {
    TestResult ret = new TestResult(asapicsharpPINVOKE.Script_skipDevicesOnResultAtIndex(swigCPtr, index), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool promptingEnabled() {
    bool ret = asapicsharpPINVOKE.Script_promptingEnabled(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint currentPass() {
    uint ret = asapicsharpPINVOKE.Script_currentPass(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isTestRunning(Test test) {
    bool ret = asapicsharpPINVOKE.Script_isTestRunning(swigCPtr, Test.getCPtr(test));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool msgBoxSupported() {
    bool ret = asapicsharpPINVOKE.Script_msgBoxSupported(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestResult result() {
    // Unlike the index getters, this returns an owning wrapper (true) that the caller should
    // dispose. If the pending check throws, ret is dropped and its finalizer deletes the native
    // object.
    TestResult ret = new TestResult(asapicsharpPINVOKE.Script_result(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestState state() {
    // Owning wrapper, handled exactly as in result().
    TestState ret = new TestState(asapicsharpPINVOKE.Script_state(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint percentComplete(bool bForceRecalculate) {
    // Each of the two overloads calls its own native entry point; this one passes the
    // recalculation flag explicitly.
    uint ret = asapicsharpPINVOKE.Script_percentComplete__SWIG_0(swigCPtr, bForceRecalculate);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint percentComplete() {
    // Takes no flag, so the recalculation choice rests entirely with the native overload.
    uint ret = asapicsharpPINVOKE.Script_percentComplete__SWIG_1(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string finalSummary() {
    // Same ownership and conversion path as name().
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Script_finalSummary(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void aborted() {
    asapicsharpPINVOKE.Script_aborted(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void maxTimeReachs() {
    asapicsharpPINVOKE.Script_maxTimeReachs(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint beginningTimeStamp() {
    uint ret = asapicsharpPINVOKE.Script_beginningTimeStamp(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void checkResultConditions(MultiPassTestRun mtr) {
    // mtr is passed by handle; a null one reaches native code as a null pointer.
    asapicsharpPINVOKE.Script_checkResultConditions(swigCPtr, MultiPassTestRun.getCPtr(mtr));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool handleClear() {
    bool ret = asapicsharpPINVOKE.Script_handleClear(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_meldanix__OrderedHashTableTpcd__String_meldanix__DeviceImp_const_p_t getDevicesUsed() {
    // The returned table type exposes no members on the managed side. Its wrapper owns the native
    // table (true), so disposing it frees that table.
    SWIGTYPE_p_meldanix__OrderedHashTableTpcd__String_meldanix__DeviceImp_const_p_t ret = new SWIGTYPE_p_meldanix__OrderedHashTableTpcd__String_meldanix__DeviceImp_const_p_t(asapicsharpPINVOKE.Script_getDevicesUsed(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_meldanix__OrderedHashTableTpcd__String_meldanix__TestImp_const_p_t getTestsUsed() {
    SWIGTYPE_p_meldanix__OrderedHashTableTpcd__String_meldanix__TestImp_const_p_t ret = new SWIGTYPE_p_meldanix__OrderedHashTableTpcd__String_meldanix__TestImp_const_p_t(asapicsharpPINVOKE.Script_getTestsUsed(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStateManager(SWIGTYPE_p_meldanix__SharedPointerTpcd__StateManager_t stateManager) {
    // Only the handle of the opaque stateManager wrapper crosses to native code.
    asapicsharpPINVOKE.Script_setStateManager(swigCPtr, SWIGTYPE_p_meldanix__SharedPointerTpcd__StateManager_t.getCPtr(stateManager));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool referenceEquals(Script that) {
    // The comparison happens on the native side using both handles, not on the managed wrapper
    // objects.
    bool ret = asapicsharpPINVOKE.Script_referenceEquals(swigCPtr, Script.getCPtr(that));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void loadFromFile(string file) {
    asapicsharpPINVOKE.Script_loadFromFile(swigCPtr, file);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void loadFromScript(XmlScript script) {
    // Reads from another native XmlScript by handle; a null script becomes a null pointer.
    asapicsharpPINVOKE.Script_loadFromScript(swigCPtr, XmlScript.getCPtr(script));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
