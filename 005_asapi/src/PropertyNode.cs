/*
 * Wraps a native node that carries one device property and fills in the ICategoryNode members by
 * forwarding each call to that node. Results come back as a non-owning property wrapper, an enum
 * value, managed string copies or a bool. Each call rethrows any exception the native side
 * recorded.
 */
namespace asapi {
using System;
using System.Runtime.InteropServices;

public class PropertyNode : ICategoryNode {
  private HandleRef swigCPtr;

  internal PropertyNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.PropertyNodeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyNode() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_PropertyNode(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public DeviceProperty property() {
    IntPtr cPtr = asapicsharpPINVOKE.PropertyNode_property(swigCPtr);
    // Returns null for a null native pointer; otherwise a non-owning wrapper, valid only while
    // this node's native object lives.
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override ICategoryNode.TYPE type() {
    // The native int is cast straight to the enum. A C# cast does not check range, so an unknown
    // value comes through as a bare number.
    ICategoryNode.TYPE ret = (ICategoryNode.TYPE)asapicsharpPINVOKE.PropertyNode_type(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string name() {
    // The helper owns the native string it receives, and its ToString result is a managed copy;
    // description follows the same path.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.PropertyNode_name(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string description() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.PropertyNode_description(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool dispatchToHandler(ICategoryHandler handler) {
    // The handler travels as its native handle, so a null handler reaches native code as a null
    // pointer. The bool is whatever the native dispatch returns.
    bool ret = asapicsharpPINVOKE.PropertyNode_dispatchToHandler(swigCPtr, ICategoryHandler.getCPtr(handler));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only public constructor makes an owned copy of another node.
  /// </summary>
  public PropertyNode(PropertyNode other) : this(asapicsharpPINVOKE.new_PropertyNode(PropertyNode.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
