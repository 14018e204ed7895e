/*
 * Wraps a native property-change record that reports the property before and after a change. It
 * uses the same handle, ownership and Dispose pattern as the other wrappers and adds only two
 * accessors and two constructors.
 */
namespace asapi {
using System;
using System.Runtime.InteropServices;

public class PropertyChanged : IPropertyChange {
  private HandleRef swigCPtr;

  internal PropertyChanged(global::System.IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.PropertyChangedUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyChanged obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyChanged() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_PropertyChanged(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DeviceProperty oldProperty() {
    IntPtr cPtr = asapicsharpPINVOKE.PropertyChanged_oldProperty(swigCPtr);
    // A null native pointer becomes null. Otherwise the returned wrapper does not own the
    // property, so it must not be used after this record's native object has been deleted;
    // newProperty works the same way.
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceProperty newProperty() {
    IntPtr cPtr = asapicsharpPINVOKE.PropertyChanged_newProperty(swigCPtr);
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an empty owned record. The copy constructor below makes an owned native copy of other.
  /// </summary>
  public PropertyChanged() : this(asapicsharpPINVOKE.new_PropertyChanged__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertyChanged(PropertyChanged other) : this(asapicsharpPINVOKE.new_PropertyChanged__SWIG_1(PropertyChanged.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
