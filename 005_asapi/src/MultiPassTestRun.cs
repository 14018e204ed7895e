/*
 * Wraps a native run of one test spec over several passes, with per-pass queries for result,
 * state, errors, events, progress and timing plus run-wide totals. Unlike the enum wrappers, it
 * implements IDisposable directly and keeps its own ownership flag. Each method forwards the
 * handle, and usually a pass number, to asapicsharpPINVOKE, then rethrows any pending native
 * exception. Every object result is a new owned wrapper except testRunSpec, which returns a
 * non-owning one.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class MultiPassTestRun : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only by the internal constructor; when false, Dispose leaves the native run in place.
  /// </summary>
  protected bool swigCMemOwn;

  internal MultiPassTestRun(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MultiPassTestRun obj) {
    // A null run becomes a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MultiPassTestRun() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete, so repeated Dispose calls, including one from the
      // finalizer, delete at most once; the handle is zeroed either way.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_MultiPassTestRun(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // After this, the finalizer will not run again for an object that has nothing left to
      // release.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// passes and index are forwarded unchanged; a null pTestRunSpec is passed as a zero handle.
  /// </summary>
  public MultiPassTestRun(TestRunSpec pTestRunSpec, uint passes, uint index) : this(asapicsharpPINVOKE.new_MultiPassTestRun(TestRunSpec.getCPtr(pTestRunSpec), passes, index), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TestRunSpec testRunSpec() {
    IntPtr cPtr = asapicsharpPINVOKE.MultiPassTestRun_testRunSpec(swigCPtr);
    // A zero pointer gives null rather than an empty wrapper; otherwise the wrapper has ownership
    // false, so disposing it never deletes the native spec, and it is usable only while the native
    // side keeps that object alive.
    TestRunSpec ret = (cPtr == IntPtr.Zero) ? null : new TestRunSpec(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pass numbers are forwarded unchecked, so any limit against passes() is applied, if at all, on
  /// the native side.
  /// </summary>
  public TestResult resultForPass(uint pass) {
    // Each call allocates a new owned TestResult that the caller should dispose.
    TestResult ret = new TestResult(asapicsharpPINVOKE.MultiPassTestRun_resultForPass(swigCPtr, pass), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestState stateForPass(uint pass) {
    TestState ret = new TestState(asapicsharpPINVOKE.MultiPassTestRun_stateForPass(swigCPtr, pass), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint errorCountForPass(uint pass) {
    uint ret = asapicsharpPINVOKE.MultiPassTestRun_errorCountForPass(swigCPtr, pass);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasEventForPass(uint pass) {
    bool ret = asapicsharpPINVOKE.MultiPassTestRun_hasEventForPass(swigCPtr, pass);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestRunEvent removeNextEventForPass(uint pass) {
    TestRunEvent ret = new TestRunEvent(asapicsharpPINVOKE.MultiPassTestRun_removeNextEventForPass(swigCPtr, pass), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint eventCountForPass(uint pass) {
    uint ret = asapicsharpPINVOKE.MultiPassTestRun_eventCountForPass(swigCPtr, pass);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the event index before the pass number; since both are uint, swapping them still
  /// compiles.
  /// </summary>
  public TestRunEvent eventAtForPass(uint index, uint pass) {
    TestRunEvent ret = new TestRunEvent(asapicsharpPINVOKE.MultiPassTestRun_eventAtForPass(swigCPtr, index, pass), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint percentCompleteForPass(uint pass) {
    uint ret = asapicsharpPINVOKE.MultiPassTestRun_percentCompleteForPass(swigCPtr, pass);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string progressInformationForPass(uint pass) {
    // The native string is handed to the helper with ownership true and converted to a managed
    // string.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.MultiPassTestRun_progressInformationForPass(swigCPtr, pass), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPassCompleted(uint pass) {
    bool ret = asapicsharpPINVOKE.MultiPassTestRun_isPassCompleted(swigCPtr, pass);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPassInProgress(uint pass) {
    bool ret = asapicsharpPINVOKE.MultiPassTestRun_isPassInProgress(swigCPtr, pass);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPassNotStarted(uint pass) {
    bool ret = asapicsharpPINVOKE.MultiPassTestRun_isPassNotStarted(swigCPtr, pass);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Start and end times come back as raw uint values with no conversion, so their unit is whatever
  /// the native side uses.
  /// </summary>
  public uint startTimeForPass(uint pass) {
    uint ret = asapicsharpPINVOKE.MultiPassTestRun_startTimeForPass(swigCPtr, pass);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint endTimeForPass(uint pass) {
    uint ret = asapicsharpPINVOKE.MultiPassTestRun_endTimeForPass(swigCPtr, pass);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestResult overallResult() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.MultiPassTestRun_overallResult(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint overallPercentComplete() {
    uint ret = asapicsharpPINVOKE.MultiPassTestRun_overallPercentComplete(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint passes() {
    uint ret = asapicsharpPINVOKE.MultiPassTestRun_passes(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint completedPasses() {
    uint ret = asapicsharpPINVOKE.MultiPassTestRun_completedPasses(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint currentPass() {
    uint ret = asapicsharpPINVOKE.MultiPassTestRun_currentPass(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint testResultTypeCount() {
    uint ret = asapicsharpPINVOKE.MultiPassTestRun_testResultTypeCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// testResultType and testResultTypeOccurrences take the same testResultTypeIndex, so one loop
  /// over an index reads each result type together with its occurrence count.
  /// </summary>
  public TestResult testResultType(uint testResultTypeIndex) {
    TestResult ret = new TestResult(asapicsharpPINVOKE.MultiPassTestRun_testResultType(swigCPtr, testResultTypeIndex), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint testResultTypeOccurrences(uint testResultTypeIndex) {
    uint ret = asapicsharpPINVOKE.MultiPassTestRun_testResultTypeOccurrences(swigCPtr, testResultTypeIndex);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads each call their own native entry point instead of delegating to one
  /// another, so changing one leaves the others as they are.
  /// </summary>
  public string toString(uint indent, bool smallVersion) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.MultiPassTestRun_toString__SWIG_0(swigCPtr, indent, smallVersion), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString(uint indent) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.MultiPassTestRun_toString__SWIG_1(swigCPtr, indent), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.MultiPassTestRun_toString__SWIG_2(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
