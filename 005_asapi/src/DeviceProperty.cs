/*
 * Wraps a native device property so its key, localized name and description, type, category, value
 * and owning device's id can be read. It also exposes the property's source module, its child
 * properties and its observer registry. Accessors returning DataType, PropertyCategory and Value
 * wrap the result as owned. Module, child property, observer and mutex results are non-owning, and
 * a zero pointer comes back as null. Every call rethrows any pending native exception after the
 * call returns.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class DeviceProperty : ApiWrapper {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base ApiWrapper receives the pointer converted by DevicePropertyUpcast, while this class
  /// keeps the raw one.
  /// </summary>
  internal DeviceProperty(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.DevicePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeviceProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeviceProperty() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The ownership flag is cleared before the delete, so a repeated Dispose cannot delete
      // twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DeviceProperty(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string key() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceProperty_key(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string localizedName() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceProperty_localizedName(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string localizedDescription() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceProperty_localizedDescription(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataType type() {
    // The DataType wrapper is owned by the caller, so disposing it frees the native type object.
    DataType ret = new DataType(asapicsharpPINVOKE.DeviceProperty_type(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PropertyCategory category() {
    PropertyCategory ret = new PropertyCategory(asapicsharpPINVOKE.DeviceProperty_category(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Value value() {
    Value ret = new Value(asapicsharpPINVOKE.DeviceProperty_value(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Module sourceModule() {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceProperty_sourceModule(swigCPtr);
    // The module wrapper is non-owning, and a zero pointer becomes null.
    Module ret = (cPtr == IntPtr.Zero) ? null : new Module(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is unsigned, but childProperty takes an int index, so callers convert. Valid indexes
  /// run from 0 to count − 1; for example, a count of 3 allows indexes 0 to 2.
  /// </summary>
  public uint childPropertyCount() {
    uint ret = asapicsharpPINVOKE.DeviceProperty_childPropertyCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceProperty childProperty(int childIndex) {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceProperty_childProperty(swigCPtr, childIndex);
    // A zero pointer becomes null. A non-null child is non-owning, so disposing it leaves the
    // native child alone.
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceProperty childPropertyByKey(string key) {
    // The key is marshalled as a managed string. A zero result maps to null rather than throwing.
    IntPtr cPtr = asapicsharpPINVOKE.DeviceProperty_childPropertyByKey(swigCPtr, key);
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_meldanix__ArrayTpcd__String_t toArray() {
    // The array wrapper is created with ownership false, so it never frees the native array.
    SWIGTYPE_p_meldanix__ArrayTpcd__String_t ret = new SWIGTYPE_p_meldanix__ArrayTpcd__String_t(asapicsharpPINVOKE.DeviceProperty_toArray(swigCPtr), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native property is built from imp and owned by this wrapper. A null imp is passed as a
  /// zero handle.
  /// </summary>
  public DeviceProperty(SWIGTYPE_p_meldanix__PropertyImp imp) : this(asapicsharpPINVOKE.new_DeviceProperty(SWIGTYPE_p_meldanix__PropertyImp.getCPtr(imp)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void registerObserver(PropertyObserver arg0) {
    // Only the observer's native pointer is passed; this wrapper keeps no reference to the managed
    // PropertyObserver.
    asapicsharpPINVOKE.DeviceProperty_registerObserver(swigCPtr, PropertyObserver.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unRegisterObserver(PropertyObserver arg0) {
    asapicsharpPINVOKE.DeviceProperty_unRegisterObserver(swigCPtr, PropertyObserver.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_meldanix__Mutex observerLock() {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceProperty_observerLock(swigCPtr);
    // The mutex wrapper is non-owning, and a zero pointer becomes null.
    SWIGTYPE_p_meldanix__Mutex ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__Mutex(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint observerCount() {
    uint ret = asapicsharpPINVOKE.DeviceProperty_observerCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an unsigned index, to pair with observerCount, for iterating from 0 to count − 1. A zero
  /// pointer becomes null, and any other result is a non-owning wrapper.
  /// </summary>
  public PropertyObserver observerAtIndex(uint index) {
    IntPtr cPtr = asapicsharpPINVOKE.DeviceProperty_observerAtIndex(swigCPtr, index);
    PropertyObserver ret = (cPtr == IntPtr.Zero) ? null : new PropertyObserver(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool willBeDiscoveredLater() {
    bool ret = asapicsharpPINVOKE.DeviceProperty_willBeDiscoveredLater(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string deviceGuid() {
    // The native string is wrapped with ownership true, then converted with ToString.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.DeviceProperty_deviceGuid(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
