/*
 * Wraps a native device-match script element. Managed code can use it to set and read matching
 * criteria (capabilities, locators, module, type, required flag, device index), to build it from
 * XML or write it back, and to get association messages. Every call passes this object's native
 * handle and then checks the pending-exception slot, so a native error turns into a managed
 * exception right after the call that caused it. Strings come back through MeldanixStringHelper,
 * which is created owning the returned native string and then turned into a managed string.
 * Disposal frees this level's native object first and then hands on to ScriptElement, which holds
 * the shared ownership flag.
 */
namespace asapi {

using meldanix;
using System;
using System.Runtime.InteropServices;

public class DeviceMatch : ScriptElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two handles are kept: the base gets the pointer upcast to ScriptElement, and this class keeps
  /// the DeviceMatch pointer for its own native calls.
  /// </summary>
  internal DeviceMatch(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.DeviceMatchUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null into a native call sends a null pointer
  /// instead of failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(DeviceMatch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only runs if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~DeviceMatch() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership is turned off before the delete, so a second Dispose, or the base Dispose called
      // below, cannot free the object twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DeviceMatch(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The new wrapper owns its native object and frees it on Dispose.
  /// </summary>
  public DeviceMatch() : this(asapicsharpPINVOKE.new_DeviceMatch__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static DeviceMatch createFromXmlNode(SWIGTYPE_p_meldanix__XmlNode deviceNode) {
    // The result is wrapped as owned without a zero check, so a null native result gives a wrapper
    // with a zero handle, not null.
    DeviceMatch ret = new DeviceMatch(asapicsharpPINVOKE.DeviceMatch_createFromXmlNode(SWIGTYPE_p_meldanix__XmlNode.getCPtr(deviceNode)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed string is built before the pending-exception check; if the native call failed, the
  /// text is dropped and the exception is thrown.
  /// </summary>
  public override string getItemNotEnumeratedMessage(string parentDescription) {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceMatch_getItemNotEnumeratedMessage(swigCPtr, parentDescription), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  public override string getItemHasNoAssociationsMessage(string parentDescription) {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceMatch_getItemHasNoAssociationsMessage(swigCPtr, parentDescription), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  public override string getItemNotAssociatedMessage(string parentDescription) {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceMatch_getItemNotAssociatedMessage(swigCPtr, parentDescription), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  /// <summary>
  /// The text goes to native code as given; nothing is checked on the managed side.
  /// </summary>
  public void setCapabilities(string capabilities) {
    asapicsharpPINVOKE.DeviceMatch_setCapabilities(swigCPtr, capabilities);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOsLocator(string osLocator) {
    asapicsharpPINVOKE.DeviceMatch_setOsLocator(swigCPtr, osLocator);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHwLocator(string hwLocator) {
    asapicsharpPINVOKE.DeviceMatch_setHwLocator(swigCPtr, hwLocator);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes text, while required() reports a bool.
  /// </summary>
  public void setRequired(string required) {
    asapicsharpPINVOKE.DeviceMatch_setRequired(swigCPtr, required);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setModule(string module) {
    asapicsharpPINVOKE.DeviceMatch_setModule(swigCPtr, module);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setType(string type) {
    asapicsharpPINVOKE.DeviceMatch_setType(swigCPtr, type);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A uint keeps the index non-negative before it reaches native code.
  /// </summary>
  public void setDeviceIndex(uint deviceIndex) {
    asapicsharpPINVOKE.DeviceMatch_setDeviceIndex(swigCPtr, deviceIndex);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native string is owned by the helper, so the returned managed string stays valid after the
  /// native copy is freed.
  /// </summary>
  public string capabilities() {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceMatch_capabilities(swigCPtr), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  public string osLocator() {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceMatch_osLocator(swigCPtr), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  public string hwLocator() {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceMatch_hwLocator(swigCPtr), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  public bool required() {
    bool ret = asapicsharpPINVOKE.DeviceMatch_required(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string module() {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceMatch_module(swigCPtr), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  public string type() {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceMatch_type(swigCPtr), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  public uint deviceIndex() {
    uint ret = asapicsharpPINVOKE.DeviceMatch_deviceIndex(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string toShortString() {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceMatch_toShortString(swigCPtr), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  /// <summary>
  /// An override, so a call through a ScriptElement reference still reaches the DeviceMatch native
  /// function.
  /// </summary>
  public override string toString() {
    { string tmp = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceMatch_toString(swigCPtr), true).ToString(); if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve(); return tmp; }
  }

  public override SWIGTYPE_p_meldanix__ManagedArrayTasapi5__ScriptSystemObject_t enumerateSystemObjects() {
    // The returned wrapper owns the native array, and disposing it frees the array.
    SWIGTYPE_p_meldanix__ManagedArrayTasapi5__ScriptSystemObject_t ret = new SWIGTYPE_p_meldanix__ManagedArrayTasapi5__ScriptSystemObject_t(asapicsharpPINVOKE.DeviceMatch_enumerateSystemObjects(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override SWIGTYPE_p_meldanix__XmlElement createXmlNode() {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceMatch_createXmlNode(swigCPtr);
    // Not owned: the XML element is not freed by this wrapper. A zero pointer gives null.
    SWIGTYPE_p_meldanix__XmlElement ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__XmlElement(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool operatorEquals(ScriptElement rhs) {
    // A null rhs is sent as a zero handle.
    bool ret = asapicsharpPINVOKE.DeviceMatch_operatorEquals(swigCPtr, ScriptElement.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An override, so the id reported through a ScriptElement reference is the DeviceMatch one.
  /// </summary>
  public override int classId() {
    int ret = asapicsharpPINVOKE.DeviceMatch_classId(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void viewAssociationWith(ScriptElement rhs, AssociationViewer viewer) {
    asapicsharpPINVOKE.DeviceMatch_viewAssociationWith(swigCPtr, ScriptElement.getCPtr(rhs), AssociationViewer.getCPtr(viewer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Not virtual, unlike viewAssociationWith, so it can only be reached through a DeviceMatch
  /// reference.
  /// </summary>
  public void viewAssociationWithTestMatch(ScriptElement rhs, AssociationViewer viewer) {
    asapicsharpPINVOKE.DeviceMatch_viewAssociationWithTestMatch(swigCPtr, ScriptElement.getCPtr(rhs), AssociationViewer.getCPtr(viewer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other on the native side; this wrapper owns the copy, so the copy does not depend on
  /// other's lifetime.
  /// </summary>
  public DeviceMatch(DeviceMatch other) : this(asapicsharpPINVOKE.new_DeviceMatch__SWIG_1(DeviceMatch.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
