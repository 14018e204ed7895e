/*
 * Wraps a native device so managed code can read its names, locators and state. It also walks the
 * device's properties, children, modules and tests, renders it as text and manages observers. Like
 * DataType, it keeps the upcast pointer in the base and its own pointer here, with one shared
 * ownership flag. Objects reached through the device come back as non-owning wrappers, so their
 * Dispose never deletes them, or as null when the native call returns a zero pointer. The
 * first/next method pairs walk lists using a position that only the native device holds.
 */
using System;
using System.Runtime.InteropServices;

namespace pelbetec {
public class Device : ApiWrapper {
  /// <summary>
  /// Hides the base field; this is the pointer passed to every Device_ native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the DeviceUpcast form of the pointer, and the original is kept on the next
  /// line.
  /// </summary>
  internal Device(IntPtr cPtr, bool cMemoryOwn) : base(sisapicsharpPINVOKE.DeviceUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Device obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Device() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // As in DataType, clearing the shared flag here makes base.Dispose skip its delete, so an
      // owned device is freed once.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_Device(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native device owned by this wrapper.
  /// </summary>
  public Device() : this(sisapicsharpPINVOKE.new_Device__SWIG_0(), true) {
  }

  /// <summary>
  /// A null source is sent as a zero pointer. Any native error is thrown after the owning wrapper
  /// is in place.
  /// </summary>
  public Device(Device arg0) : this(sisapicsharpPINVOKE.new_Device__SWIG_1(Device.getCPtr(arg0)), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Device operatorAssign(Device arg0) {
    // The returned wrapper is marked non-owning, so disposing it never deletes the object the
    // native assignment returns.
    Device ret = new Device(sisapicsharpPINVOKE.Device_operatorAssign(swigCPtr, Device.getCPtr(arg0)), false);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an owning device from an implementation handle, the kind getImp returns.
  /// </summary>
  public Device(SWIGTYPE_p_meldanix__DeviceImp arg0) : this(sisapicsharpPINVOKE.new_Device__SWIG_2(SWIGTYPE_p_meldanix__DeviceImp.getCPtr(arg0)), true) {
  }

  public string name() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Device_name(swigCPtr), true).ToString();
    return ret;
  }

  public string description() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Device_description(swigCPtr), true).ToString();
    return ret;
  }

  public string osLocator() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Device_osLocator(swigCPtr), true).ToString();
    return ret;
  }

  public string hwLocator() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Device_hwLocator(swigCPtr), true).ToString();
    return ret;
  }

  public string guid() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Device_guid(swigCPtr), true).ToString();
    return ret;
  }

  public DeviceCapability deviceType() {
    // Unlike the accessors below, deviceType, capabilities and deviceState return owning wrappers,
    // so each call's result is deleted by its own Dispose.
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.Device_deviceType(swigCPtr), true);
    return ret;
  }

  public DeviceCapability capabilities() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.Device_capabilities(swigCPtr), true);
    return ret;
  }

  public DeviceState deviceState() {
    DeviceState ret = new DeviceState(sisapicsharpPINVOKE.Device_deviceState(swigCPtr), true);
    return ret;
  }

  public DeviceProperty property(string key) {
    IntPtr cPtr = sisapicsharpPINVOKE.Device_property(swigCPtr, key);
    // A zero pointer becomes null. Otherwise the property is borrowed from the device, and a
    // recorded native error is thrown on the next line.
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceProperty firstProperty(PropertyCategory category) {
    // Starts a walk: call firstProperty, then nextProperty until it returns null. nextProperty
    // receives only this device, so the walk position lives natively and is shared by all walks
    // over the same device.
    IntPtr cPtr = sisapicsharpPINVOKE.Device_firstProperty(swigCPtr, PropertyCategory.getCPtr(category));
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceProperty nextProperty() {
    IntPtr cPtr = sisapicsharpPINVOKE.Device_nextProperty(swigCPtr);
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    return ret;
  }

  public uint topPropertyCount() {
    // Indexed alternative to the walk: pass 0 through topPropertyCount() minus 1 to topProperty,
    // which returns null on a zero pointer.
    uint ret = sisapicsharpPINVOKE.Device_topPropertyCount(swigCPtr);
    return ret;
  }

  public DeviceProperty topProperty(uint index) {
    IntPtr cPtr = sisapicsharpPINVOKE.Device_topProperty(swigCPtr, index);
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    return ret;
  }

  public Device parent() {
    IntPtr cPtr = sisapicsharpPINVOKE.Device_parent(swigCPtr);
    // Returns null on a zero pointer; a non-null parent is borrowed, not owned.
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    return ret;
  }

  public Device firstChild() {
    // Children, modules and tests follow the same pattern: the first call, then the next call
    // until null, each step returning a borrowed wrapper.
    IntPtr cPtr = sisapicsharpPINVOKE.Device_firstChild(swigCPtr);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    return ret;
  }

  public Device nextChild() {
    IntPtr cPtr = sisapicsharpPINVOKE.Device_nextChild(swigCPtr);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    return ret;
  }

  public Module firstModule() {
    IntPtr cPtr = sisapicsharpPINVOKE.Device_firstModule(swigCPtr);
    Module ret = (cPtr == IntPtr.Zero) ? null : new Module(cPtr, false);
    return ret;
  }

  public Module nextModule() {
    IntPtr cPtr = sisapicsharpPINVOKE.Device_nextModule(swigCPtr);
    Module ret = (cPtr == IntPtr.Zero) ? null : new Module(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_pelbetec5__Test firstTest() {
    IntPtr cPtr = sisapicsharpPINVOKE.Device_firstTest(swigCPtr);
    SWIGTYPE_p_pelbetec5__Test ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_pelbetec5__Test(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_pelbetec5__Test nextTest() {
    IntPtr cPtr = sisapicsharpPINVOKE.Device_nextTest(swigCPtr);
    SWIGTYPE_p_pelbetec5__Test ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_pelbetec5__Test(cPtr, false);
    return ret;
  }

  public string toString(uint indent, bool smallVersion) {
    // Each overload calls its own native entry point. The shorter forms pass no indent or
    // smallVersion, leaving those to the native side.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Device_toString__SWIG_0(swigCPtr, indent, smallVersion), true).ToString();
    return ret;
  }

  public string toString(uint indent) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Device_toString__SWIG_1(swigCPtr, indent), true).ToString();
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Device_toString__SWIG_2(swigCPtr), true).ToString();
    return ret;
  }

  public string manufacturer() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Device_manufacturer(swigCPtr), true).ToString();
    return ret;
  }

  public void registerObserver(DeviceObserver arg0) {
    // A null observer is sent as a zero pointer. The observer wrapper's own ownership flag is not
    // changed here.
    sisapicsharpPINVOKE.Device_registerObserver(swigCPtr, DeviceObserver.getCPtr(arg0));
  }

  public void unRegisterObserver(DeviceObserver arg0) {
    sisapicsharpPINVOKE.Device_unRegisterObserver(swigCPtr, DeviceObserver.getCPtr(arg0));
  }

  public SWIGTYPE_p_meldanix__Mutex observerLock() {
    IntPtr cPtr = sisapicsharpPINVOKE.Device_observerLock(swigCPtr);
    // The observer mutex is borrowed and is returned as null on a zero pointer.
    SWIGTYPE_p_meldanix__Mutex ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__Mutex(cPtr, false);
    return ret;
  }

  public uint observerCount() {
    // Observers are read by index from 0 to observerCount() minus 1 through observerAtIndex, each
    // as a borrowed wrapper or null.
    uint ret = sisapicsharpPINVOKE.Device_observerCount(swigCPtr);
    return ret;
  }

  public DeviceObserver observerAtIndex(uint index) {
    IntPtr cPtr = sisapicsharpPINVOKE.Device_observerAtIndex(swigCPtr, index);
    DeviceObserver ret = (cPtr == IntPtr.Zero) ? null : new DeviceObserver(cPtr, false);
    return ret;
  }

  public void ejectOpticalDrive() {
    sisapicsharpPINVOKE.Device_ejectOpticalDrive(swigCPtr);
  }

  public SWIGTYPE_p_meldanix__DeviceImp getImp() {
    // The implementation handle is borrowed and can be passed to the implementation-handle
    // constructor to build an owning Device.
    IntPtr cPtr = sisapicsharpPINVOKE.Device_getImp(swigCPtr);
    SWIGTYPE_p_meldanix__DeviceImp ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__DeviceImp(cPtr, false);
    return ret;
  }

}
}
