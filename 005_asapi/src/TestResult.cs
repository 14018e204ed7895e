/*
 * Wraps a native test-result value behind a managed handle that stores the native pointer and
 * whether this wrapper owns it. Every public call goes through asapicsharpPINVOKE and then checks
 * SWIGPendingException, so any exception the native side left pending is rethrown before the
 * caller sees the result. Objects come from the enum constructor, the copy constructor, the named
 * static factories, the lookups by index or string, the artifacts-summary reader and the
 * overallResult overloads. Each of these that returns an object wraps an owned native pointer. An
 * owned pointer is released by Dispose or, failing that, by the finalizer, and both use the same
 * locked path.
 */
namespace asapi {
using System;
using System.Runtime.InteropServices;


using System;
/// <summary>
/// Implements IDisposable because each object holds native memory the garbage collector does not
/// track. Callers should Dispose the results they create rather than leave them to finalization.
/// </summary>
public class TestResult : IDisposable {
  /// <summary>
  /// Ties the native pointer to this wrapper, so the wrapper stays reachable while a native call
  /// uses the handle. Dispose resets it to a zero handle, and any call made after that passes
  /// IntPtr.Zero to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object. Dispose clears it so the delete happens
  /// at most once. Wrappers built with false never delete anything.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Every creating path ends here. It only stores the pointer and the ownership flag and does not
  /// reject a zero pointer.
  /// </summary>
  internal TestResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);

  }

  /// <summary>
  /// Lets other code pass a wrapper to native calls. A null wrapper becomes a zero handle, so
  /// operatorEquals(null) sends IntPtr.Zero instead of throwing a NullReferenceException in managed
  /// code.
  /// </summary>
  internal static HandleRef getCPtr(TestResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fallback for objects that were never disposed. It reuses Dispose, and after a first Dispose
  /// the zero handle and cleared flag mean nothing is deleted again.
  /// </summary>
  ~TestResult() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance stops an explicit Dispose and another caller from both seeing an
    // owned, nonzero pointer before ownership is cleared.
    lock(this) {
      // Deletes only when a pointer is present and this wrapper owns it. A borrowed wrapper just
      // drops its handle.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the native delete, so a second Dispose arriving afterwards
        // finds the flag false and skips the delete.
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_TestResult(swigCPtr);
      }
      // Runs for owned and borrowed wrappers alike, leaving every disposed object holding a zero
      // handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // After this point nothing is left for the finalizer to release, so the object is taken off
      // the finalization queue.
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Members take implicit positions from zero in declaration order. FAIL_VAL is 0 and PASS_VAL
    /// is 45, so TestResult_MAX is 46, the number of real values, and TestResult_UNDEFINED is also
    /// 46. Inserting or reordering members changes the ints exchanged with the native side through
    /// the constructor and enumValue.
    /// </summary>
    public enum TestResult_ENUM {
    FAIL_VAL,
    DONGLECHECKFAILED_VAL,
    LICENSEEXPIRED_VAL,
    LICENSEAUTHENTICATIONFAILED_VAL,
    UNKNOWNERROR_VAL,
    INTERNALERROR_VAL,
    DEVICEBUSY_VAL,
    INSUFFICIENTPRIVILEGE_VAL,
    NOTSUPPORTED_VAL,
    CANNOTRUN_VAL,
    BADPARAMS_VAL,
    DUPLICATEGUID_VAL,
    NODEVICE_VAL,
    NOTEST_VAL,
    NOMODULE_VAL,
    EXECFAILED_VAL,
    MODULEFAILEDTOSTART_VAL,
    EXITEDABNORMALLY_VAL,
    MAXTIMEEXCEEDED_VAL,
    USERABORTED_VAL,
    NOMEDIA_VAL,
    INCORRECTMEDIA_VAL,
    NOCABLE_VAL,
    NOCONNECTION_VAL,
    NOINDICATOR_VAL,
    DEVICENOTTESTABLE_VAL,
    DEVICEDISABLED_VAL,
    MISCONFIGURED_VAL,
    DEVICETESTINGBLOCKED_VAL,
    NODIALTONE_VAL,
    NOTAPPLICABLE_VAL,
    NOSIGNAL_VAL,
    LOWSIGNALSTRENGTH_VAL,
    WARN_VAL,
    INDETERMINATE_VAL,
    SKIPPED_VAL,
    TESTNOTAVAILABLEINDEMO_VAL,
    COMPLETED_VAL,
    TESTINGHALTED_VAL,
    DEVICEABORTED_VAL,
    TIMEDOUT_VAL,
    UNKNOWN_PARTS_FOUND_VAL,
    PARTS_MATCH_COMPLETED_VAL,
    TESTINGINPROGRESS_VAL,
    TESTNOTSTARTED_VAL,
    PASS_VAL,
    TestResult_MAX,
    TestResult_UNDEFINED = TestResult_MAX
  }

  /// <summary>
  /// Sends the enum as its int position, for example PASS_VAL as 45 or WARN_VAL as 33, and owns the
  /// native object that comes back.
  /// </summary>
  public TestResult(TestResult_ENUM enum_val) : this(asapicsharpPINVOKE.new_TestResult__SWIG_0((int)enum_val), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TestResult_ENUM enumValue() {
    // The native int is cast straight to the enum. A C# enum cast does no range check, so an int
    // outside 0 to 46 comes back as an unnamed enum value rather than an error.
    TestResult_ENUM ret = (TestResult_ENUM)asapicsharpPINVOKE.TestResult_enumValue(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Comparison is done by the native side on the two pointers, not by managed reference. A null
  /// rhs is sent as a zero pointer. The == operator is not overloaded here, so == between two of
  /// these objects compares references only.
  /// </summary>
  public bool operatorEquals(TestResult rhs) {
    bool ret = asapicsharpPINVOKE.TestResult_operatorEquals(swigCPtr, TestResult.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counterpart of operatorEquals, also evaluated by the native side on both pointers.
  /// </summary>
  public bool operatorNotEquals(TestResult rhs) {
    bool ret = asapicsharpPINVOKE.TestResult_operatorNotEquals(swigCPtr, TestResult.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from the native side on every call; nothing is cached in managed code.
  /// </summary>
  public static uint constantCount() {
    uint ret = asapicsharpPINVOKE.TestResult_constantCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always wraps the returned pointer as owned, with no zero-pointer check, unlike
  /// testResultFromArtifactsSummary. Each call yields a new object that the caller must dispose.
  /// </summary>
  public static TestResult getConstantByIndex(uint index) {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_getConstantByIndex(index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    // The native string is wrapped in MeldanixStringHelper with ownership set to true, then turned
    // into a managed string by ToString. The stringValue and localizedName methods follow the same
    // path.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestResult_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult getConstantByString(string value) {
    // The managed string is passed to the native lookup unchanged. The result is wrapped as owned,
    // with no zero-pointer check.
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_getConstantByString(value), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result of a pass of the script read from its artifacts summary; null when the summary
  /// has a problem.
  /// </summary>
  public static TestResult testResultFromArtifactsSummary(Script script, uint pass) {
    // Script.getCPtr turns a null script into a zero pointer before the native call is made.
    IntPtr cPtr = asapicsharpPINVOKE.TestResult_testResultFromArtifactsSummary(Script.getCPtr(script), pass);
    // A zero pointer is the only case mapped to null. Any other pointer becomes an owned wrapper.
    TestResult ret = (cPtr == IntPtr.Zero) ? null : new TestResult(cPtr, true);
    // The pending-exception check runs after wrapping. If the native side signalled an error, the
    // exception is thrown and the wrapper just built is not returned.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same owned-string path as toString, but through its own native entry point.
  /// </summary>
  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestResult_stringValue(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int value() {
    // Returns the native int without converting it to TestResult_ENUM; use enumValue to get the
    // enum.
    int ret = asapicsharpPINVOKE.TestResult_value(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int priority() {
    // The priority comes from the native side; this wrapper only forwards the int.
    int ret = asapicsharpPINVOKE.TestResult_priority(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult PASS() {
    // Like every named factory, this asks the native side for its constant and returns a fresh
    // owned wrapper. Two calls therefore give two distinct managed objects, each to be disposed
    // and compared with operatorEquals.
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_PASS(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult DONGLECHECKFAILED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_DONGLECHECKFAILED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult LICENSEEXPIRED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_LICENSEEXPIRED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult LICENSEAUTHENTICATIONFAILED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_LICENSEAUTHENTICATIONFAILED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult UNKNOWNERROR() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_UNKNOWNERROR(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult TESTNOTSTARTED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_TESTNOTSTARTED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult TESTINGINPROGRESS() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_TESTINGINPROGRESS(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult INTERNALERROR() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_INTERNALERROR(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult FAIL() {
    // As with PASS, the result is a new object on each call, so caching it means also keeping it
    // undisposed for as long as it is used.
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_FAIL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult USERABORTED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_USERABORTED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult DEVICEBUSY() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_DEVICEBUSY(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult INSUFFICIENTPRIVILEGE() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_INSUFFICIENTPRIVILEGE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult NOTSUPPORTED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_NOTSUPPORTED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult CANNOTRUN() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_CANNOTRUN(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult BADPARAMS() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_BADPARAMS(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult NOMEDIA() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_NOMEDIA(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult NODEVICE() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_NODEVICE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult NOTEST() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_NOTEST(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult NOMODULE() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_NOMODULE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult EXECFAILED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_EXECFAILED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult MODULEFAILEDTOSTART() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_MODULEFAILEDTOSTART(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult DUPLICATEGUID() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_DUPLICATEGUID(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult MAXTIMEEXCEEDED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_MAXTIMEEXCEEDED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult EXITEDABNORMALLY() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_EXITEDABNORMALLY(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult INCORRECTMEDIA() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_INCORRECTMEDIA(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult NOCABLE() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_NOCABLE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult NOCONNECTION() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_NOCONNECTION(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult NOINDICATOR() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_NOINDICATOR(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult DEVICENOTTESTABLE() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_DEVICENOTTESTABLE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult DEVICEDISABLED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_DEVICEDISABLED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult MISCONFIGURED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_MISCONFIGURED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult DEVICETESTINGBLOCKED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_DEVICETESTINGBLOCKED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult NODIALTONE() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_NODIALTONE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult NOTAPPLICABLE() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_NOTAPPLICABLE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult NOSIGNAL() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_NOSIGNAL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult LOWSIGNALSTRENGTH() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_LOWSIGNALSTRENGTH(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult WARN() {
    // Same pattern as the other factories. Each factory calls a native entry point named after its
    // constant and does not go through TestResult_ENUM.
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_WARN(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult INDETERMINATE() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_INDETERMINATE(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult SKIPPED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_SKIPPED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult TESTNOTAVAILABLEINDEMO() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_TESTNOTAVAILABLEINDEMO(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult COMPLETED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_COMPLETED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult TESTINGHALTED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_TESTINGHALTED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult DEVICEABORTED() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_DEVICEABORTED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult TIMEDOUT() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_TIMEDOUT(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult PARTS_MATCH_COMPLETED() {
    // PARTS_MATCH_COMPLETED and UNKNOWN_PARTS_FOUND appear here in the reverse of their enum
    // order. Factories fetch by a dedicated native call, so their order here has no effect on enum
    // positions.
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_PARTS_MATCH_COMPLETED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult UNKNOWN_PARTS_FOUND() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_UNKNOWN_PARTS_FOUND(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string localizedName() {
    // Same owned-string path as toString. The text is produced entirely by the native side.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestResult_localizedName(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult overallResult(SWIGTYPE_p_meldanix__ArrayTunsigned_int_t testResultCounts) {
    // Takes a native array of unsigned counts through its pointer wrapper. The combining rule
    // lives on the native side, and the result is an owned wrapper.
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_overallResult__SWIG_0(SWIGTYPE_p_meldanix__ArrayTunsigned_int_t.getCPtr(testResultCounts)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestResult overallResult(SWIGTYPE_p_meldanix__ArrayTasapi5__TestResult_t arrTestResults) {
    // Overload taking a native array of results. The C# compiler picks it by argument type, and it
    // maps to a separate native entry point from the counts overload.
    TestResult ret = new TestResult(asapicsharpPINVOKE.TestResult_overallResult__SWIG_1(SWIGTYPE_p_meldanix__ArrayTasapi5__TestResult_t.getCPtr(arrTestResults)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: the native side builds a new object from other, and this wrapper owns that
  /// new pointer, which is separate from the one other holds. A null other is sent as a zero
  /// pointer.
  /// </summary>
  public TestResult(TestResult other) : this(asapicsharpPINVOKE.new_TestResult__SWIG_1(TestResult.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
