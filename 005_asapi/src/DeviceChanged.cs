/*
 * Wraps a native device-changed record so managed code can read the device as it was before the
 * change and after it. Each instance keeps its own native handle, and its base wrapper keeps
 * another one; a single ownership flag decides which side frees the native object.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class DeviceChanged : IDeviceChanged {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class keeps the original, so each level calls native
  /// functions with the pointer its own type expects.
  /// </summary>
  internal DeviceChanged(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.DeviceChangedUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeviceChanged obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeviceChanged() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The flag is cleared before base.Dispose runs, so the base wrappers skip deleting the same
      // native object again.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DeviceChanged(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Device oldDevice() {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceChanged_oldDevice(swigCPtr);
    // A zero pointer becomes null; otherwise the Device wrapper does not own the native object, so
    // disposing it frees nothing.
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Device newDevice() {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceChanged_newDevice(swigCPtr);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceChanged() : this(asapicsharpPINVOKE.new_DeviceChanged__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DeviceChanged(DeviceChanged other) : this(asapicsharpPINVOKE.new_DeviceChanged__SWIG_1(DeviceChanged.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
