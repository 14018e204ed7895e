/*
 * Lets managed subclasses receive native property notifications: a property added, about to be
 * removed, about to change, and changed. Construction creates the native observer. It then uses
 * reflection to find which of the four handler methods the runtime type overrides, and registers
 * one delegate per override with the native object. Native code calls back through those
 * delegates, and each director method wraps the raw pointers as non-owning Device and
 * DeviceProperty objects before calling the virtual handler, so the subclass override runs.
 * Calling a handler from managed code instead forwards it to native code, choosing the entry point
 * by whether the object is exactly PropertyObserver.
 */
namespace asapi {
using System;
using System.Reflection;
using System.Runtime.InteropServices;

public class PropertyObserver : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Declared here rather than inherited, since this class has no wrapper base. True means Dispose
  /// deletes the native observer.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Callback delegates for the four handlers, left null for any handler the subclass does not
  /// override. Native code holds function pointers to them, so they are kept in fields: a delegate
  /// referenced only locally could be collected while native code may still call it.
  /// </summary>
  private PropertyObserver.SwigDelegatePropertyObserver_0 swigDelegate0;
  private PropertyObserver.SwigDelegatePropertyObserver_1 swigDelegate1;
  private PropertyObserver.SwigDelegatePropertyObserver_2 swigDelegate2;
  private PropertyObserver.SwigDelegatePropertyObserver_3 swigDelegate3;
  /// <summary>
  /// Parameter type lists used to find each handler override by exact signature. The static
  /// constructor fills them before any instance exists.
  /// </summary>
  private static Type[] swigMethodTypes0;
  private static Type[] swigMethodTypes1;
  private static Type[] swigMethodTypes2;
  private static Type[] swigMethodTypes3;

  internal PropertyObserver(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PropertyObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertyObserver() {
    Dispose();
  }

  /// <summary>
  /// Virtual because this class is the root of its hierarchy. It deletes only an owned, non-null
  /// observer and zeroes the handle either way, but leaves the delegate fields set.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_PropertyObserver(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  public virtual void handleNewProperty(Device device, DeviceProperty property) {
    // An object whose exact type is PropertyObserver calls the ordinary native method. Any
    // subclass, including one calling base, goes through the separate explicit entry point. The
    // other three handlers use the same split.
    if (this.GetType() == typeof(PropertyObserver)) asapicsharpPINVOKE.PropertyObserver_handleNewProperty(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property)); else asapicsharpPINVOKE.PropertyObserver_handleNewPropertySwigExplicitPropertyObserver(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handlePropertyAboutToBeRemoved(Device device, DeviceProperty property) {
    if (this.GetType() == typeof(PropertyObserver)) asapicsharpPINVOKE.PropertyObserver_handlePropertyAboutToBeRemoved(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property)); else asapicsharpPINVOKE.PropertyObserver_handlePropertyAboutToBeRemovedSwigExplicitPropertyObserver(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handlePropertyAboutToBeChanged(Device device, DeviceProperty property, DeviceProperty newProperty) {
    if (this.GetType() == typeof(PropertyObserver)) asapicsharpPINVOKE.PropertyObserver_handlePropertyAboutToBeChanged(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property), DeviceProperty.getCPtr(newProperty)); else asapicsharpPINVOKE.PropertyObserver_handlePropertyAboutToBeChangedSwigExplicitPropertyObserver(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(property), DeviceProperty.getCPtr(newProperty));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handlePropertyChanged(Device device, DeviceProperty newProperty) {
    if (this.GetType() == typeof(PropertyObserver)) asapicsharpPINVOKE.PropertyObserver_handlePropertyChanged(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(newProperty)); else asapicsharpPINVOKE.PropertyObserver_handlePropertyChangedSwigExplicitPropertyObserver(swigCPtr, Device.getCPtr(device), DeviceProperty.getCPtr(newProperty));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native observer is created and checked for a recorded exception before connecting, since
  /// SwigDirectorConnect passes swigCPtr to native code.
  /// </summary>
  public PropertyObserver() : this(asapicsharpPINVOKE.new_PropertyObserver__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public PropertyObserver(PropertyObserver other) : this(asapicsharpPINVOKE.new_PropertyObserver__SWIG_1(PropertyObserver.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Registers all four delegates in one call, and those left null mark handlers the subclass did
  /// not override. Example: a subclass overriding only handlePropertyChanged registers
  /// swigDelegate3 and passes null for the other three.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("handleNewProperty", swigMethodTypes0))
      swigDelegate0 = new SwigDelegatePropertyObserver_0(SwigDirectorhandleNewProperty);
    if (SwigDerivedClassHasMethod("handlePropertyAboutToBeRemoved", swigMethodTypes1))
      swigDelegate1 = new SwigDelegatePropertyObserver_1(SwigDirectorhandlePropertyAboutToBeRemoved);
    if (SwigDerivedClassHasMethod("handlePropertyAboutToBeChanged", swigMethodTypes2))
      swigDelegate2 = new SwigDelegatePropertyObserver_2(SwigDirectorhandlePropertyAboutToBeChanged);
    if (SwigDerivedClassHasMethod("handlePropertyChanged", swigMethodTypes3))
      swigDelegate3 = new SwigDelegatePropertyObserver_3(SwigDirectorhandlePropertyChanged);
    asapicsharpPINVOKE.PropertyObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Looks up the handler on the runtime type by its exact parameter types, public or not. The
    // base declares every handler, so methodInfo is never null. IsSubclassOf is false for
    // PropertyObserver itself, so a plain PropertyObserver registers no delegates.
    MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerived = (methodInfo.DeclaringType.IsSubclassOf(typeof(PropertyObserver)));
    return hasDerived;
  }

  private void SwigDirectorhandleNewProperty(IntPtr device, IntPtr property) {
    // Native callbacks arrive as raw pointers and are wrapped without ownership, so disposing
    // these wrappers in a handler never deletes the native device or property. The same holds for
    // the three other director methods.
    handleNewProperty(new Device(device, false), new DeviceProperty(property, false));
  }

  private void SwigDirectorhandlePropertyAboutToBeRemoved(IntPtr device, IntPtr property) {
    handlePropertyAboutToBeRemoved(new Device(device, false), new DeviceProperty(property, false));
  }

  private void SwigDirectorhandlePropertyAboutToBeChanged(IntPtr device, IntPtr property, IntPtr newProperty) {
    handlePropertyAboutToBeChanged(new Device(device, false), new DeviceProperty(property, false), new DeviceProperty(newProperty, false));
  }

  private void SwigDirectorhandlePropertyChanged(IntPtr device, IntPtr newProperty) {
    handlePropertyChanged(new Device(device, false), new DeviceProperty(newProperty, false));
  }

  /// <summary>
  /// Runs once before the first instance is built, so the lists are ready for SwigDirectorConnect.
  /// Each list must match its handler's parameters in order: lists 0, 1 and 3 share one shape, and
  /// list 2 adds a second DeviceProperty.
  /// </summary>
  static PropertyObserver() {
    Type[] swigtmp0 = {
      typeof(Device),
      typeof(DeviceProperty)
    };
    swigMethodTypes0 = swigtmp0;
    Type[] swigtmp1 = {
      typeof(Device),
      typeof(DeviceProperty)
    };
    swigMethodTypes1 = swigtmp1;
    Type[] swigtmp2 = {
      typeof(Device),
      typeof(DeviceProperty),
      typeof(DeviceProperty)
    };
    swigMethodTypes2 = swigtmp2;
    Type[] swigtmp3 = {
      typeof(Device),
      typeof(DeviceProperty)
    };
    swigMethodTypes3 = swigtmp3;
  }

  /// <summary>
  /// The callback shapes seen by native code take only raw pointers, and the director methods turn
  /// them into wrapper objects.
  /// </summary>
  public delegate void SwigDelegatePropertyObserver_0(IntPtr device, IntPtr property);
  public delegate void SwigDelegatePropertyObserver_1(IntPtr device, IntPtr property);
  public delegate void SwigDelegatePropertyObserver_2(IntPtr device, IntPtr property, IntPtr newProperty);
  public delegate void SwigDelegatePropertyObserver_3(IntPtr device, IntPtr newProperty);
}
}
