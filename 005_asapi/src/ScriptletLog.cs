/*
 * Wraps a native log entry for one scriptlet, exposing its key string, category, result and time
 * stamp. Each getter forwards the held pointer, wraps what comes back in a new owning wrapper or a
 * managed string, and rethrows any pending native exception. Dispose or the finalizer deletes the
 * native entry only when this wrapper owns it.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ScriptletLog : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ScriptletLog(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScriptletLog obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScriptletLog() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // Runs at most once per owning wrapper, because ownership is cleared on the line before.
        asapicsharpPINVOKE.delete_ScriptletLog(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public string key() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ScriptletLog_key(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptletCategory category() {
    // The category comes back as a separate ScriptletCategory wrapper with its own Dispose; this
    // log's Dispose does not touch it.
    ScriptletCategory ret = new ScriptletCategory(asapicsharpPINVOKE.ScriptletLog_category(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestResult result() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.ScriptletLog_result(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateTime timeStamp() {
    // As in ScriptLog, this DateTime takes a native pointer and an ownership flag, so it is this
    // namespace's own type, not System.DateTime.
    DateTime ret = new DateTime(asapicsharpPINVOKE.ScriptletLog_timeStamp(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptletLog( ScriptletLog other ) : this(asapicsharpPINVOKE.new_ScriptletLog(ScriptletLog.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
