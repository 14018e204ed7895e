/*
 * Wraps a native object that returns Script instances, either with no argument or for a given
 * Device, and loads itself from a native XML element. It follows the same ownership, disposal and
 * exception-forwarding pattern as Script.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ScriptLet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal ScriptLet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(ScriptLet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScriptLet() {
    Dispose();
  }
  
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ScriptLet(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public Script script() {
    // Returns an owning Script (true), unlike the borrowed wrappers from Script's index getters,
    // so the caller is responsible for disposing it. If the pending check throws, its finalizer
    // frees it.
    Script ret = new Script(asapicsharpPINVOKE.ScriptLet_script__SWIG_0(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Script script(Device d) {
    // Same as script() but passes d's handle; a null d becomes a null pointer.
    Script ret = new Script(asapicsharpPINVOKE.ScriptLet_script__SWIG_1(swigCPtr, Device.getCPtr(d)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void load(SWIGTYPE_p_meldanix__XmlElement arg0) {
    // arg0 is an opaque native XML element with no managed API; only its handle is passed.
    asapicsharpPINVOKE.ScriptLet_load(swigCPtr, SWIGTYPE_p_meldanix__XmlElement.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScriptLet() : this(asapicsharpPINVOKE.new_ScriptLet__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScriptLet(ScriptLet other) : this(asapicsharpPINVOKE.new_ScriptLet__SWIG_1(ScriptLet.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
