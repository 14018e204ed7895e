/*
 * Wraps a native enumeration observer whose handlers cover per-module enumeration results, alerts,
 * devices and device properties. Each handler forwards its arguments to the matching
 * sisapicsharpPINVOKE entry point together with this wrapper's native pointer; object arguments go
 * through getCPtr, so null becomes a zero pointer. The four handlers that take strings check for a
 * pending native exception afterwards and rethrow it. The native observer is deleted on Dispose or
 * finalization only if this wrapper owns it.
 */
namespace pelbetec {
using System;
using System.Runtime.InteropServices;

public class EnumerationObserver : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived types can read and clear it; true means Dispose deletes the native
  /// object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The only constructor is internal, so instances come from code in this assembly, which decides
  /// ownership.
  /// </summary>
  internal EnumerationObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EnumerationObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~EnumerationObserver() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared before the delete and the handle zeroed after, so repeated Dispose
      // calls and the later finalizer are no-ops.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_EnumerationObserver(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The count and seconds pass to native code unchanged as uint and double; the string goes
  /// through the P/Invoke marshalling.
  /// </summary>
  public virtual void handleDeviceEnumerationCompleted(string module, uint devicesEnumerated, double seconds) {
    sisapicsharpPINVOKE.EnumerationObserver_handleDeviceEnumerationCompleted(swigCPtr, module, devicesEnumerated, seconds);
    // A native failure is rethrown here as a managed exception after the call returns.
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleDeviceEnumerationFailed(string module, string details, double seconds) {
    sisapicsharpPINVOKE.EnumerationObserver_handleDeviceEnumerationFailed(swigCPtr, module, details, seconds);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleTestEnumerationCompleted(string module, uint testsEnumerated, double seconds) {
    sisapicsharpPINVOKE.EnumerationObserver_handleTestEnumerationCompleted(swigCPtr, module, testsEnumerated, seconds);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleTestEnumerationFailed(string module, string details, double seconds) {
    sisapicsharpPINVOKE.EnumerationObserver_handleTestEnumerationFailed(swigCPtr, module, details, seconds);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleAlert(Alert alert) {
    // No pending-exception check follows the pointer-only handlers, so a native failure in them is
    // not rethrown here.
    sisapicsharpPINVOKE.EnumerationObserver_handleAlert(swigCPtr, Alert.getCPtr(alert));
  }

  public virtual void handleNewDevice(Device device) {
    sisapicsharpPINVOKE.EnumerationObserver_handleNewDevice(swigCPtr, Device.getCPtr(device));
  }

  public virtual void handleDeviceAboutToBeRemoved(Device device) {
    sisapicsharpPINVOKE.EnumerationObserver_handleDeviceAboutToBeRemoved(swigCPtr, Device.getCPtr(device));
  }

  public virtual void handleDeviceRemoved(Device device) {
    sisapicsharpPINVOKE.EnumerationObserver_handleDeviceRemoved(swigCPtr, Device.getCPtr(device));
  }

  public virtual void handleNewProperty(Device device, DeviceProperty property) {
    sisapicsharpPINVOKE.EnumerationObserver_handleNewProperty(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
  }

  public virtual void handlePropertyAboutToBeRemoved(Device device, DeviceProperty property) {
    sisapicsharpPINVOKE.EnumerationObserver_handlePropertyAboutToBeRemoved(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
  }

  public virtual void handlePropertyAboutToBeChanged(Device device, DeviceProperty oldProperty, DeviceProperty newProperty) {
    sisapicsharpPINVOKE.EnumerationObserver_handlePropertyAboutToBeChanged(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(oldProperty), DeviceProperty.getCPtr(newProperty));
  }

  public virtual void handlePropertyChanged(Device device, DeviceProperty newProperty) {
    sisapicsharpPINVOKE.EnumerationObserver_handlePropertyChanged(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(newProperty));
  }

  public virtual void handleAlertAboutToBeRemoved(Alert alert) {
    sisapicsharpPINVOKE.EnumerationObserver_handleAlertAboutToBeRemoved(swigCPtr, Alert.getCPtr(alert));
  }

  public virtual void handleAlertRemoved(Alert alert) {
    sisapicsharpPINVOKE.EnumerationObserver_handleAlertRemoved(swigCPtr, Alert.getCPtr(alert));
  }

}

}
