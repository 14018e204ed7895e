/*
 * Wraps a native record of one application run, exposing its start time, end time and run type.
 * Each of these is returned as a new owned wrapper on every call, and Dispose follows the same
 * ownership-based pattern used across these classes.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ApplicationRunLog : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ApplicationRunLog(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ApplicationRunLog obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ApplicationRunLog() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ApplicationRunLog(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public DateTime startTime() {
    // DateTime here is the asapi wrapper type that takes a pointer, not System.DateTime; each call
    // returns a new owned object that should be disposed.
    DateTime ret = new DateTime(asapicsharpPINVOKE.ApplicationRunLog_startTime(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateTime endTime() {
    DateTime ret = new DateTime(asapicsharpPINVOKE.ApplicationRunLog_endTime(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ApplicationRunType type() {
    // ApplicationRunType is built as an owned wrapper around the returned native pointer.
    ApplicationRunType ret = new ApplicationRunType(asapicsharpPINVOKE.ApplicationRunLog_type(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: a null other becomes a zero pointer, and the new native copy is owned by
  /// this wrapper.
  /// </summary>
  public ApplicationRunLog(ApplicationRunLog other) : this(asapicsharpPINVOKE.new_ApplicationRunLog(ApplicationRunLog.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
