/*
 * Wraps a native list of alert log entries. Callers read size() and then fetch entries by index
 * with get(), and each fetch yields a separately owned AlertLog. Dispose deletes the native list
 * only when this wrapper owns it.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class AlertLogList : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AlertLogList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlertLogList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AlertLogList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_AlertLogList(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = asapicsharpPINVOKE.AlertLogList_size(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AlertLog get(uint index) {
    // Every call returns a new owned wrapper, so fetching the same index twice yields two objects
    // to dispose; loop while index is below size(), e.g. get(0) to get(2) for a size of 3.
    AlertLog ret = new AlertLog(asapicsharpPINVOKE.AlertLogList_get(swigCPtr, index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AlertLogList(AlertLogList other) : this(asapicsharpPINVOKE.new_AlertLogList(AlertLogList.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
