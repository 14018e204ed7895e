/*
 * Wraps a native device node as a managed ICategoryNode so it can be used wherever a category node
 * is expected. Each call forwards the held native pointer through asapicsharpPINVOKE, then checks
 * the pending-exception slot so a native error surfaces as a managed exception once the call
 * returns. The node's device, script and descriptive strings are exposed this way, along with
 * header visibility and handler dispatch. Disposal deletes the native object only when this
 * wrapper owns it, then hands off to the base class, which received its own upcast pointer at
 * construction.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class DeviceNode : ICategoryNode {
  /// <summary>
  /// Pointer typed as the derived native node; the base class keeps a separate upcast copy. Tying
  /// it to this wrapper in a HandleRef keeps the wrapper reachable for the duration of each native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by DeviceNodeUpcast, while this class keeps the raw
  /// one for its own calls. cMemoryOwn decides whether Dispose deletes the native node.
  /// </summary>
  internal DeviceNode(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.DeviceNodeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeviceNode obj) {
    // A null wrapper becomes a zero handle, so callers can pass null straight to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeviceNode() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit Dispose against the finalizer. Clearing the ownership flag
  /// before the delete means a second Dispose finds it false and never deletes twice.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DeviceNode(swigCPtr);
      }
      // The handle is zeroed even when the node was not owned, so later calls on this wrapper pass
      // a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override Script script() {
    // The Script wrapper is created with ownership true, so disposing it frees the native script.
    Script ret = new Script(asapicsharpPINVOKE.DeviceNode_script(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Device device() {
    Device ret = new Device(asapicsharpPINVOKE.DeviceNode_device(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ICategoryNode.TYPE type() {
    // The native integer is cast to the enum without any range check.
    ICategoryNode.TYPE ret = (ICategoryNode.TYPE)asapicsharpPINVOKE.DeviceNode_type(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string name() {
    // The returned native string is wrapped with ownership true, then converted to a managed
    // string with ToString.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceNode_name(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string icon() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceNode_icon(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string description() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceNode_description(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool showHeader() {
    bool ret = asapicsharpPINVOKE.DeviceNode_showHeader(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool dispatchToHandler(ICategoryHandler handler) {
    bool ret = asapicsharpPINVOKE.DeviceNode_dispatchToHandler(swigCPtr, ICategoryHandler.getCPtr(handler));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: the native side copies other, and this wrapper owns the copy. A null other
  /// is passed as a zero handle.
  /// </summary>
  public DeviceNode(DeviceNode other) : this(asapicsharpPINVOKE.new_DeviceNode(DeviceNode.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
