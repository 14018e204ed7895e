/*
 * Wraps a native enumeration observer so that C# code can call its handlers and also receive them
 * as callbacks. Each public handle method passes the native handle to asapicsharpPINVOKE and then
 * rethrows any pending exception. The constructors use reflection in SwigDirectorConnect to find
 * which handlers the runtime type overrides, and they register one delegate per override with the
 * native object. The native side then calls the private SwigDirector methods, which turn raw
 * pointers into strings or into non-owning Alert, Device and DeviceProperty wrappers before
 * invoking the virtual handler. Dispose and the finalizer delete the native object only when this
 * wrapper owns it.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// To receive notifications, subclass this and override any handle method. Overrides are detected
/// once, in the public constructors, from the runtime type.
/// </summary>
public class EnumerationObserver : IDisposable {
  /// <summary>
  /// Holds the native object address, paired with this wrapper in a HandleRef so the wrapper stays
  /// reachable for the length of each native call. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the deletion runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// These callback delegates are handed to native code. Keeping them in fields stops the garbage
  /// collector from reclaiming them while native code may still call them. Each one stays null
  /// unless the runtime type overrides the matching handler.
  /// </summary>
  private SwigDelegateEnumerationObserver_0 swigDelegate0;
  private SwigDelegateEnumerationObserver_1 swigDelegate1;
  private SwigDelegateEnumerationObserver_2 swigDelegate2;
  private SwigDelegateEnumerationObserver_3 swigDelegate3;
  private SwigDelegateEnumerationObserver_4 swigDelegate4;
  private SwigDelegateEnumerationObserver_5 swigDelegate5;
  private SwigDelegateEnumerationObserver_6 swigDelegate6;
  private SwigDelegateEnumerationObserver_7 swigDelegate7;
  private SwigDelegateEnumerationObserver_8 swigDelegate8;
  private SwigDelegateEnumerationObserver_9 swigDelegate9;
  private SwigDelegateEnumerationObserver_10 swigDelegate10;
  private SwigDelegateEnumerationObserver_11 swigDelegate11;
  private SwigDelegateEnumerationObserver_12 swigDelegate12;
  private SwigDelegateEnumerationObserver_13 swigDelegate13;

  /// <summary>
  /// Wraps an existing native pointer without registering callbacks. cMemoryOwn decides whether
  /// Dispose will delete it.
  /// </summary>
  internal EnumerationObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of this
  /// method throwing.
  /// </summary>
  internal static HandleRef getCPtr(EnumerationObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~EnumerationObserver() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serializes an explicit Dispose against any other Dispose call on the same object, so the
    // ownership check and the delete cannot interleave.
    lock(this) {
      // Deletes only an owned, non-zero handle. A wrapper made with cMemoryOwn false, or one
      // already disposed, skips the delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_EnumerationObserver(swigCPtr);
      }
      // The handle is zeroed even when not owned, so a second Dispose does nothing and later
      // native calls get a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Finalization becomes unnecessary once the handle is cleared. The call is harmless when
      // Dispose is already running from the finalizer.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Calls the native entry point directly, without the runtime-type check used by the
  /// object-taking handlers below.
  /// </summary>
  public virtual void handleDeviceEnumerationCompleted(string module, uint devicesEnumerated, double seconds) {
    asapicsharpPINVOKE.EnumerationObserver_handleDeviceEnumerationCompleted(swigCPtr, module, devicesEnumerated, seconds);
    // Errors raised on the native side during the call are stored as a pending exception and are
    // rethrown here, once control is back in managed code. The same check follows every native
    // call in this class.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The failure details arrive as a string alongside the module name and the elapsed seconds.
  /// </summary>
  public virtual void handleDeviceEnumerationFailed(string module, string details, double seconds) {
    asapicsharpPINVOKE.EnumerationObserver_handleDeviceEnumerationFailed(swigCPtr, module, details, seconds);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleTestEnumerationCompleted(string module, uint testsEnumerated, double seconds) {
    asapicsharpPINVOKE.EnumerationObserver_handleTestEnumerationCompleted(swigCPtr, module, testsEnumerated, seconds);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleTestEnumerationFailed(string module, string details, double seconds) {
    asapicsharpPINVOKE.EnumerationObserver_handleTestEnumerationFailed(swigCPtr, module, details, seconds);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleAlert(Alert alert) {
    // An exact EnumerationObserver uses the normal virtual native call. A subclass uses the
    // Explicit variant, so a base.handleAlert call from an override reaches the native base
    // implementation instead of being routed back through the registered callback into the
    // override again. The same pattern repeats for each handler that takes Alert, Device or
    // DeviceProperty.
    if (GetType() == typeof(EnumerationObserver))
      asapicsharpPINVOKE.EnumerationObserver_handleAlert(swigCPtr, Alert.getCPtr(alert));
    else
      asapicsharpPINVOKE.EnumerationObserver_handleAlertSwigExplicitEnumerationObserver(swigCPtr, Alert.getCPtr(alert));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleNewDevice(Device device) {
    if (GetType() == typeof(EnumerationObserver))
      asapicsharpPINVOKE.EnumerationObserver_handleNewDevice(swigCPtr, Device.getCPtr(device));
    else
      asapicsharpPINVOKE.EnumerationObserver_handleNewDeviceSwigExplicitEnumerationObserver(swigCPtr, Device.getCPtr(device));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleDeviceAboutToBeRemoved(Device device) {
    if (GetType() == typeof(EnumerationObserver))
      asapicsharpPINVOKE.EnumerationObserver_handleDeviceAboutToBeRemoved(swigCPtr, Device.getCPtr(device));
    else
      asapicsharpPINVOKE.EnumerationObserver_handleDeviceAboutToBeRemovedSwigExplicitEnumerationObserver(swigCPtr, Device.getCPtr(device));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleDeviceRemoved(Device device) {
    if (GetType() == typeof(EnumerationObserver))
      asapicsharpPINVOKE.EnumerationObserver_handleDeviceRemoved(swigCPtr, Device.getCPtr(device));
    else
      asapicsharpPINVOKE.EnumerationObserver_handleDeviceRemovedSwigExplicitEnumerationObserver(swigCPtr, Device.getCPtr(device));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleNewProperty(Device device, DeviceProperty property) {
    if (GetType() == typeof(EnumerationObserver))
      asapicsharpPINVOKE.EnumerationObserver_handleNewProperty(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
    else
      asapicsharpPINVOKE.EnumerationObserver_handleNewPropertySwigExplicitEnumerationObserver(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handlePropertyAboutToBeRemoved(Device device, DeviceProperty property) {
    if (GetType() == typeof(EnumerationObserver))
      asapicsharpPINVOKE.EnumerationObserver_handlePropertyAboutToBeRemoved(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
    else
      asapicsharpPINVOKE.EnumerationObserver_handlePropertyAboutToBeRemovedSwigExplicitEnumerationObserver(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both the old and the new property are passed through, so an override can compare the two
  /// before the change takes effect.
  /// </summary>
  public virtual void handlePropertyAboutToBeChanged(Device device, DeviceProperty oldProperty, DeviceProperty newProperty) {
    if (GetType() == typeof(EnumerationObserver))
      asapicsharpPINVOKE.EnumerationObserver_handlePropertyAboutToBeChanged(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(oldProperty), DeviceProperty.getCPtr(newProperty));
    else
      asapicsharpPINVOKE.EnumerationObserver_handlePropertyAboutToBeChangedSwigExplicitEnumerationObserver(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(oldProperty), DeviceProperty.getCPtr(newProperty));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handlePropertyChanged(Device device, DeviceProperty newProperty) {
    if (GetType() == typeof(EnumerationObserver))
      asapicsharpPINVOKE.EnumerationObserver_handlePropertyChanged(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(newProperty));
    else
      asapicsharpPINVOKE.EnumerationObserver_handlePropertyChangedSwigExplicitEnumerationObserver(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(newProperty));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleAlertAboutToBeRemoved(Alert alert) {
    if (GetType() == typeof(EnumerationObserver))
      asapicsharpPINVOKE.EnumerationObserver_handleAlertAboutToBeRemoved(swigCPtr, Alert.getCPtr(alert));
    else
      asapicsharpPINVOKE.EnumerationObserver_handleAlertAboutToBeRemovedSwigExplicitEnumerationObserver(swigCPtr, Alert.getCPtr(alert));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleAlertRemoved(Alert alert) {
    if (GetType() == typeof(EnumerationObserver))
      asapicsharpPINVOKE.EnumerationObserver_handleAlertRemoved(swigCPtr, Alert.getCPtr(alert));
    else
      asapicsharpPINVOKE.EnumerationObserver_handleAlertRemovedSwigExplicitEnumerationObserver(swigCPtr, Alert.getCPtr(alert));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object that this wrapper owns, then registers the callbacks for whatever the
  /// runtime type overrides.
  /// </summary>
  public EnumerationObserver() : this(asapicsharpPINVOKE.new_EnumerationObserver__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    // This has to run after the chained constructor has set swigCPtr, because the registration
    // passes that handle to native code.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Copies the native state of other. A null other reaches native code as a null pointer through
  /// getCPtr.
  /// </summary>
  public EnumerationObserver(EnumerationObserver other) : this(asapicsharpPINVOKE.new_EnumerationObserver__SWIG_1(EnumerationObserver.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each check below is independent, so a subclass that overrides only handleNewDevice gets
  /// swigDelegate5 set and the other thirteen delegates left null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("handleDeviceEnumerationCompleted", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateEnumerationObserver_0(SwigDirectorhandleDeviceEnumerationCompleted);
    if (SwigDerivedClassHasMethod("handleDeviceEnumerationFailed", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateEnumerationObserver_1(SwigDirectorhandleDeviceEnumerationFailed);
    if (SwigDerivedClassHasMethod("handleTestEnumerationCompleted", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateEnumerationObserver_2(SwigDirectorhandleTestEnumerationCompleted);
    if (SwigDerivedClassHasMethod("handleTestEnumerationFailed", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateEnumerationObserver_3(SwigDirectorhandleTestEnumerationFailed);
    if (SwigDerivedClassHasMethod("handleAlert", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateEnumerationObserver_4(SwigDirectorhandleAlert);
    if (SwigDerivedClassHasMethod("handleNewDevice", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateEnumerationObserver_5(SwigDirectorhandleNewDevice);
    if (SwigDerivedClassHasMethod("handleDeviceAboutToBeRemoved", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateEnumerationObserver_6(SwigDirectorhandleDeviceAboutToBeRemoved);
    if (SwigDerivedClassHasMethod("handleDeviceRemoved", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateEnumerationObserver_7(SwigDirectorhandleDeviceRemoved);
    if (SwigDerivedClassHasMethod("handleNewProperty", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateEnumerationObserver_8(SwigDirectorhandleNewProperty);
    if (SwigDerivedClassHasMethod("handlePropertyAboutToBeRemoved", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateEnumerationObserver_9(SwigDirectorhandlePropertyAboutToBeRemoved);
    if (SwigDerivedClassHasMethod("handlePropertyAboutToBeChanged", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateEnumerationObserver_10(SwigDirectorhandlePropertyAboutToBeChanged);
    if (SwigDerivedClassHasMethod("handlePropertyChanged", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateEnumerationObserver_11(SwigDirectorhandlePropertyChanged);
    if (SwigDerivedClassHasMethod("handleAlertAboutToBeRemoved", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateEnumerationObserver_12(SwigDirectorhandleAlertAboutToBeRemoved);
    if (SwigDerivedClassHasMethod("handleAlertRemoved", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateEnumerationObserver_13(SwigDirectorhandleAlertRemoved);
    // All fourteen slots are passed on every call, and the null ones tell the native side that no
    // managed override exists for that handler.
    asapicsharpPINVOKE.EnumerationObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13);
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types on the runtime type, including
  /// non-public instance methods. The lookup returns the most derived declaration, so DeclaringType
  /// shows where the method was last declared.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the type itself. For a plain EnumerationObserver, every handler's
    // DeclaringType is EnumerationObserver, so the result is false. For a class MyObs that
    // overrides handleNewDevice(Device), DeclaringType is MyObs, so the result is true.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(EnumerationObserver));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw string pointer. The pointer is turned into a managed string
  /// through meldanix.MeldanixStringHelper with a true flag before the virtual handler runs.
  /// </summary>
  private void SwigDirectorhandleDeviceEnumerationCompleted(IntPtr module, uint devicesEnumerated, double seconds) {
    handleDeviceEnumerationCompleted(meldanix.MeldanixStringHelper.newMeldanixStringHelper(module, true).ToString(), devicesEnumerated, seconds);
  }

  /// <summary>
  /// Both the module and the details pointers are converted the same way before dispatch.
  /// </summary>
  private void SwigDirectorhandleDeviceEnumerationFailed(IntPtr module, IntPtr details, double seconds) {
    handleDeviceEnumerationFailed(meldanix.MeldanixStringHelper.newMeldanixStringHelper(module, true).ToString(), meldanix.MeldanixStringHelper.newMeldanixStringHelper(details, true).ToString(), seconds);
  }

  private void SwigDirectorhandleTestEnumerationCompleted(IntPtr module, uint testsEnumerated, double seconds) {
    handleTestEnumerationCompleted(meldanix.MeldanixStringHelper.newMeldanixStringHelper(module, true).ToString(), testsEnumerated, seconds);
  }

  private void SwigDirectorhandleTestEnumerationFailed(IntPtr module, IntPtr details, double seconds) {
    handleTestEnumerationFailed(meldanix.MeldanixStringHelper.newMeldanixStringHelper(module, true).ToString(), meldanix.MeldanixStringHelper.newMeldanixStringHelper(details, true).ToString(), seconds);
  }

  /// <summary>
  /// Wraps the native alert with ownership false, so disposing or finalizing this temporary wrapper
  /// never deletes the native object.
  /// </summary>
  private void SwigDirectorhandleAlert(IntPtr alert) {
    handleAlert(new Alert(alert, false));
  }

  private void SwigDirectorhandleNewDevice(IntPtr device) {
    // The Device wrapper is likewise non-owning. The native side keeps ownership of the device.
    handleNewDevice(new Device(device, false));
  }

  private void SwigDirectorhandleDeviceAboutToBeRemoved(IntPtr device) {
    handleDeviceAboutToBeRemoved(new Device(device, false));
  }

  private void SwigDirectorhandleDeviceRemoved(IntPtr device) {
    handleDeviceRemoved(new Device(device, false));
  }

  private void SwigDirectorhandleNewProperty(IntPtr device, IntPtr property) {
    // Both the device wrapper and the property wrapper are created with ownership false.
    handleNewProperty(new Device(device, false), new DeviceProperty(property, false));
  }

  private void SwigDirectorhandlePropertyAboutToBeRemoved(IntPtr device, IntPtr property) {
    handlePropertyAboutToBeRemoved(new Device(device, false), new DeviceProperty(property, false));
  }

  private void SwigDirectorhandlePropertyAboutToBeChanged(IntPtr device, IntPtr oldProperty, IntPtr newProperty) {
    // Three non-owning wrappers are built, in the same order as the parameters of the public
    // handler.
    handlePropertyAboutToBeChanged(new Device(device, false), new DeviceProperty(oldProperty, false), new DeviceProperty(newProperty, false));
  }

  private void SwigDirectorhandlePropertyChanged(IntPtr device, IntPtr newProperty) {
    handlePropertyChanged(new Device(device, false), new DeviceProperty(newProperty, false));
  }

  private void SwigDirectorhandleAlertAboutToBeRemoved(IntPtr alert) {
    // Follows the same non-owning wrapping as SwigDirectorhandleAlert, for the about-to-be-removed
    // notification.
    handleAlertAboutToBeRemoved(new Alert(alert, false));
  }

  private void SwigDirectorhandleAlertRemoved(IntPtr alert) {
    // Follows the same non-owning wrapping as SwigDirectorhandleAlert, for the removed
    // notification.
    handleAlertRemoved(new Alert(alert, false));
  }

  /// <summary>
  /// These are the native-facing callback signatures. Strings and objects cross as raw pointers,
  /// and numbers pass unchanged. Each number N matches swigDelegateN and swigMethodTypesN.
  /// </summary>
  public delegate void SwigDelegateEnumerationObserver_0(IntPtr module, uint devicesEnumerated, double seconds);
  public delegate void SwigDelegateEnumerationObserver_1(IntPtr module, IntPtr details, double seconds);
  public delegate void SwigDelegateEnumerationObserver_2(IntPtr module, uint testsEnumerated, double seconds);
  public delegate void SwigDelegateEnumerationObserver_3(IntPtr module, IntPtr details, double seconds);
  public delegate void SwigDelegateEnumerationObserver_4(IntPtr alert);
  public delegate void SwigDelegateEnumerationObserver_5(IntPtr device);
  public delegate void SwigDelegateEnumerationObserver_6(IntPtr device);
  public delegate void SwigDelegateEnumerationObserver_7(IntPtr device);
  public delegate void SwigDelegateEnumerationObserver_8(IntPtr device, IntPtr property);
  public delegate void SwigDelegateEnumerationObserver_9(IntPtr device, IntPtr property);
  /// <summary>
  /// This is the only callback that carries three pointers: the device, the old property and the
  /// new property.
  /// </summary>
  public delegate void SwigDelegateEnumerationObserver_10(IntPtr device, IntPtr oldProperty, IntPtr newProperty);
  public delegate void SwigDelegateEnumerationObserver_11(IntPtr device, IntPtr newProperty);
  public delegate void SwigDelegateEnumerationObserver_12(IntPtr alert);
  public delegate void SwigDelegateEnumerationObserver_13(IntPtr alert);

  /// <summary>
  /// Each array lists the parameter types of the public handler with the same index, and
  /// SwigDerivedClassHasMethod uses it to find the override by exact signature.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(string), typeof(uint), typeof(double) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string), typeof(string), typeof(double) };
  /// <summary>
  /// This list is identical to swigMethodTypes0, and the method name passed with it is what tells
  /// the two lookups apart.
  /// </summary>
  private static Type[] swigMethodTypes2 = new Type[] { typeof(string), typeof(uint), typeof(double) };
  /// <summary>
  /// This list is identical to swigMethodTypes1, and again only the method name distinguishes the
  /// lookups.
  /// </summary>
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(string), typeof(double) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(Alert) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(Device) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(Device) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(Device) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(Device), typeof(DeviceProperty) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(Device), typeof(DeviceProperty) };
  /// <summary>
  /// Lists Device followed by two DeviceProperty entries, which matches
  /// handlePropertyAboutToBeChanged.
  /// </summary>
  private static Type[] swigMethodTypes10 = new Type[] { typeof(Device), typeof(DeviceProperty), typeof(DeviceProperty) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(Device), typeof(DeviceProperty) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(Alert) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(Alert) };
}
}
