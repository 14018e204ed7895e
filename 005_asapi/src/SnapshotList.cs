/*
 * Wraps a native list, owned or borrowed, and exposes its size and its items by index. After each
 * native call, any exception the native side left pending is thrown. Dispose deletes the list only
 * if this wrapper owns it.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class SnapshotList : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list. It is cleared before deletion so a second
  /// Dispose or the finalizer cannot free it twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal SnapshotList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SnapshotList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SnapshotList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_SnapshotList(swigCPtr);
      }
      // The handle is zeroed whether or not the list was owned.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public SnapshotList() : this(asapicsharpPINVOKE.new_SnapshotList__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = asapicsharpPINVOKE.SnapshotList_size(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Snapshot get(uint index) {
    // The returned Snapshot is marked as owner, so disposing it frees the native object this call
    // returns.
    Snapshot ret = new Snapshot(asapicsharpPINVOKE.SnapshotList_get(swigCPtr, index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SnapshotList(SnapshotList other) : this(asapicsharpPINVOKE.new_SnapshotList__SWIG_1(SnapshotList.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
