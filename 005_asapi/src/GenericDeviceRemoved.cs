/*
 * Wraps a native device-removal event, a kind of device change, so managed code can ask which
 * device was removed and release the native event. Every native call is followed by a check that
 * rethrows any exception the native side left pending.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class GenericDeviceRemoved : IDeviceChange {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to its own type, while this class keeps the unconverted
  /// pointer for its own native calls.
  /// </summary>
  internal GenericDeviceRemoved(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.GenericDeviceRemovedUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GenericDeviceRemoved obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~GenericDeviceRemoved() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The ownership flag is inherited, so clearing it before the delete means base.Dispose and
      // any later Dispose see it false and this object is deleted at most once from here.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_GenericDeviceRemoved(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Device device() {
    IntPtr cPtr = asapicsharpPINVOKE.GenericDeviceRemoved_device(swigCPtr);
    // The device wrapper is non-owning, so disposing it never deletes the native device; a zero
    // native pointer becomes null.
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GenericDeviceRemoved() : this(asapicsharpPINVOKE.new_GenericDeviceRemoved__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public GenericDeviceRemoved(GenericDeviceRemoved other) : this(asapicsharpPINVOKE.new_GenericDeviceRemoved__SWIG_1(GenericDeviceRemoved.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
