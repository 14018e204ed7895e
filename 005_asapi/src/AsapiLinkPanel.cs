namespace asapi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The link panel's nodes, as asapicsharp.linkpanelNodes() lists them.
/// </summary>
public class AsapiLinkPanel {
  /// <summary>
  /// One node of the link panel: a category or a UI element.
  /// </summary>
  public class LinkNodeInfo : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal LinkNodeInfo(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(LinkNodeInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~LinkNodeInfo() {
      Dispose();
    }

    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          asapicsharpPINVOKE.delete_AsapiLinkPanel_LinkNodeInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        GC.SuppressFinalize(this);
      }
    }

    public NodeType type() {
      NodeType ret = (NodeType)asapicsharpPINVOKE.AsapiLinkPanel_LinkNodeInfo_type(swigCPtr);
      if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public ICategoryNode get() {
      // Wrapped as the class that type() names, so callers can cast to it.
      IntPtr cPtr = asapicsharpPINVOKE.AsapiLinkPanel_LinkNodeInfo_get(swigCPtr);
      ICategoryNode ret = (cPtr == IntPtr.Zero) ? null : (type() == NodeType.CATEGORY_NODE_TYPE) ? (ICategoryNode)new CategoryNode(cPtr, false) : new UIElementNode(cPtr, false);
      if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
