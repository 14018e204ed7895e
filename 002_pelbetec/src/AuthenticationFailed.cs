/*
 * Wraps a native authentication-failure object that is built from an error message and owned by
 * this wrapper until Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace pelbetec {
public class AuthenticationFailed : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AuthenticationFailed(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AuthenticationFailed obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AuthenticationFailed() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_AuthenticationFailed(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The message goes to the native constructor. If that call records an error, it is thrown here,
  /// after the owning wrapper has already been set up with the returned pointer.
  /// </summary>
  public AuthenticationFailed(string error) : this(sisapicsharpPINVOKE.new_AuthenticationFailed(error), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
