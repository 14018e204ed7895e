/*
 * Wraps a native snapshot of devices that also carries a time stamp and a locale. A snapshot can
 * be created new or copied, and it can be saved and removed. Devices are read by index alongside
 * deviceCount, and every call rethrows any error the native side left pending.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class Snapshot : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Snapshot(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Snapshot obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Snapshot() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_Snapshot(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native snapshot with the default native constructor and owns it, so Dispose deletes
  /// it.
  /// </summary>
  public Snapshot() : this(asapicsharpPINVOKE.new_Snapshot__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint deviceCount() {
    uint ret = asapicsharpPINVOKE.Snapshot_deviceCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native side yields a zero pointer for the index. Otherwise it returns a
  /// Device wrapper that does not own the native device, so disposing it deletes nothing.
  /// </summary>
  public Device deviceAtIndex(uint index) {
    IntPtr cPtr = asapicsharpPINVOKE.Snapshot_deviceAtIndex(swigCPtr, index);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateTime timeStamp() {
    // Unlike Device, the time stamp and the locale are wrapped with ownership set to true, so
    // disposing the returned object deletes its native value.
    DateTime ret = new DateTime(asapicsharpPINVOKE.Snapshot_timeStamp(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AsapiLocale locale() {
    AsapiLocale ret = new AsapiLocale(asapicsharpPINVOKE.Snapshot_locale(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void save() {
    asapicsharpPINVOKE.Snapshot_save(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove() {
    asapicsharpPINVOKE.Snapshot_remove(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native snapshot from other, and a null other passes a zero pointer.
  /// </summary>
  public Snapshot(Snapshot other) : this(asapicsharpPINVOKE.new_Snapshot__SWIG_1(Snapshot.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
