/*
 * Holds a native exception object through a pointer and creates it from a message, with no
 * arguments, or as a copy of another instance. Owned objects are deleted once, in Dispose or
 * through the finalizer. It implements IDisposable only and does not derive from System.Exception,
 * so C# code cannot throw it directly.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class XmlScriptException : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal XmlScriptException(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(XmlScriptException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~XmlScriptException() {
    Dispose();
  }

  /// <summary>
  /// Same once-only release as XmlScript: the owned pointer is deleted, the flag is cleared, the
  /// handle is zeroed and finalization is suppressed, all under the lock, with no base Dispose to
  /// call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_XmlScriptException(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public XmlScriptException(string msg) : this(asapicsharpPINVOKE.new_XmlScriptException__SWIG_0(msg), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XmlScriptException() : this(asapicsharpPINVOKE.new_XmlScriptException__SWIG_1(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XmlScriptException(XmlScriptException other) : this(asapicsharpPINVOKE.new_XmlScriptException__SWIG_2(XmlScriptException.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
