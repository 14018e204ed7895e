/*
 * Wraps a native device-moved change and gives access to the device before and after the move. It
 * uses the same two-handle pattern as the other change wrappers: its own DeviceMoved pointer, plus
 * the upcast pointer held by IDeviceChange, with one shared ownership flag.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class DeviceMoved : IDeviceChange {
  private HandleRef swigCPtr;

  internal DeviceMoved(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.DeviceMovedUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeviceMoved obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only reached if Dispose was not called, because Dispose suppresses it.
  /// </summary>
  ~DeviceMoved() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete, so IDeviceChange's Dispose, which runs next, does
      // not delete the same object.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DeviceMoved(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Device oldDevice() {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceMoved_oldDevice(swigCPtr);
    // A zero pointer maps to null; otherwise the Device wrapper does not own the native object.
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Device newDevice() {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceMoved_newDevice(swigCPtr);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceMoved() : this(asapicsharpPINVOKE.new_DeviceMoved__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This wrapper owns the copy; a null other is passed as a zero handle.
  /// </summary>
  public DeviceMoved(DeviceMoved other) : this(asapicsharpPINVOKE.new_DeviceMoved__SWIG_1(DeviceMoved.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
