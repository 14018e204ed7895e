/*
 * Wraps a native script log behind a managed handle, exposing its name, result, time stamp and an
 * indexed set of test run logs. Each accessor passes the held pointer to a native entry point,
 * then rethrows any exception the native side left pending before returning. Every object handed
 * back is a new wrapper that owns its native memory and has its own Dispose, while Dispose or the
 * finalizer here deletes the native log only when this wrapper owns it.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ScriptLog : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable while a native call is
  /// using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ScriptLog(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScriptLog obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScriptLog() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Ownership is cleared before the delete so a second Dispose, or the finalizer after an
        // explicit Dispose, cannot delete the same native object twice.
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ScriptLog(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public string name() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ScriptLog_name(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestResult result() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.ScriptLog_result(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateTime timeStamp() {
    // Built from a native pointer and an ownership flag, so this DateTime is a type from this
    // namespace, not System.DateTime.
    DateTime ret = new DateTime(asapicsharpPINVOKE.ScriptLog_timeStamp(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint testRunLogCount() {
    uint ret = asapicsharpPINVOKE.ScriptLog_testRunLogCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestRunLog testRunLogAtIndex(uint index) {
    TestRunLog ret = new TestRunLog(asapicsharpPINVOKE.ScriptLog_testRunLogAtIndex(swigCPtr, index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptLog( ScriptLog other ) : this(asapicsharpPINVOKE.new_ScriptLog(ScriptLog.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
