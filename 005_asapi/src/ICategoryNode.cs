/*
 * Base wrapper for nodes in a native category tree, with virtual accessors that subclasses such as
 * AlertNode override to call their own native functions. Callers walk the tree either through
 * childrenCount and childAt, or by handing an ICategoryHandler to iterate or dispatchToHandler so
 * that the native side drives the visit.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ICategoryNode : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that subclasses share one ownership flag; AlertNode clears it to stop this class
  /// deleting the object a second time.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICategoryNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICategoryNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICategoryNode() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ICategoryNode(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool dispatchToHandler(ICategoryHandler handler) {
    // A null handler reaches the native side as a zero pointer, and the bool result comes straight
    // from the native call.
    bool ret = asapicsharpPINVOKE.ICategoryNode_dispatchToHandler(swigCPtr, ICategoryHandler.getCPtr(handler));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICategoryNode.TYPE type() {
    ICategoryNode.TYPE ret = (ICategoryNode.TYPE)asapicsharpPINVOKE.ICategoryNode_type(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string name() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ICategoryNode_name(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string title() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ICategoryNode_title(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string icon() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ICategoryNode_icon(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string description() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ICategoryNode_description(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Script script() {
    // Returns a new owned Script wrapper on every call.
    Script ret = new Script(asapicsharpPINVOKE.ICategoryNode_script(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint childrenCount() {
    uint ret = asapicsharpPINVOKE.ICategoryNode_childrenCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ICategoryNode childAt(uint idx) {
    // The child wrapper is built without ownership, so disposing it does not delete the native
    // child. It is also always a plain ICategoryNode, so casting it to AlertNode throws even when
    // type() reports ALERT_NODE.
    ICategoryNode ret = new ICategoryNode(asapicsharpPINVOKE.ICategoryNode_childAt(swigCPtr, idx), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasExplicitScript() {
    bool ret = asapicsharpPINVOKE.ICategoryNode_hasExplicitScript(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void iterate(ICategoryHandler handler) {
    // Unlike dispatchToHandler this returns nothing; any native failure surfaces through the
    // pending-exception check below.
    asapicsharpPINVOKE.ICategoryNode_iterate(swigCPtr, ICategoryHandler.getCPtr(handler));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Values are cast from native ints, so CATEGORY_NODE is 0 and ALERT_NODE is 5, and the order
  /// must stay aligned with the native side.
  /// </summary>
  public enum TYPE {
    CATEGORY_NODE,
    DEVICE_NODE,
    TOOL_NODE,
    UIELEMENT_NODE,
    PROPERTY_NODE,
    ALERT_NODE
  }

}

}
