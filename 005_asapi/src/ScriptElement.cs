/*
 * Root wrapper for native script elements. It gives managed code a tree API: navigating to parents
 * and children, inserting, removing and copying children, a list of test settings, XML export,
 * string forms, equality and association viewing. It holds the ownership flag that derived
 * wrappers share, and its Dispose is the last step of the chain that derived classes call. Each
 * method passes the native handle and then rethrows any exception the native side left pending.
 * Elements returned by navigation and child edits come back as non-owning ScriptElement wrappers,
 * so disposing them never frees native memory.
 */
namespace asapi {

using meldanix;
using System;
using System.Runtime.InteropServices;

public class ScriptElement : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native object. Derived classes clear it
  /// before calling up, so only one delete happens.
  /// </summary>
  protected bool swigCMemOwn;

  internal ScriptElement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Stores cPtr as given; derived constructors pass the upcast pointer here.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScriptElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScriptElement() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle (already disposed) or a non-owning wrapper skips the delete, so repeated
      // Dispose calls do nothing further.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ScriptElement(swigCPtr);
      }
      // After the reset, later calls on this object pass a null pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public ScriptElement operatorAssign(ScriptElement rhs) {
    // The result does not own its object. It is a plain ScriptElement wrapper even when the native
    // object belongs to a subclass, so managed type tests such as is DeviceMatch will not match
    // it.
    ScriptElement ret = new ScriptElement(asapicsharpPINVOKE.ScriptElement_operatorAssign(swigCPtr, ScriptElement.getCPtr(rhs)), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so DeviceMatch can send the call to its own native function.
  /// </summary>
  public virtual string toShortString() {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ScriptElement_toShortString(swigCPtr), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  public virtual string toString() {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ScriptElement_toString(swigCPtr), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  public virtual SWIGTYPE_p_meldanix__XmlElement createXmlNode() {
    IntPtr cPtr = asapicsharpPINVOKE.ScriptElement_createXmlNode(swigCPtr);
    SWIGTYPE_p_meldanix__XmlElement ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__XmlElement(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getItemNotEnumeratedMessage(string parentDescription) {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ScriptElement_getItemNotEnumeratedMessage(swigCPtr, parentDescription), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  public virtual string getItemHasNoAssociationsMessage(string parentDescription) {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ScriptElement_getItemHasNoAssociationsMessage(swigCPtr, parentDescription), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  public virtual string getItemNotAssociatedMessage(string parentDescription) {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ScriptElement_getItemNotAssociatedMessage(swigCPtr, parentDescription), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  public ScriptElement parent() {
    IntPtr cPtr = asapicsharpPINVOKE.ScriptElement_parent(swigCPtr);
    // Null when the native side returns a zero pointer; otherwise the wrapper does not own its
    // object.
    ScriptElement ret = (cPtr == IntPtr.Zero) ? null : new ScriptElement(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint indexInParent() {
    uint ret = asapicsharpPINVOKE.ScriptElement_indexInParent(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool canContain(ScriptElement scriptElement) {
    bool ret = asapicsharpPINVOKE.ScriptElement_canContain(swigCPtr, ScriptElement.getCPtr(scriptElement));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptElement appendChildCopy(ScriptElement scriptElement) {
    // Returns a non-owning wrapper for the appended copy; the argument's own wrapper and ownership
    // are left as they were.
    ScriptElement ret = new ScriptElement(asapicsharpPINVOKE.ScriptElement_appendChildCopy(swigCPtr, ScriptElement.getCPtr(scriptElement)), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void appendChildTransfer(ScriptElement pScriptElement) {
    // Returns nothing, unlike appendChildCopy; only pScriptElement's handle is passed to native
    // code.
    asapicsharpPINVOKE.ScriptElement_appendChildTransfer(swigCPtr, ScriptElement.getCPtr(pScriptElement));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScriptElement insertChildCopy(uint index, ScriptElement scriptElement) {
    // The index is passed to native code as is; no range check happens in managed code.
    ScriptElement ret = new ScriptElement(asapicsharpPINVOKE.ScriptElement_insertChildCopy(swigCPtr, index, ScriptElement.getCPtr(scriptElement)), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void insertChildTransfer(uint index, ScriptElement pScriptElement) {
    asapicsharpPINVOKE.ScriptElement_insertChildTransfer(swigCPtr, index, ScriptElement.getCPtr(pScriptElement));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeChild(uint index) {
    // The index is not checked here; a native error arrives as the pending exception thrown on the
    // next line.
    asapicsharpPINVOKE.ScriptElement_removeChild(swigCPtr, index);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void detachChild(ScriptElement scriptElement) {
    asapicsharpPINVOKE.ScriptElement_detachChild(swigCPtr, ScriptElement.getCPtr(scriptElement));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint childCount() {
    uint ret = asapicsharpPINVOKE.ScriptElement_childCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptElement getChild(uint index) {
    // Unlike parent, there is no zero check: a zero pointer still gives a wrapper, never null.
    ScriptElement ret = new ScriptElement(asapicsharpPINVOKE.ScriptElement_getChild(swigCPtr, index), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearChildren() {
    asapicsharpPINVOKE.ScriptElement_clearChildren(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTestSetting(ScriptTestSetting testSetting) {
    // testSetting is passed by handle, so a null argument becomes a zero pointer.
    asapicsharpPINVOKE.ScriptElement_addTestSetting(swigCPtr, ScriptTestSetting.getCPtr(testSetting));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeTestSetting(uint index) {
    asapicsharpPINVOKE.ScriptElement_removeTestSetting(swigCPtr, index);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint testSettingCount() {
    uint ret = asapicsharpPINVOKE.ScriptElement_testSettingCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ScriptTestSetting getTestSetting(uint index) {
    // Non-owning, so disposing the returned wrapper leaves the setting in place.
    ScriptTestSetting ret = new ScriptTestSetting(asapicsharpPINVOKE.ScriptElement_getTestSetting(swigCPtr, index), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_meldanix__ManagedArrayTasapi5__ScriptSystemObject_t enumerateSystemObjects() {
    // The returned wrapper owns the native array and frees it when disposed.
    SWIGTYPE_p_meldanix__ManagedArrayTasapi5__ScriptSystemObject_t ret = new SWIGTYPE_p_meldanix__ManagedArrayTasapi5__ScriptSystemObject_t(asapicsharpPINVOKE.ScriptElement_enumerateSystemObjects(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool operatorEquals(ScriptElement rhs) {
    // The comparison is done natively; a null rhs is passed as a zero handle.
    bool ret = asapicsharpPINVOKE.ScriptElement_operatorEquals(swigCPtr, ScriptElement.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int classId() {
    // Virtual dispatch lets DeviceMatch report its own id through a ScriptElement reference.
    int ret = asapicsharpPINVOKE.ScriptElement_classId(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void viewAssociationWith(ScriptElement rhs, AssociationViewer viewer) {
    asapicsharpPINVOKE.ScriptElement_viewAssociationWith(swigCPtr, ScriptElement.getCPtr(rhs), AssociationViewer.getCPtr(viewer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void viewAssociationWithDefault(ScriptElement rhs, AssociationViewer viewer) {
    // A separate entry point from viewAssociationWith; both take the viewer by handle, and a null
    // viewer becomes a zero pointer.
    asapicsharpPINVOKE.ScriptElement_viewAssociationWithDefault(swigCPtr, ScriptElement.getCPtr(rhs), AssociationViewer.getCPtr(viewer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
