/*
 * Lets managed code receive profiling change callbacks from native code. Each visit or exit method
 * calls into native code, and a subclass can override any of them to be called back instead.
 * Construction creates the native visitor, then SwigDirectorConnect uses reflection to find which
 * of the ten methods the runtime type overrides. It hands native code one delegate per overridden
 * method and null for the rest. Native callbacks arrive as raw pointers in the private
 * SwigDirector methods, which wrap them without ownership and call the virtual method, while
 * Dispose and the finalizer share swigCPtr and swigCMemOwn so the native visitor is deleted at
 * most once.
 */
using System;

namespace asapi {

using System.Runtime.InteropServices;

public class IProfilingChangeVisitor : IDisposable {
  /// <summary>
  /// Native pointer passed to every native call; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper created the native visitor and must delete it; it is cleared before the
  /// delete, so a repeated Dispose deletes nothing.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores only the pointer and ownership flag; the public constructors pass true because they
  /// create the native object themselves.
  /// </summary>
  internal IProfilingChangeVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
  /// managed code throwing.
  /// </summary>
  internal static HandleRef getCPtr(IProfilingChangeVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~IProfilingChangeVisitor() {
    Dispose();
  }

  /// <summary>
  /// Can be called more than once: the lock serialises it with other callers, and after the first
  /// call the handle is zero, so no second delete happens. A non-owning wrapper only drops its
  /// pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_IProfilingChangeVisitor(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Order matters: the chained constructor sets swigCPtr first, the pending-exception check runs
  /// next, and SwigDirectorConnect runs last because it needs both the native pointer and the
  /// runtime type of the subclass being built.
  /// </summary>
  public IProfilingChangeVisitor() : this(asapicsharpPINVOKE.new_IProfilingChangeVisitor__SWIG_0(), true) {
    // Errors raised during the native call are stored as a pending exception and rethrown here,
    // right after the call, so they surface from this constructor.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public virtual void visitDeviceAdded(DeviceAdded change) {
    // If the object is exactly the base class, the native virtual method is called. For a
    // subclass, the Explicit entry runs the native base behaviour directly, so a subclass override
    // that calls base.visitDeviceAdded is not routed back into itself.
    if (this.GetType() == typeof(IProfilingChangeVisitor)) asapicsharpPINVOKE.IProfilingChangeVisitor_visitDeviceAdded(swigCPtr, DeviceAdded.getCPtr(change)); else asapicsharpPINVOKE.IProfilingChangeVisitor_visitDeviceAddedSwigExplicitIProfilingChangeVisitor(swigCPtr, DeviceAdded.getCPtr(change));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void visitDeviceRemoved(DeviceRemoved change) {
    if (this.GetType() == typeof(IProfilingChangeVisitor)) asapicsharpPINVOKE.IProfilingChangeVisitor_visitDeviceRemoved(swigCPtr, DeviceRemoved.getCPtr(change)); else asapicsharpPINVOKE.IProfilingChangeVisitor_visitDeviceRemovedSwigExplicitIProfilingChangeVisitor(swigCPtr, DeviceRemoved.getCPtr(change));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void visitDeviceChanged(DeviceChanged change) {
    if (this.GetType() == typeof(IProfilingChangeVisitor)) asapicsharpPINVOKE.IProfilingChangeVisitor_visitDeviceChanged(swigCPtr, DeviceChanged.getCPtr(change)); else asapicsharpPINVOKE.IProfilingChangeVisitor_visitDeviceChangedSwigExplicitIProfilingChangeVisitor(swigCPtr, DeviceChanged.getCPtr(change));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same DeviceChanged type as visitDeviceChanged; the two are told apart only by name,
  /// both here and in the reflection check.
  /// </summary>
  public virtual void exitDeviceChanged(DeviceChanged change) {
    if (this.GetType() == typeof(IProfilingChangeVisitor)) asapicsharpPINVOKE.IProfilingChangeVisitor_exitDeviceChanged(swigCPtr, DeviceChanged.getCPtr(change)); else asapicsharpPINVOKE.IProfilingChangeVisitor_exitDeviceChangedSwigExplicitIProfilingChangeVisitor(swigCPtr, DeviceChanged.getCPtr(change));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void visitGenericDeviceChanged(GenericDeviceChanged change) {
    if (this.GetType() == typeof(IProfilingChangeVisitor)) asapicsharpPINVOKE.IProfilingChangeVisitor_visitGenericDeviceChanged(swigCPtr, GenericDeviceChanged.getCPtr(change)); else asapicsharpPINVOKE.IProfilingChangeVisitor_visitGenericDeviceChangedSwigExplicitIProfilingChangeVisitor(swigCPtr, GenericDeviceChanged.getCPtr(change));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void exitGenericDeviceChanged(GenericDeviceChanged change) {
    if (this.GetType() == typeof(IProfilingChangeVisitor)) asapicsharpPINVOKE.IProfilingChangeVisitor_exitGenericDeviceChanged(swigCPtr, GenericDeviceChanged.getCPtr(change)); else asapicsharpPINVOKE.IProfilingChangeVisitor_exitGenericDeviceChangedSwigExplicitIProfilingChangeVisitor(swigCPtr, GenericDeviceChanged.getCPtr(change));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void visitDeviceMoved(DeviceMoved change) {
    if (this.GetType() == typeof(IProfilingChangeVisitor)) asapicsharpPINVOKE.IProfilingChangeVisitor_visitDeviceMoved(swigCPtr, DeviceMoved.getCPtr(change)); else asapicsharpPINVOKE.IProfilingChangeVisitor_visitDeviceMovedSwigExplicitIProfilingChangeVisitor(swigCPtr, DeviceMoved.getCPtr(change));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void visitGenericDeviceAdded(GenericDeviceAdded change) {
    if (this.GetType() == typeof(IProfilingChangeVisitor)) asapicsharpPINVOKE.IProfilingChangeVisitor_visitGenericDeviceAdded(swigCPtr, GenericDeviceAdded.getCPtr(change)); else asapicsharpPINVOKE.IProfilingChangeVisitor_visitGenericDeviceAddedSwigExplicitIProfilingChangeVisitor(swigCPtr, GenericDeviceAdded.getCPtr(change));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void visitGenericDeviceRemoved(GenericDeviceRemoved change) {
    if (this.GetType() == typeof(IProfilingChangeVisitor)) asapicsharpPINVOKE.IProfilingChangeVisitor_visitGenericDeviceRemoved(swigCPtr, GenericDeviceRemoved.getCPtr(change)); else asapicsharpPINVOKE.IProfilingChangeVisitor_visitGenericDeviceRemovedSwigExplicitIProfilingChangeVisitor(swigCPtr, GenericDeviceRemoved.getCPtr(change));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void visitPropertyChanged(PropertyChanged change) {
    if (this.GetType() == typeof(IProfilingChangeVisitor)) asapicsharpPINVOKE.IProfilingChangeVisitor_visitPropertyChanged(swigCPtr, PropertyChanged.getCPtr(change)); else asapicsharpPINVOKE.IProfilingChangeVisitor_visitPropertyChangedSwigExplicitIProfilingChangeVisitor(swigCPtr, PropertyChanged.getCPtr(change));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: native code builds a new visitor from other's pointer, and a null other
  /// passes a zero pointer. The wrapper owns the result, and callbacks are connected for this
  /// object's own runtime type, not other's.
  /// </summary>
  public IProfilingChangeVisitor(IProfilingChangeVisitor other) : this(asapicsharpPINVOKE.new_IProfilingChangeVisitor__SWIG_1(IProfilingChangeVisitor.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// One delegate type per overridable method, numbered 0 to 9 in the same order as the fields and
  /// the director_connect arguments; each receives the raw native pointer of the change.
  /// </summary>
  public delegate void SwigDelegateIProfilingChangeVisitor_0(global::System.IntPtr change);
  public delegate void SwigDelegateIProfilingChangeVisitor_1(global::System.IntPtr change);
  public delegate void SwigDelegateIProfilingChangeVisitor_2(global::System.IntPtr change);
  public delegate void SwigDelegateIProfilingChangeVisitor_3(global::System.IntPtr change);
  public delegate void SwigDelegateIProfilingChangeVisitor_4(global::System.IntPtr change);
  public delegate void SwigDelegateIProfilingChangeVisitor_5(global::System.IntPtr change);
  public delegate void SwigDelegateIProfilingChangeVisitor_6(global::System.IntPtr change);
  public delegate void SwigDelegateIProfilingChangeVisitor_7(global::System.IntPtr change);
  public delegate void SwigDelegateIProfilingChangeVisitor_8(global::System.IntPtr change);
  public delegate void SwigDelegateIProfilingChangeVisitor_9(global::System.IntPtr change);

  /// <summary>
  /// Kept in fields so the delegates stay reachable while native code holds callbacks to them; if
  /// the garbage collector freed one, native code would be left with a dangling callback.
  /// </summary>
  private SwigDelegateIProfilingChangeVisitor_0 swigDelegate0;
  private SwigDelegateIProfilingChangeVisitor_1 swigDelegate1;
  private SwigDelegateIProfilingChangeVisitor_2 swigDelegate2;
  private SwigDelegateIProfilingChangeVisitor_3 swigDelegate3;
  private SwigDelegateIProfilingChangeVisitor_4 swigDelegate4;
  private SwigDelegateIProfilingChangeVisitor_5 swigDelegate5;
  private SwigDelegateIProfilingChangeVisitor_6 swigDelegate6;
  private SwigDelegateIProfilingChangeVisitor_7 swigDelegate7;
  private SwigDelegateIProfilingChangeVisitor_8 swigDelegate8;
  private SwigDelegateIProfilingChangeVisitor_9 swigDelegate9;

  /// <summary>
  /// Parameter lists for the reflection lookup; entries 2 and 3, and entries 4 and 5, hold the same
  /// type because each visit and exit pair shares a change type.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(DeviceAdded) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(DeviceRemoved) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(DeviceChanged) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(DeviceChanged) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(GenericDeviceChanged) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(GenericDeviceChanged) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(DeviceMoved) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(GenericDeviceAdded) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(GenericDeviceRemoved) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(PropertyChanged) };

  /// <summary>
  /// Example: a subclass that overrides only visitPropertyChanged gets swigDelegate9 set, while the
  /// other nine stay null and are passed to native code as null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("visitDeviceAdded", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIProfilingChangeVisitor_0(SwigDirectorvisitDeviceAdded);
    if (SwigDerivedClassHasMethod("visitDeviceRemoved", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIProfilingChangeVisitor_1(SwigDirectorvisitDeviceRemoved);
    if (SwigDerivedClassHasMethod("visitDeviceChanged", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIProfilingChangeVisitor_2(SwigDirectorvisitDeviceChanged);
    if (SwigDerivedClassHasMethod("exitDeviceChanged", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIProfilingChangeVisitor_3(SwigDirectorexitDeviceChanged);
    if (SwigDerivedClassHasMethod("visitGenericDeviceChanged", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateIProfilingChangeVisitor_4(SwigDirectorvisitGenericDeviceChanged);
    if (SwigDerivedClassHasMethod("exitGenericDeviceChanged", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateIProfilingChangeVisitor_5(SwigDirectorexitGenericDeviceChanged);
    if (SwigDerivedClassHasMethod("visitDeviceMoved", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateIProfilingChangeVisitor_6(SwigDirectorvisitDeviceMoved);
    if (SwigDerivedClassHasMethod("visitGenericDeviceAdded", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateIProfilingChangeVisitor_7(SwigDirectorvisitGenericDeviceAdded);
    if (SwigDerivedClassHasMethod("visitGenericDeviceRemoved", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateIProfilingChangeVisitor_8(SwigDirectorvisitGenericDeviceRemoved);
    if (SwigDerivedClassHasMethod("visitPropertyChanged", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateIProfilingChangeVisitor_9(SwigDirectorvisitPropertyChanged);
    // All ten slots are passed in fixed order every time, nulls included; position decides which
    // native method each delegate serves.
    asapicsharpPINVOKE.IProfilingChangeVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9);
  }

  /// <summary>
  /// Looks up the method on the runtime type by name and exact parameter types, including
  /// non-public instance members. An override makes DeclaringType the subclass; on the base class
  /// itself IsSubclassOf is false, because a type is not a subclass of itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IProfilingChangeVisitor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The change is wrapped with ownership false, so disposing or finalizing this wrapper never
  /// deletes the object that native code passed in.
  /// </summary>
  private void SwigDirectorvisitDeviceAdded(IntPtr change) {
    visitDeviceAdded(new DeviceAdded(change, false));
  }

  private void SwigDirectorvisitDeviceRemoved(IntPtr change) {
    visitDeviceRemoved(new DeviceRemoved(change, false));
  }

  private void SwigDirectorvisitDeviceChanged(IntPtr change) {
    visitDeviceChanged(new DeviceChanged(change, false));
  }

  private void SwigDirectorexitDeviceChanged(IntPtr change) {
    exitDeviceChanged(new DeviceChanged(change, false));
  }

  private void SwigDirectorvisitGenericDeviceChanged(IntPtr change) {
    visitGenericDeviceChanged(new GenericDeviceChanged(change, false));
  }

  private void SwigDirectorexitGenericDeviceChanged(IntPtr change) {
    exitGenericDeviceChanged(new GenericDeviceChanged(change, false));
  }

  private void SwigDirectorvisitDeviceMoved(IntPtr change) {
    visitDeviceMoved(new DeviceMoved(change, false));
  }

  private void SwigDirectorvisitGenericDeviceAdded(IntPtr change) {
    visitGenericDeviceAdded(new GenericDeviceAdded(change, false));
  }

  private void SwigDirectorvisitGenericDeviceRemoved(IntPtr change) {
    visitGenericDeviceRemoved(new GenericDeviceRemoved(change, false));
  }

  private void SwigDirectorvisitPropertyChanged(IntPtr change) {
    // This delegate is registered only when a subclass overrides visitPropertyChanged, so the
    // virtual call here lands in that override.
    visitPropertyChanged(new PropertyChanged(change, false));
  }

}

}
