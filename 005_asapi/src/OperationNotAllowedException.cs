/*
 * Wraps a native error object that is built from a message or copied from another instance.
 * Despite its name, it derives from no exception type, only IDisposable. When it owns its native
 * object, it frees that object on Dispose or finalization.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class OperationNotAllowedException : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal OperationNotAllowedException(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OperationNotAllowedException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OperationNotAllowedException() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_OperationNotAllowedException(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The managed string is passed to native construction; any pending native exception is rethrown
  /// afterwards.
  /// </summary>
  public OperationNotAllowedException(string error) : this(asapicsharpPINVOKE.new_OperationNotAllowedException__SWIG_0(error), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is passed to the native copy as a zero handle.
  /// </summary>
  public OperationNotAllowedException(OperationNotAllowedException other) : this(asapicsharpPINVOKE.new_OperationNotAllowedException__SWIG_1(OperationNotAllowedException.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
