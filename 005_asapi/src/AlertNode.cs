/*
 * Wraps a native alert node in the category tree as a subclass of ICategoryNode. It holds two
 * handles: its own pointer, and the upcast pointer passed to the base class. Dispose deletes the
 * object through the derived pointer and then lets the base clear its own handle.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class AlertNode : ICategoryNode {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by AlertNodeUpcast, so base-class calls use that
  /// address, while swigCPtr keeps the original pointer for AlertNode calls.
  /// </summary>
  internal AlertNode(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.AlertNodeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AlertNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AlertNode() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Clearing the shared ownership flag before base.Dispose keeps the base from deleting the
        // same object a second time.
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_AlertNode(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Alert alert() {
    // Returns a new owned Alert wrapper on each call.
    Alert ret = new Alert(asapicsharpPINVOKE.AlertNode_alert(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ICategoryNode.TYPE type() {
    // The native int is cast straight to the enum, so the enum order must match the native values.
    ICategoryNode.TYPE ret = (ICategoryNode.TYPE)asapicsharpPINVOKE.AlertNode_type(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool dispatchToHandler(ICategoryHandler handler) {
    bool ret = asapicsharpPINVOKE.AlertNode_dispatchToHandler(swigCPtr, ICategoryHandler.getCPtr(handler));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AlertNode(AlertNode other) : this(asapicsharpPINVOKE.new_AlertNode(AlertNode.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
