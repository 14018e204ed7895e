/*
 * Wraps a native device observer so managed code can hold it, forward device and property
 * notifications to its native counterpart, and release it. Each handler passes this wrapper's
 * native pointer and its arguments' native pointers to a sisapicsharpPINVOKE entry point; getCPtr
 * turns a null argument into a zero pointer. Dispose deletes the native object only when this
 * wrapper owns it, and the finalizer takes the same path.
 */
namespace pelbetec {
using System;
using System.Runtime.InteropServices;

public class DeviceObserver : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the garbage collector while a native call that
  /// receives the pointer is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; the public constructor sets it, internal
  /// callers choose.
  /// </summary>
  protected bool swigCMemOwn;

  internal DeviceObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeviceObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeviceObserver() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before the delete and the handle zeroed afterwards, so a second
      // Dispose, including the finalizer's, does nothing.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_DeviceObserver(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual void handleDeviceAboutToBeRemoved(Device device) {
    sisapicsharpPINVOKE.DeviceObserver_handleDeviceAboutToBeRemoved(swigCPtr, Device.getCPtr(device));
  }

  public virtual void handleDeviceRemoved(Device device) {
    sisapicsharpPINVOKE.DeviceObserver_handleDeviceRemoved(swigCPtr, Device.getCPtr(device));
  }

  public virtual void handleNewProperty(Device device, DeviceProperty property) {
    sisapicsharpPINVOKE.DeviceObserver_handleNewProperty(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
  }

  public virtual void handlePropertyAboutToBeRemoved(Device device, DeviceProperty property) {
    sisapicsharpPINVOKE.DeviceObserver_handlePropertyAboutToBeRemoved(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
  }

  public virtual void handlePropertyAboutToBeChanged(Device device, DeviceProperty property, DeviceProperty newProperty) {
    sisapicsharpPINVOKE.DeviceObserver_handlePropertyAboutToBeChanged(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property), DeviceProperty.getCPtr(newProperty));
  }

  public virtual void handlePropertyChanged(Device device, DeviceProperty newProperty) {
    sisapicsharpPINVOKE.DeviceObserver_handlePropertyChanged(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(newProperty));
  }

  public virtual void handleDevicePropertyChanged(Device device, string propertyKey) {
    sisapicsharpPINVOKE.DeviceObserver_handleDevicePropertyChanged(swigCPtr, Device.getCPtr(device), propertyKey);
    // Native failures are held as pending; checking right after the call rethrows them as managed
    // exceptions.
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native observer and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public DeviceObserver() : this(sisapicsharpPINVOKE.new_DeviceObserver(), true) {
  }

}

}
