/*
 * Wraps a native property-observer object behind a managed handle so its four property events can
 * be invoked from C#. The public constructor creates a new native object and marks it as owned,
 * while the internal one adopts an existing pointer with the caller's ownership flag. Each handler
 * passes the native pointers of its arguments, and getCPtr turns a null wrapper into a zero
 * handle. Dispose, called directly or from the finalizer, deletes the native object at most once
 * and only when it is owned.
 */
namespace pelbetec {
using System;
using meldanix;
using System.Runtime.CompilerServices;

/// <summary>
/// Observer for (value) property changes.
/// </summary>
public class PropertyObserver : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; Dispose clears it before deleting,
  /// so a second Dispose call skips the delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal PropertyObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(PropertyObserver obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyObserver() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Both conditions are needed: a zero handle has nothing to delete, and a non-owned pointer
      // belongs to other code.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_PropertyObserver(swigCPtr);
      }
      // The handle is reset even when the object was not owned, so any handler called afterwards
      // passes a zero pointer to native code.
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public virtual void handleNewProperty(Device device, DeviceProperty property) {
    sisapicsharpPINVOKE.PropertyObserver_handleNewProperty(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
  }

  public virtual void handlePropertyAboutToBeRemoved(Device device, DeviceProperty property) {
    sisapicsharpPINVOKE.PropertyObserver_handlePropertyAboutToBeRemoved(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
  }

  public virtual void handlePropertyAboutToBeChanged(Device device, DeviceProperty property, DeviceProperty newProperty) {
    sisapicsharpPINVOKE.PropertyObserver_handlePropertyAboutToBeChanged(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property), DeviceProperty.getCPtr(newProperty));
  }

  public virtual void handlePropertyChanged(Device device, DeviceProperty newProperty) {
    sisapicsharpPINVOKE.PropertyObserver_handlePropertyChanged(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(newProperty));
  }

  public PropertyObserver() : this(sisapicsharpPINVOKE.new_PropertyObserver(), true) {
  }
}

}
