/*
 * Wraps a native tool node, one kind of ICategoryNode, exposing its key, the command and arguments
 * it carries, and the name, title, icon and description overrides. The internal constructor gives
 * an upcast pointer to the ICategoryNode base while keeping its own typed pointer. Dispose deletes
 * through the ToolNode entry point before calling base.Dispose. The only public constructor copies
 * an existing ToolNode.
 */
namespace asapi {
using System;
using System.Runtime.InteropServices;

public class ToolNode : ICategoryNode {
  /// <summary>
  /// Pointer typed as the native ToolNode; the base holds the upcast one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast is computed before the body runs; cMemoryOwn is stored in the inherited flag that
  /// Dispose checks.
  /// </summary>
  internal ToolNode(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.ToolNodeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(ToolNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ToolNode() {
    Dispose();
  }

  /// <summary>
  /// Clears the inherited ownership flag before deleting, so base.Dispose runs with it false. The
  /// own handle is zeroed even when it was not owned.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ToolNode(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string key() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ToolNode_key(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The command and its arguments come back as separate strings from separate native calls.
  /// </summary>
  public string execCommand() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ToolNode_execCommand(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string execArguments() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ToolNode_execArguments(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override TYPE type() {
    // The native int is cast directly to TYPE, so the two numberings must line up.
    TYPE ret = (TYPE)asapicsharpPINVOKE.ToolNode_type(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string name() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ToolNode_name(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string title() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ToolNode_title(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string icon() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ToolNode_icon(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string description() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ToolNode_description(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the handler's pointer to native code and returns the native result unchanged; a null
  /// handler is passed as a zero pointer.
  /// </summary>
  public override bool dispatchToHandler(ICategoryHandler handler) {
    bool ret = asapicsharpPINVOKE.ToolNode_dispatchToHandler(swigCPtr, ICategoryHandler.getCPtr(handler));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: the native side copies other, and the new wrapper owns that copy.
  /// </summary>
  public ToolNode(ToolNode other) : this(asapicsharpPINVOKE.new_ToolNode(ToolNode.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
