/*
 * Managed wrapper for the native device-changed base type, which DeviceChanged extends and which
 * itself derives from IDeviceChange. It adds no operations of its own beyond construction, copying
 * and the disposal step that frees this level's native object.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class IDeviceChanged : IDeviceChange {
  private HandleRef swigCPtr;

  internal IDeviceChanged(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.IDeviceChangedUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDeviceChanged obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDeviceChanged() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The shared flag is cleared first, so whichever level deletes the object, the other levels
      // skip it.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_IDeviceChanged(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new wrapper owns its native object.
  /// </summary>
  public IDeviceChanged() : this(asapicsharpPINVOKE.new_IDeviceChanged__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IDeviceChanged(IDeviceChanged other) : this(asapicsharpPINVOKE.new_IDeviceChanged__SWIG_1(IDeviceChanged.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
