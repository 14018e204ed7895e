/*
 * Wraps the native root of the help tree, which has no text of its own, only a count of top-level
 * help nodes and access to each by index. Dispose deletes the native provider only when this
 * wrapper created it.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class HelpProvider : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal HelpProvider(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HelpProvider obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HelpProvider() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_HelpProvider(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public HelpProvider() : this(asapicsharpPINVOKE.new_HelpProvider(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint numChildren() {
    uint ret = asapicsharpPINVOKE.HelpProvider_numChildren(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HelpNode childAt(uint idx) {
    // The child wrapper owns its node apart from the provider, so disposing the provider does not
    // dispose the children already handed out.
    HelpNode ret = new HelpNode(asapicsharpPINVOKE.HelpProvider_childAt(swigCPtr, idx), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
