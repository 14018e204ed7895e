/*
 * Wraps a native UI element node, another kind of ICategoryNode, exposing a key, an element type
 * and element data alongside the name, title, icon and description overrides. Building from a
 * pointer gives an upcast pointer to the base and keeps a typed one here. Dispose deletes through
 * the UIElementNode entry point when owned, then calls base.Dispose. Each accessor converts the
 * native result and rethrows any pending native exception before returning.
 */
namespace asapi {
using System;
using System.Runtime.InteropServices;

public class UIElementNode : ICategoryNode {
  /// <summary>
  /// Pointer typed as the native UIElementNode; the base holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast is computed before the body runs, and cMemoryOwn goes to the inherited flag that
  /// Dispose reads.
  /// </summary>
  internal UIElementNode(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.UIElementNodeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(UIElementNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UIElementNode() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so base.Dispose sees it false and a repeated
  /// Dispose skips deletion. The handle is zeroed in every case.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_UIElementNode(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string key() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.UIElementNode_key(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string name() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.UIElementNode_name(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string title() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.UIElementNode_title(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string icon() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.UIElementNode_icon(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string description() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.UIElementNode_description(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Element type and data are returned as plain strings; no parsing happens in this wrapper.
  /// </summary>
  public string elementType() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.UIElementNode_elementType(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string elementData() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.UIElementNode_elementData(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TYPE type() {
    // The native int is cast straight to TYPE, so its numbering must match the native one.
    TYPE ret = (TYPE)asapicsharpPINVOKE.UIElementNode_type(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null handler is passed as a zero pointer; the bool is the native return value unchanged.
  /// </summary>
  public override bool dispatchToHandler(ICategoryHandler handler) {
    bool ret = asapicsharpPINVOKE.UIElementNode_dispatchToHandler(swigCPtr, ICategoryHandler.getCPtr(handler));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: the native side copies other, and the new wrapper owns that copy.
  /// </summary>
  public UIElementNode(UIElementNode other) : this(asapicsharpPINVOKE.new_UIElementNode(UIElementNode.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
