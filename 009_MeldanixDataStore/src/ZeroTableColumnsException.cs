/*
 * Holds a handle to a native exception object built from a message string. It implements only
 * IDisposable and does not derive from System.Exception, so C# cannot throw it.
 */
using System;
using System.Runtime.InteropServices;

namespace Meldanix.DataStore
{

public class ZeroTableColumnsException : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ZeroTableColumnsException(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ZeroTableColumnsException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ZeroTableColumnsException() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Deletes the native object only if it is owned and not already released; a second call just
      // resets the handle.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        datastorecsharpPINVOKE.delete_ZeroTableColumnsException(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public ZeroTableColumnsException(string msg) : this(datastorecsharpPINVOKE.new_ZeroTableColumnsException(msg), true) {
    // Native construction errors are rethrown here as managed exceptions.
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
