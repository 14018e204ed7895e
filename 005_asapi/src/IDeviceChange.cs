/*
 * Middle level between DeviceAdded and ISystemInformationChange. It keeps its own copy of the
 * pointer and deletes the native object only while the shared ownership flag is still set when its
 * Dispose runs.
 */
using System;
using System.Runtime.InteropServices;

namespace asapi {

public class IDeviceChange : ISystemInformationChange {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer converted by IDeviceChangeUpcast goes to the base, while this level keeps cPtr as
  /// given.
  /// </summary>
  internal IDeviceChange(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.IDeviceChangeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDeviceChange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDeviceChange() {
    Dispose();
  }

  /// <summary>
  /// When reached from DeviceAdded.Dispose, the shared flag is already false, so
  /// delete_IDeviceChange is skipped and only the handle is cleared.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_IDeviceChange(swigCPtr);
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public IDeviceChange() : this(asapicsharpPINVOKE.new_IDeviceChange__SWIG_0(), true) {
     if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IDeviceChange(IDeviceChange other) : this(asapicsharpPINVOKE.new_IDeviceChange__SWIG_1(IDeviceChange.getCPtr(other)), true) {
     if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
