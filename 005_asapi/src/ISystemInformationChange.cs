/*
 * Root of the change-wrapper hierarchy: it holds the native pointer and the ownership flag that
 * derived wrappers share.
 */
using System;
using System.Runtime.InteropServices;

namespace asapi {

public class ISystemInformationChange : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared by every subclass; whichever Dispose level first sees it true deletes the native object
  /// and clears it.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISystemInformationChange(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISystemInformationChange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISystemInformationChange() {
    Dispose();
  }

  /// <summary>
  /// Last step of the Dispose chain. It calls no base and deletes only if no derived level already
  /// did.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ISystemInformationChange(swigCPtr);
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public ISystemInformationChange() : this(asapicsharpPINVOKE.new_ISystemInformationChange__SWIG_0(), true) {
     if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ISystemInformationChange(ISystemInformationChange other) : this(asapicsharpPINVOKE.new_ISystemInformationChange__SWIG_1(ISystemInformationChange.getCPtr(other)), true) {
     if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
