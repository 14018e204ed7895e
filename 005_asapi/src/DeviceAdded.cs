/*
 * Wraps a native DeviceAdded object in the IDeviceChange hierarchy. Its one query returns the
 * affected Device as a non-owning wrapper. Dispose deletes the native object at this level and
 * then passes down the chain.
 */
using System;
using System.Runtime.InteropServices;

namespace asapi {

public class DeviceAdded : IDeviceChange {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by DeviceAddedUpcast. The ownership flag is stored in
  /// ISystemInformationChange.swigCMemOwn, which all three levels share.
  /// </summary>
  internal DeviceAdded(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.DeviceAddedUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeviceAdded obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeviceAdded() {
    Dispose();
  }

  /// <summary>
  /// Clears the shared ownership flag before base.Dispose, so the IDeviceChange and
  /// ISystemInformationChange levels skip their own deletes.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DeviceAdded(swigCPtr);
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Device device() {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceAdded_device(swigCPtr);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceAdded() : this(asapicsharpPINVOKE.new_DeviceAdded__SWIG_0(), true) {
     if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DeviceAdded(DeviceAdded other) : this(asapicsharpPINVOKE.new_DeviceAdded__SWIG_1(DeviceAdded.getCPtr(other)), true) {
     if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
