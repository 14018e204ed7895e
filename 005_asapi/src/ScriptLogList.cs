/*
 * Wraps a native list of script logs, giving its size, entries by index and an overall result that
 * is worked out on the native side. Each call forwards the held pointer, then rethrows any native
 * exception left pending.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ScriptLogList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ScriptLogList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to the copy constructor hands the native
  /// side a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ScriptLogList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScriptLogList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ScriptLogList(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = asapicsharpPINVOKE.ScriptLogList_size(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every call builds a fresh wrapper that owns the native object it received, so calling get
  /// twice with the same index yields two separate wrappers, each to be disposed.
  /// </summary>
  public ScriptLog get(uint index) {
    ScriptLog ret = new ScriptLog(asapicsharpPINVOKE.ScriptLogList_get(swigCPtr, index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestResult overallResult() {
    TestResult ret = new TestResult(asapicsharpPINVOKE.ScriptLogList_overallResult(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptLogList( ScriptLogList other ) : this(asapicsharpPINVOKE.new_ScriptLogList(ScriptLogList.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
