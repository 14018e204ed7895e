/*
 * Wraps a native script runner that is obtained through instance(). Callers hand it a Script with
 * setScript or runScript(Script), start a run, ask whether tests are running or which script is
 * current, and abort or clear it. Every call forwards the native handle and then rethrows any
 * error the native side left pending.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ScriptRunner : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ScriptRunner(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScriptRunner obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScriptRunner() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ScriptRunner(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Wraps the pointer without ownership, so disposing the returned object never deletes the native
  /// runner. Each call builds a new wrapper.
  /// </summary>
  public static ScriptRunner instance() {
    ScriptRunner ret = new ScriptRunner(asapicsharpPINVOKE.ScriptRunner_instance(), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a script argument, mapped to a different native entry than runScript(Script).
  /// </summary>
  public void runScript() {
    asapicsharpPINVOKE.ScriptRunner_runScript__SWIG_0(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setScript(Script pScript) {
    asapicsharpPINVOKE.ScriptRunner_setScript(swigCPtr, Script.getCPtr(pScript));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void runScript(Script pScript) {
    asapicsharpPINVOKE.ScriptRunner_runScript__SWIG_1(swigCPtr, Script.getCPtr(pScript));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void abort() {
    asapicsharpPINVOKE.ScriptRunner_abort(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The clear() overload maps to its own native entry instead of passing a default bSilent value
  /// from managed code.
  /// </summary>
  public void clear(bool bSilent) {
    asapicsharpPINVOKE.ScriptRunner_clear__SWIG_0(swigCPtr, bSilent);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    asapicsharpPINVOKE.ScriptRunner_clear__SWIG_1(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool areTestsRunning() {
    bool ret = asapicsharpPINVOKE.ScriptRunner_areTestsRunning(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native runner reports no script, and otherwise a non-owning wrapper
  /// whose disposal leaves the native script alive. The wrapper is built before the pending-error
  /// check, so on a native error it is discarded and the exception is thrown.
  /// </summary>
  public Script currentScript() {
    IntPtr cPtr = asapicsharpPINVOKE.ScriptRunner_currentScript(swigCPtr);
    Script ret = (cPtr == IntPtr.Zero) ? null : new Script(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
