/*
 * Wraps a native device-removal change as an IDeviceChange, keeping the raw pointer while the base
 * class holds the upcast one. device() returns a non-owning Device, or null for a zero pointer.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class DeviceRemoved : IDeviceChange {
  private HandleRef swigCPtr;

  internal DeviceRemoved(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.DeviceRemovedUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeviceRemoved obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeviceRemoved() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete, so a repeated Dispose does nothing more.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DeviceRemoved(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Device device() {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceRemoved_device(swigCPtr);
    // The wrapper is non-owning, so the returned Device never deletes the native device.
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object owned by this wrapper.
  /// </summary>
  public DeviceRemoved() : this(asapicsharpPINVOKE.new_DeviceRemoved__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native copy is owned by this wrapper, and a null other is passed as a
  /// zero handle.
  /// </summary>
  public DeviceRemoved(DeviceRemoved other) : this(asapicsharpPINVOKE.new_DeviceRemoved__SWIG_1(DeviceRemoved.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
