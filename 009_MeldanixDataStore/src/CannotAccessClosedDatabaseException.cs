/*
 * Wraps a native exception object built from a message; the class implements IDisposable but does
 * not derive from System.Exception, so it cannot be thrown directly in C#.
 */
using System;
using System.Runtime.InteropServices;

namespace Meldanix.DataStore {

public class CannotAccessClosedDatabaseException : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CannotAccessClosedDatabaseException(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CannotAccessClosedDatabaseException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CannotAccessClosedDatabaseException() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        datastorecsharpPINVOKE.delete_CannotAccessClosedDatabaseException(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The message is marshalled to the native constructor, and a failure there is rethrown through
  /// the pending-exception check once the owning wrapper is built.
  /// </summary>
  public CannotAccessClosedDatabaseException(string msg) : this(datastorecsharpPINVOKE.new_CannotAccessClosedDatabaseException(msg), true) {
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
