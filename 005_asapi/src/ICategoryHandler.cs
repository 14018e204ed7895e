/*
 * Lets managed code receive native callbacks for nodes met while walking a tree of categories,
 * devices, properties, tools, UI elements and alerts, with separate enter and exit calls for
 * categories, devices and properties. A subclass overrides the handle methods it needs; on
 * construction, reflection finds which are overridden and gives native code one delegate for each
 * and null for the rest. Native code calls a delegate, which wraps the raw node pointer and makes
 * the virtual call that reaches the override. Calls made from managed code go the other way, into
 * the native implementation.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ICategoryHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICategoryHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICategoryHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICategoryHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ICategoryHandler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// One delegate type per overridable method, each taking the raw native node pointer and
  /// returning the handler's bool unchanged.
  /// </summary>
  public delegate bool SwigDelegateICategoryHandler_0(IntPtr arg0);
  public delegate bool SwigDelegateICategoryHandler_1(IntPtr arg0);
  public delegate bool SwigDelegateICategoryHandler_2(IntPtr arg0);
  public delegate bool SwigDelegateICategoryHandler_3(IntPtr arg0);
  public delegate bool SwigDelegateICategoryHandler_4(IntPtr arg0);
  public delegate bool SwigDelegateICategoryHandler_5(IntPtr arg0);
  public delegate bool SwigDelegateICategoryHandler_6(IntPtr arg0);
  public delegate bool SwigDelegateICategoryHandler_7(IntPtr arg0);
  public delegate bool SwigDelegateICategoryHandler_8(IntPtr arg0);

  /// <summary>
  /// Kept in fields so each delegate stays reachable as long as this object lives; native code
  /// holds only function pointers, which do not stop the garbage collector from reclaiming a
  /// delegate.
  /// </summary>
  private SwigDelegateICategoryHandler_0 swigDelegate0;
  private SwigDelegateICategoryHandler_1 swigDelegate1;
  private SwigDelegateICategoryHandler_2 swigDelegate2;
  private SwigDelegateICategoryHandler_3 swigDelegate3;
  private SwigDelegateICategoryHandler_4 swigDelegate4;
  private SwigDelegateICategoryHandler_5 swigDelegate5;
  private SwigDelegateICategoryHandler_6 swigDelegate6;
  private SwigDelegateICategoryHandler_7 swigDelegate7;
  private SwigDelegateICategoryHandler_8 swigDelegate8;

  /// <summary>
  /// Parameter lists for finding each override by exact signature; index n matches swigDelegate n
  /// and the n-th delegate argument of the connect call, so all three orders must stay aligned.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CategoryNode) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(CategoryNode) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(DeviceNode) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(DeviceNode) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(PropertyNode) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(PropertyNode) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(ToolNode) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(UIElementNode) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(AlertNode) };

  public virtual bool handleCategory(CategoryNode arg0) {
    // For an object of exactly this type, the call uses native virtual dispatch. For a subclass,
    // it uses the explicit base entry so that base.handleCategory called inside an override runs
    // the native default rather than going back through the delegate into the same override and
    // recursing.
    bool ret = (GetType() == typeof(ICategoryHandler)) ? asapicsharpPINVOKE.ICategoryHandler_handleCategory(swigCPtr, CategoryNode.getCPtr(arg0)) : asapicsharpPINVOKE.ICategoryHandler_handleCategorySwigExplicitICategoryHandler(swigCPtr, CategoryNode.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool handleCategoryExit(CategoryNode arg0) {
    bool ret = (GetType() == typeof(ICategoryHandler)) ? asapicsharpPINVOKE.ICategoryHandler_handleCategoryExit(swigCPtr, CategoryNode.getCPtr(arg0)) : asapicsharpPINVOKE.ICategoryHandler_handleCategoryExitSwigExplicitICategoryHandler(swigCPtr, CategoryNode.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same dispatch rule as handleCategory; the other handle methods below differ only in node type
  /// and native entry point.
  /// </summary>
  public virtual bool handleDevice(DeviceNode arg0) {
    bool ret = (GetType() == typeof(ICategoryHandler)) ? asapicsharpPINVOKE.ICategoryHandler_handleDevice(swigCPtr, DeviceNode.getCPtr(arg0)) : asapicsharpPINVOKE.ICategoryHandler_handleDeviceSwigExplicitICategoryHandler(swigCPtr, DeviceNode.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool handleDeviceExit(DeviceNode arg0) {
    bool ret = (GetType() == typeof(ICategoryHandler)) ? asapicsharpPINVOKE.ICategoryHandler_handleDeviceExit(swigCPtr, DeviceNode.getCPtr(arg0)) : asapicsharpPINVOKE.ICategoryHandler_handleDeviceExitSwigExplicitICategoryHandler(swigCPtr, DeviceNode.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool handleProperty(PropertyNode arg0) {
    bool ret = (GetType() == typeof(ICategoryHandler)) ? asapicsharpPINVOKE.ICategoryHandler_handleProperty(swigCPtr, PropertyNode.getCPtr(arg0)) : asapicsharpPINVOKE.ICategoryHandler_handlePropertySwigExplicitICategoryHandler(swigCPtr, PropertyNode.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool handlePropertyExit(PropertyNode arg0) {
    bool ret = (GetType() == typeof(ICategoryHandler)) ? asapicsharpPINVOKE.ICategoryHandler_handlePropertyExit(swigCPtr, PropertyNode.getCPtr(arg0)) : asapicsharpPINVOKE.ICategoryHandler_handlePropertyExitSwigExplicitICategoryHandler(swigCPtr, PropertyNode.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool handleTool(ToolNode arg0) {
    bool ret = (GetType() == typeof(ICategoryHandler)) ? asapicsharpPINVOKE.ICategoryHandler_handleTool(swigCPtr, ToolNode.getCPtr(arg0)) : asapicsharpPINVOKE.ICategoryHandler_handleToolSwigExplicitICategoryHandler(swigCPtr, ToolNode.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool handleUIElement(UIElementNode arg0) {
    bool ret = (GetType() == typeof(ICategoryHandler)) ? asapicsharpPINVOKE.ICategoryHandler_handleUIElement(swigCPtr, UIElementNode.getCPtr(arg0)) : asapicsharpPINVOKE.ICategoryHandler_handleUIElementSwigExplicitICategoryHandler(swigCPtr, UIElementNode.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null arg0 reaches native code as a zero handle, because getCPtr maps null to IntPtr.Zero.
  /// </summary>
  public virtual bool handleAlert(AlertNode arg0) {
    bool ret = (GetType() == typeof(ICategoryHandler)) ? asapicsharpPINVOKE.ICategoryHandler_handleAlert(swigCPtr, AlertNode.getCPtr(arg0)) : asapicsharpPINVOKE.ICategoryHandler_handleAlertSwigExplicitICategoryHandler(swigCPtr, AlertNode.getCPtr(arg0));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Connecting must follow construction of the native object, since the connect call registers the
  /// delegates on swigCPtr.
  /// </summary>
  public ICategoryHandler() : this(asapicsharpPINVOKE.new_ICategoryHandler__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Copies the native state of other, then connects delegates for this object's own runtime type,
  /// not for the type of other.
  /// </summary>
  public ICategoryHandler(ICategoryHandler other) : this(asapicsharpPINVOKE.new_ICategoryHandler__SWIG_1(ICategoryHandler.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Example: a subclass overriding only handleDevice and handleAlert gets swigDelegate2 and
    // swigDelegate8 set, while the other seven stay null and go to native code as null.
    if (SwigDerivedClassHasMethod("handleCategory", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateICategoryHandler_0(SwigDirectorhandleCategory);
    if (SwigDerivedClassHasMethod("handleCategoryExit", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateICategoryHandler_1(SwigDirectorhandleCategoryExit);
    if (SwigDerivedClassHasMethod("handleDevice", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateICategoryHandler_2(SwigDirectorhandleDevice);
    if (SwigDerivedClassHasMethod("handleDeviceExit", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateICategoryHandler_3(SwigDirectorhandleDeviceExit);
    if (SwigDerivedClassHasMethod("handleProperty", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateICategoryHandler_4(SwigDirectorhandleProperty);
    if (SwigDerivedClassHasMethod("handlePropertyExit", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateICategoryHandler_5(SwigDirectorhandlePropertyExit);
    if (SwigDerivedClassHasMethod("handleTool", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateICategoryHandler_6(SwigDirectorhandleTool);
    if (SwigDerivedClassHasMethod("handleUIElement", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateICategoryHandler_7(SwigDirectorhandleUIElement);
    if (SwigDerivedClassHasMethod("handleAlert", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateICategoryHandler_8(SwigDirectorhandleAlert);
    asapicsharpPINVOKE.ICategoryHandler_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // The lookup runs on the runtime type with the exact parameter list, so an overload taking
    // other parameter types is not matched.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The version declared on ICategoryHandler itself is not in a subclass, so this is true only
    // when some derived class declares the method.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ICategoryHandler));
    return hasDerivedMethod;
  }

  private bool SwigDirectorhandleCategory(IntPtr arg0) {
    // Passing false means disposing or finalizing the wrapper never deletes the native node passed
    // in by the callback.
    return handleCategory(new CategoryNode(arg0, false));
  }

  private bool SwigDirectorhandleCategoryExit(IntPtr arg0) {
    return handleCategoryExit(new CategoryNode(arg0, false));
  }

  private bool SwigDirectorhandleDevice(IntPtr arg0) {
    return handleDevice(new DeviceNode(arg0, false));
  }

  private bool SwigDirectorhandleDeviceExit(IntPtr arg0) {
    return handleDeviceExit(new DeviceNode(arg0, false));
  }

  private bool SwigDirectorhandleProperty(IntPtr arg0) {
    return handleProperty(new PropertyNode(arg0, false));
  }

  private bool SwigDirectorhandlePropertyExit(IntPtr arg0) {
    return handlePropertyExit(new PropertyNode(arg0, false));
  }

  private bool SwigDirectorhandleTool(IntPtr arg0) {
    return handleTool(new ToolNode(arg0, false));
  }

  private bool SwigDirectorhandleUIElement(IntPtr arg0) {
    return handleUIElement(new UIElementNode(arg0, false));
  }

  private bool SwigDirectorhandleAlert(IntPtr arg0) {
    // Every callback follows this pattern: wrap without ownership, then make a virtual call so the
    // subclass override runs.
    return handleAlert(new AlertNode(arg0, false));
  }

}

}
