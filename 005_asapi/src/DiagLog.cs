/*
 * Exposes static native diagnostic-log entry points that record a scriptlet result under a
 * category and key, and record the kind of application run, each rethrowing any pending native
 * exception after the call. Instances only wrap an owned native object made by the default or copy
 * constructor and deleted once by Dispose or the finalizer.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class DiagLog : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DiagLog(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DiagLog obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DiagLog() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Delete happens only for a non-zero, owned handle; the flag is cleared first, so repeated
      // Dispose calls do nothing more.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DiagLog(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public static void handleScriptlet(ScriptletCategory category, string scriptletKey, TestResult result) {
    // Null category or result wrappers are sent as zero pointers, while scriptletKey is marshalled
    // as a string.
    asapicsharpPINVOKE.DiagLog_handleScriptlet(ScriptletCategory.getCPtr(category), scriptletKey, TestResult.getCPtr(result));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void handleTypeOfApplicationRun(ApplicationRunType type) {
    asapicsharpPINVOKE.DiagLog_handleTypeOfApplicationRun(ApplicationRunType.getCPtr(type));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DiagLog() : this(asapicsharpPINVOKE.new_DiagLog__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DiagLog(DiagLog other) : this(asapicsharpPINVOKE.new_DiagLog__SWIG_1(DiagLog.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
