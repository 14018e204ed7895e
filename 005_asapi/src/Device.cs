/*
 * Exposes a native device object to C#. Each query or action method passes the held native pointer
 * to a matching asapicsharpPINVOKE entry point, then rethrows any exception that the native side
 * left pending in SWIGPendingException before it returns. Strings and the DeviceCapability and
 * DeviceState results come back as owned objects. Pointers to related objects (properties, parent,
 * children, modules, tests, observers) come back as non-owning wrappers, and a zero pointer
 * becomes null. Related objects are walked either with first/next pairs, whose position lives on
 * the native side, or with a count plus an index.
 */
using meldanix;
using System;
using System.Runtime.InteropServices;

namespace asapi {

public class Device : ApiWrapper {
  /// <summary>
  /// Raw native pointer of this Device. HandleRef keeps the wrapper reachable until a P/Invoke call
  /// that receives it returns, so the finalizer cannot free the native object in the middle of a
  /// call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer after DeviceUpcast, while this field keeps the unconverted
  /// one. With cMemoryOwn true, Dispose deletes the native object; with false, it leaves the object
  /// alone.
  /// </summary>
  internal Device(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.DeviceUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Device obj) {
    // A null Device becomes a zero handle, so native calls such as the copy constructor receive a
    // null pointer instead of this line throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Device() {
    Dispose();
  }

  public override void Dispose() {
    // The lock serializes Dispose between explicit calls and the finalizer. Ownership is cleared
    // before the delete so that a repeated call skips it, and the handle is zeroed even for
    // non-owning wrappers.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_Device(swigCPtr);
      }

      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each public constructor creates a native Device that the new wrapper owns, then rethrows any
  /// exception the native constructor left pending.
  /// </summary>
  public Device() : this(asapicsharpPINVOKE.new_Device__SWIG_0(), true) {
     if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies the native device behind arg0; a null arg0 sends a zero pointer to the native copy
  /// constructor.
  /// </summary>
  public Device(Device arg0) : this(asapicsharpPINVOKE.new_Device__SWIG_1(Device.getCPtr(arg0)), true) {
     if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs native assignment onto this device. The returned wrapper does not own its pointer, so
  /// disposing it leaves the native object in place.
  /// </summary>
  public Device operatorAssign(Device arg0) {
    Device ret = new Device(asapicsharpPINVOKE.Device_operatorAssign(swigCPtr, Device.getCPtr(arg0)), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new owned native Device from an implementation pointer, for example one obtained from
  /// getImp.
  /// </summary>
  public Device(SWIGTYPE_p_meldanix__DeviceImp arg0) : this(asapicsharpPINVOKE.new_Device__SWIG_2(SWIGTYPE_p_meldanix__DeviceImp.getCPtr(arg0)), true) {
     if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string name() {
    // The native result is wrapped in a MeldanixStringHelper and turned into a managed string by
    // ToString. The pending-exception check runs only after that conversion, and every string
    // getter below follows the same pattern.
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Device_name(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string description() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Device_description(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string osLocator() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Device_osLocator(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string hwLocator() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Device_hwLocator(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string guid() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Device_guid(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceCapability deviceType() {
    // Capability and state results are constructed as owned, unlike the non-owning pointer results
    // further down.
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.Device_deviceType(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceCapability capabilities() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.Device_capabilities(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceState deviceState() {
    DeviceState ret = new DeviceState(asapicsharpPINVOKE.Device_deviceState(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a property by key. A zero pointer from native code becomes null, and a found property
  /// is wrapped without ownership, so disposing it leaves the native property in place.
  /// </summary>
  public DeviceProperty property(string key) {
    IntPtr cPtr = asapicsharpPINVOKE.Device_property(swigCPtr, key);
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// firstProperty and nextProperty form a walk. nextProperty takes no cursor, so the position is
  /// kept on the native side and firstProperty starts it, for example p = firstProperty(cat), then
  /// p = nextProperty() until p is null.
  /// </summary>
  public DeviceProperty firstProperty(PropertyCategory category) {
    IntPtr cPtr = asapicsharpPINVOKE.Device_firstProperty(swigCPtr, PropertyCategory.getCPtr(category));
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Advances the walk begun by firstProperty; null marks the end.
  /// </summary>
  public DeviceProperty nextProperty() {
    IntPtr cPtr = asapicsharpPINVOKE.Device_nextProperty(swigCPtr);
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used with topProperty as a count-plus-index alternative to the first/next walk.
  /// </summary>
  public uint topPropertyCount() {
    uint ret = asapicsharpPINVOKE.Device_topPropertyCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index goes to native code unchecked; a zero pointer in return becomes null.
  /// </summary>
  public DeviceProperty topProperty(uint index) {
    IntPtr cPtr = asapicsharpPINVOKE.Device_topProperty(swigCPtr, index);
    DeviceProperty ret = (cPtr == IntPtr.Zero) ? null : new DeviceProperty(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper of the parent, or null when native code returns a zero pointer.
  /// </summary>
  public Device parent() {
    IntPtr cPtr = asapicsharpPINVOKE.Device_parent(swigCPtr);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The child walk keeps its position natively in the same way as the property walk: firstChild
  /// starts it and nextChild advances until null.
  /// </summary>
  public Device firstChild() {
    IntPtr cPtr = asapicsharpPINVOKE.Device_firstChild(swigCPtr);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Device nextChild() {
    IntPtr cPtr = asapicsharpPINVOKE.Device_nextChild(swigCPtr);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Modules and the tests below follow the same first/next pattern, returning non-owning wrappers
  /// and null at the end.
  /// </summary>
  public Module firstModule() {
    IntPtr cPtr = asapicsharpPINVOKE.Device_firstModule(swigCPtr);
    Module ret = (cPtr == IntPtr.Zero) ? null : new Module(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Module nextModule() {
    IntPtr cPtr = asapicsharpPINVOKE.Device_nextModule(swigCPtr);
    Module ret = (cPtr == IntPtr.Zero) ? null : new Module(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Test firstTest() {
    IntPtr cPtr = asapicsharpPINVOKE.Device_firstTest(swigCPtr);
    Test ret = (cPtr == IntPtr.Zero) ? null : new Test(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Test nextTest() {
    IntPtr cPtr = asapicsharpPINVOKE.Device_nextTest(swigCPtr);
    Test ret = (cPtr == IntPtr.Zero) ? null : new Test(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads map to separate native entry points; the shorter ones leave the omitted
  /// arguments to the native side.
  /// </summary>
  public string toString(uint indent, bool smallVersion) {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Device_toString__SWIG_0(swigCPtr, indent, smallVersion), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString(uint indent) {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Device_toString__SWIG_1(swigCPtr, indent), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Device_toString__SWIG_2(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string manufacturer() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Device_manufacturer(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the observer's native pointer, so the managed DeviceObserver is not stored here. A
  /// null observer sends a zero pointer.
  /// </summary>
  public void registerObserver(DeviceObserver arg0) {
    asapicsharpPINVOKE.Device_registerObserver(swigCPtr, DeviceObserver.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unRegisterObserver(DeviceObserver arg0) {
    asapicsharpPINVOKE.Device_unRegisterObserver(swigCPtr, DeviceObserver.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_meldanix__Mutex observerLock() {
    IntPtr cPtr = asapicsharpPINVOKE.Device_observerLock(swigCPtr);
    SWIGTYPE_p_meldanix__Mutex ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__Mutex(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// observerCount and observerAtIndex give indexed access to the registered observers; the index
  /// is not checked here, and a zero pointer becomes null.
  /// </summary>
  public uint observerCount() {
    uint ret = asapicsharpPINVOKE.Device_observerCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DeviceObserver observerAtIndex(uint index) {
    IntPtr cPtr = asapicsharpPINVOKE.Device_observerAtIndex(swigCPtr, index);
    DeviceObserver ret = (cPtr == IntPtr.Zero) ? null : new DeviceObserver(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so native failures surface only through the pending-exception check.
  /// </summary>
  public void ejectOpticalDrive() {
    asapicsharpPINVOKE.Device_ejectOpticalDrive(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the implementation pointer without ownership. Its type matches the
  /// Device(SWIGTYPE_p_meldanix__DeviceImp) constructor, which builds a new owned Device from it.
  /// </summary>
  public SWIGTYPE_p_meldanix__DeviceImp getImp() {
    IntPtr cPtr = asapicsharpPINVOKE.Device_getImp(swigCPtr);
    SWIGTYPE_p_meldanix__DeviceImp ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__DeviceImp(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
