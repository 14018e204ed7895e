/*
 * Serves as a managed base class for receiving device and property events from native code through
 * a SWIG director. Each public constructor first creates the native observer, then
 * SwigDirectorConnect registers a delegate for every handler a subclass overrides. Native
 * callbacks arrive at the private SwigDirector methods, which wrap the raw pointers in non-owning
 * Device and DeviceProperty wrappers and invoke the virtual handlers. When the public handlers are
 * called directly, they forward to native code, choosing the plain or the explicit native entry
 * point according to the runtime type.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class DeviceObserver : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Read and cleared by Dispose; it decides whether the native observer is deleted.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Unlike the public constructors, this one does not call SwigDirectorConnect, so no managed
  /// overrides are registered with the native object.
  /// </summary>
  internal DeviceObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DeviceObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DeviceObserver() {
    Dispose();
  }

  /// <summary>
  /// There is no wrapper base class here, so unlike the other wrappers this Dispose does not chain
  /// to base.Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DeviceObserver(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual void handleDeviceAboutToBeRemoved(Device device) {
    // On an exact DeviceObserver the plain native call is used. A subclass reaching here via
    // base.handleDeviceAboutToBeRemoved takes the explicit variant, which runs the native
    // implementation directly instead of dispatching back into the managed override and recursing.
    if (GetType() == typeof(DeviceObserver))
      asapicsharpPINVOKE.DeviceObserver_handleDeviceAboutToBeRemoved(swigCPtr, Device.getCPtr(device));
    else
      asapicsharpPINVOKE.DeviceObserver_handleDeviceAboutToBeRemovedSwigExplicitDeviceObserver(swigCPtr, Device.getCPtr(device));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleDeviceRemoved(Device device) {
    // Same dispatch choice as above: the explicit variant is used whenever the runtime type is a
    // subclass.
    if (GetType() == typeof(DeviceObserver))
      asapicsharpPINVOKE.DeviceObserver_handleDeviceRemoved(swigCPtr, Device.getCPtr(device));
    else
      asapicsharpPINVOKE.DeviceObserver_handleDeviceRemovedSwigExplicitDeviceObserver(swigCPtr, Device.getCPtr(device));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleNewProperty(Device device, DeviceProperty property) {
    if (GetType() == typeof(DeviceObserver))
      asapicsharpPINVOKE.DeviceObserver_handleNewProperty(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
    else
      asapicsharpPINVOKE.DeviceObserver_handleNewPropertySwigExplicitDeviceObserver(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handlePropertyAboutToBeRemoved(Device device, DeviceProperty property) {
    if (GetType() == typeof(DeviceObserver))
      asapicsharpPINVOKE.DeviceObserver_handlePropertyAboutToBeRemoved(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
    else
      asapicsharpPINVOKE.DeviceObserver_handlePropertyAboutToBeRemovedSwigExplicitDeviceObserver(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handlePropertyAboutToBeChanged(Device device, DeviceProperty property, DeviceProperty newProperty) {
    // Passes the current property and its replacement as separate handles, before the change is
    // applied.
    if (GetType() == typeof(DeviceObserver))
      asapicsharpPINVOKE.DeviceObserver_handlePropertyAboutToBeChanged(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property), DeviceProperty.getCPtr(newProperty));
    else
      asapicsharpPINVOKE.DeviceObserver_handlePropertyAboutToBeChangedSwigExplicitDeviceObserver(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property), DeviceProperty.getCPtr(newProperty));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handlePropertyChanged(Device device, DeviceProperty newProperty) {
    if (GetType() == typeof(DeviceObserver))
      asapicsharpPINVOKE.DeviceObserver_handlePropertyChanged(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(newProperty));
    else
      asapicsharpPINVOKE.DeviceObserver_handlePropertyChangedSwigExplicitDeviceObserver(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(newProperty));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleDevicePropertyChanged(Device device, string propertyKey) {
    // The key is passed as a managed string rather than as a wrapper handle.
    if (GetType() == typeof(DeviceObserver))
      asapicsharpPINVOKE.DeviceObserver_handleDevicePropertyChanged(swigCPtr, Device.getCPtr(device), propertyKey);
    else
      asapicsharpPINVOKE.DeviceObserver_handleDevicePropertyChangedSwigExplicitDeviceObserver(swigCPtr, Device.getCPtr(device), propertyKey);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native observer must exist and swigCPtr must be set before SwigDirectorConnect runs,
  /// because that call hands swigCPtr to native code. A pending native error is thrown before any
  /// connection is made.
  /// </summary>
  public DeviceObserver() : this(asapicsharpPINVOKE.new_DeviceObserver__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Copy constructor: it copies the native observer, then connects this instance's own overrides.
  /// </summary>
  public DeviceObserver(DeviceObserver other) : this(asapicsharpPINVOKE.new_DeviceObserver__SWIG_1(DeviceObserver.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// These fields hold the delegates given to native code, so they stay reachable for as long as
  /// this object lives. A delegate stays null when its handler is not overridden.
  /// </summary>
  private SwigDelegateDeviceObserver_0 swigDelegate0;
  private SwigDelegateDeviceObserver_1 swigDelegate1;
  private SwigDelegateDeviceObserver_2 swigDelegate2;
  private SwigDelegateDeviceObserver_3 swigDelegate3;
  private SwigDelegateDeviceObserver_4 swigDelegate4;
  private SwigDelegateDeviceObserver_5 swigDelegate5;
  private SwigDelegateDeviceObserver_6 swigDelegate6;

  /// <summary>
  /// Example: if a subclass overrides only handleDeviceRemoved, then only swigDelegate1 is set, and
  /// the other six are passed to native code as null.
  /// </summary>
  void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("handleDeviceAboutToBeRemoved", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDeviceObserver_0(SwigDirectorhandleDeviceAboutToBeRemoved);
    if (SwigDerivedClassHasMethod("handleDeviceRemoved", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateDeviceObserver_1(SwigDirectorhandleDeviceRemoved);
    if (SwigDerivedClassHasMethod("handleNewProperty", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateDeviceObserver_2(SwigDirectorhandleNewProperty);
    if (SwigDerivedClassHasMethod("handlePropertyAboutToBeRemoved", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateDeviceObserver_3(SwigDirectorhandlePropertyAboutToBeRemoved);
    if (SwigDerivedClassHasMethod("handlePropertyAboutToBeChanged", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateDeviceObserver_4(SwigDirectorhandlePropertyAboutToBeChanged);
    if (SwigDerivedClassHasMethod("handlePropertyChanged", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateDeviceObserver_5(SwigDirectorhandlePropertyChanged);
    if (SwigDerivedClassHasMethod("handleDevicePropertyChanged", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateDeviceObserver_6(SwigDirectorhandleDevicePropertyChanged);
    asapicsharpPINVOKE.DeviceObserver_director_connect(swigCPtr, 
                swigDelegate0,
                swigDelegate1,
                swigDelegate2,
                swigDelegate3,
                swigDelegate4,
                swigDelegate5,
                swigDelegate6);
  }

  /// <summary>
  /// GetMethod matches on the exact parameter types. If the handler is not overridden,
  /// DeclaringType is DeviceObserver itself and IsSubclassOf returns false. An override is declared
  /// by the subclass, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(DeviceObserver));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The device wrapper is non-owning, so finalizing it never deletes the native device.
  /// </summary>
  private void SwigDirectorhandleDeviceAboutToBeRemoved(IntPtr device) {
    handleDeviceAboutToBeRemoved(new Device(device, false));
  }

  private void SwigDirectorhandleDeviceRemoved(IntPtr device) {
    handleDeviceRemoved(new Device(device, false));
  }

  private void SwigDirectorhandleNewProperty(IntPtr device, IntPtr property) {
    // Both wrappers are non-owning; the native objects stay under native control.
    handleNewProperty(new Device(device, false), new DeviceProperty(property, false));
  }

  private void SwigDirectorhandlePropertyAboutToBeRemoved(IntPtr device, IntPtr property) {
    handlePropertyAboutToBeRemoved(new Device(device, false), new DeviceProperty(property, false));
  }

  private void SwigDirectorhandlePropertyAboutToBeChanged(IntPtr device, IntPtr property, IntPtr newProperty) {
    // Three non-owning wrappers are created: the device, the old property and the new property.
    handlePropertyAboutToBeChanged(new Device(device, false), new DeviceProperty(property, false), new DeviceProperty(newProperty, false));
  }

  private void SwigDirectorhandlePropertyChanged(IntPtr device, IntPtr newProperty) {
    handlePropertyChanged(new Device(device, false), new DeviceProperty(newProperty, false));
  }

  private void SwigDirectorhandleDevicePropertyChanged(IntPtr device, IntPtr propertyKey) {
    // Unlike the object pointers, the key string is wrapped with ownership true before being
    // converted to a managed string.
    handleDevicePropertyChanged(new Device(device, false), meldanix.MeldanixStringHelper.newMeldanixStringHelper(propertyKey, true).ToString());
  }

  /// <summary>
  /// The delegate signatures take raw pointers and must match the argument lists that native code
  /// calls with.
  /// </summary>
  public delegate void SwigDelegateDeviceObserver_0(IntPtr device);
  public delegate void SwigDelegateDeviceObserver_1(IntPtr device);
  public delegate void SwigDelegateDeviceObserver_2(IntPtr device, IntPtr property);
  public delegate void SwigDelegateDeviceObserver_3(IntPtr device, IntPtr property);
  public delegate void SwigDelegateDeviceObserver_4(IntPtr device, IntPtr property, IntPtr newProperty);
  public delegate void SwigDelegateDeviceObserver_5(IntPtr device, IntPtr newProperty);
  public delegate void SwigDelegateDeviceObserver_6(IntPtr device, IntPtr propertyKey);

  /// <summary>
  /// The type arrays mirror each handler's parameter list, so SwigDerivedClassHasMethod finds
  /// exactly the intended overload.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(Device) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(Device) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(Device), typeof(DeviceProperty) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(Device), typeof(DeviceProperty) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(Device), typeof(DeviceProperty), typeof(DeviceProperty) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(Device), typeof(DeviceProperty) };
  /// <summary>
  /// The key parameter is a managed string, matching handleDevicePropertyChanged.
  /// </summary>
  private static Type[] swigMethodTypes6 = new Type[] { typeof(Device), typeof(string) };
}

}
