/*
 * Wraps one native help tree node, giving its child count, its children by index and three text
 * fields. A wrapper owns its native node when made by a public constructor or by childAt, and
 * deletes it on Dispose or finalization; the wrapper returned by operatorAssign does not.
 * Exceptions the native side records during a call are rethrown right after it returns.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class HelpNode : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native node; protected so
  /// subclasses can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal HelpNode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(HelpNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HelpNode() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A repeated Dispose finds the handle already zero and deletes nothing, so calling it twice
      // is harmless.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_HelpNode(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public HelpNode() : this(asapicsharpPINVOKE.new_HelpNode__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HelpNode(HelpNode rhs) : this(asapicsharpPINVOKE.new_HelpNode__SWIG_1(HelpNode.getCPtr(rhs)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HelpNode operatorAssign(HelpNode rhs) {
    // The assignment happens in native code on this node; the result is wrapped with ownership
    // false, so disposing it never deletes what it points to.
    HelpNode ret = new HelpNode(asapicsharpPINVOKE.HelpNode_operatorAssign(swigCPtr, HelpNode.getCPtr(rhs)), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint numChildren() {
    uint ret = asapicsharpPINVOKE.HelpNode_numChildren(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public HelpNode childAt(uint idx) {
    // Each call makes a new owning wrapper, so every fetched child must be disposed on its own,
    // even when the same idx is fetched twice.
    HelpNode ret = new HelpNode(asapicsharpPINVOKE.HelpNode_childAt(swigCPtr, idx), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string name() {
    // The native string is wrapped with the ownership flag set and copied into a managed string by
    // ToString; content and key below follow the same steps.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.HelpNode_name(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string content() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.HelpNode_content(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string key() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.HelpNode_key(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
