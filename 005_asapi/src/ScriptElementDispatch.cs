/*
 * Manages a native dispatch object through a managed handle; its only operation, canContain, is
 * static. Instances are created, copied and disposed, and owned native objects are deleted on
 * Dispose or finalization.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ScriptElementDispatch : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal ScriptElementDispatch(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(ScriptElementDispatch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScriptElementDispatch() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ScriptElementDispatch(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public static bool canContain(ScriptElement lhs, ScriptElement rhs) {
    // Needs no instance. Null elements reach native code as null pointers through getCPtr, and a
    // pending native exception is rethrown before the result is returned.
    bool ret = asapicsharpPINVOKE.ScriptElementDispatch_canContain(ScriptElement.getCPtr(lhs), ScriptElement.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptElementDispatch() : this(asapicsharpPINVOKE.new_ScriptElementDispatch__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor whose new native object is owned by the new wrapper.
  /// </summary>
  public ScriptElementDispatch(ScriptElementDispatch other) : this(asapicsharpPINVOKE.new_ScriptElementDispatch__SWIG_1(ScriptElementDispatch.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
