/*
 * Wraps a native list of scriptlet logs, giving its size and entries by index, with no overall
 * result as ScriptLogList has. Calls forward the held pointer and rethrow any pending native
 * exception afterwards.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ScriptletLogList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ScriptletLogList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScriptletLogList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScriptletLogList() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the wrapper keeps two concurrent Dispose calls from both passing the ownership
    // check and deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ScriptletLogList(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public uint size() {
    uint ret = asapicsharpPINVOKE.ScriptletLogList_size(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptletLog get(uint index) {
    // The index is passed unchanged as a uint; each returned entry is a new wrapper that owns its
    // native object and should be disposed separately.
    ScriptletLog ret = new ScriptletLog(asapicsharpPINVOKE.ScriptletLogList_get(swigCPtr, index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptletLogList( ScriptletLogList other ) : this(asapicsharpPINVOKE.new_ScriptletLogList(ScriptletLogList.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
