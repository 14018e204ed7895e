/*
 * Wraps a native device property and exposes its key, names, type, category, value, children and
 * observer list through sisapicsharpPINVOKE calls. ApiWrapper gets an upcast pointer while this
 * class keeps the property pointer for its own calls. Strings and the type, category and value
 * results come back as owning wrappers the caller disposes. Module, children, mutex, observers and
 * the array come back as borrowed wrappers that never delete their target, and all but the array
 * are null for a zero pointer.
 */
namespace pelbetec {
using System;
using System.Runtime.InteropServices;

public class DeviceProperty : ApiWrapper {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by DevicePropertyUpcast; the unconverted one stays
  /// here for the DeviceProperty_ calls.
  /// </summary>
  internal DeviceProperty(IntPtr cPtr, bool cMemoryOwn) : base(sisapicsharpPINVOKE.DevicePropertyUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(DeviceProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeviceProperty() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native property only when owned, then clears the ownership flag and pointer before
  /// calling ApiWrapper's Dispose inside the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_DeviceProperty(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public string key() {
    // The native string is handed to the helper with its ownership flag set, and ToString turns it
    // into a managed string.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.DeviceProperty_key(swigCPtr), true).ToString();
    return ret;
  }

  public string localizedName() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.DeviceProperty_localizedName(swigCPtr), true).ToString();
    return ret;
  }

  public string localizedDescription() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.DeviceProperty_localizedDescription(swigCPtr), true).ToString();
    return ret;
  }

  public DataType type() {
    // The returned DataType is marked as owning its native result, so disposing it deletes that
    // result.
    DataType ret = new DataType(sisapicsharpPINVOKE.DeviceProperty_type(swigCPtr), true);
    return ret;
  }

  public PropertyCategory category() {
    PropertyCategory ret = new PropertyCategory(sisapicsharpPINVOKE.DeviceProperty_category(swigCPtr), true);
    return ret;
  }

  public Value value() {
    Value ret = new Value(sisapicsharpPINVOKE.DeviceProperty_value(swigCPtr), true);
    return ret;
  }

  public Module sourceModule() {
    IntPtr cPtr = sisapicsharpPINVOKE.DeviceProperty_sourceModule(swigCPtr);
    // Borrowed wrapper: disposing it never deletes the module.
    Module ret = (cPtr == IntPtr.Zero) ? null : new Module(cPtr, false);
    return ret;
  }

  public uint childPropertyCount() {
    uint ret = sisapicsharpPINVOKE.DeviceProperty_childPropertyCount(swigCPtr);
    return ret;
  }

  public DeviceProperty childProperty(int childIndex) {
    // childIndex is an int while childPropertyCount returns uint, so a loop using both needs a
    // cast.
    IntPtr cPtr = sisapicsharpPINVOKE.DeviceProperty_childProperty(swigCPtr, childIndex);
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    return ret;
  }

  public DeviceProperty childPropertyByKey(string key) {
    IntPtr cPtr = sisapicsharpPINVOKE.DeviceProperty_childPropertyByKey(swigCPtr, key);
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    // A native failure in the key lookup is thrown here instead of returning the result.
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_meldanix__ArrayTpcd__String_t toArray() {
    // Unlike the other pointer results this one is not checked for zero, so a wrapper is always
    // returned.
    SWIGTYPE_p_meldanix__ArrayTpcd__String_t ret = new SWIGTYPE_p_meldanix__ArrayTpcd__String_t(sisapicsharpPINVOKE.DeviceProperty_toArray(swigCPtr), false);
    return ret;
  }

  public DeviceProperty(SWIGTYPE_p_meldanix__PropertyImp imp) : this(sisapicsharpPINVOKE.new_DeviceProperty(SWIGTYPE_p_meldanix__PropertyImp.getCPtr(imp)), true) {
  }

  public void registerObserver(PropertyObserver arg0) {
    // Only the observer's native pointer is passed; a null observer becomes a zero pointer.
    sisapicsharpPINVOKE.DeviceProperty_registerObserver(swigCPtr, PropertyObserver.getCPtr(arg0));
  }

  public void unRegisterObserver(PropertyObserver arg0) {
    sisapicsharpPINVOKE.DeviceProperty_unRegisterObserver(swigCPtr, PropertyObserver.getCPtr(arg0));
  }

  public SWIGTYPE_p_meldanix__Mutex observerLock() {
    IntPtr cPtr = sisapicsharpPINVOKE.DeviceProperty_observerLock(swigCPtr);
    SWIGTYPE_p_meldanix__Mutex ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__Mutex(cPtr, false);
    return ret;
  }

  public uint observerCount() {
    uint ret = sisapicsharpPINVOKE.DeviceProperty_observerCount(swigCPtr);
    return ret;
  }

  public PropertyObserver observerAtIndex(uint index) {
    IntPtr cPtr = sisapicsharpPINVOKE.DeviceProperty_observerAtIndex(swigCPtr, index);
    // Each call builds a new borrowed wrapper, so two calls for the same index give distinct
    // managed objects.
    PropertyObserver ret = (cPtr == IntPtr.Zero) ? null : new PropertyObserver(cPtr, false);
    return ret;
  }

  public bool willBeDiscoveredLater() {
    bool ret = sisapicsharpPINVOKE.DeviceProperty_willBeDiscoveredLater(swigCPtr);
    return ret;
  }

  public string deviceGuid() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.DeviceProperty_deviceGuid(swigCPtr), true).ToString();
    return ret;
  }

}

}
