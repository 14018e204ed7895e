/*
 * Lets managed code observe script events raised by a native engine by subclassing this class and
 * overriding its handler methods. Each public handler forwards to a native entry point. It picks a
 * plain entry for an exact ScriptObserver and a separate explicit entry for a subclass, then
 * rethrows any error the native call left pending. On construction, reflection finds which
 * handlers the runtime type overrides, and only those get a delegate, all passed to the native
 * object in one connect call. When the native side fires an event, the matching private callback
 * wraps the raw pointers and invokes the virtual handler, which reaches the subclass override.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ScriptObserver : IDisposable {
  /// <summary>
  /// Address of the native object, which Dispose resets to zero so that later calls pass a null
  /// handle. HandleRef keeps this wrapper reachable while a native call that uses the handle is in
  /// progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper created the native object through one of the two public
  /// constructors and must delete it. The internal constructor can wrap an existing pointer without
  /// taking ownership.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Callback signatures that native code invokes, one per handler in declaration order. Number 11
  /// also carries a native string pointer for the item description.
  /// </summary>
  public delegate void SwigDelegateScriptObserver_0(IntPtr script);
  public delegate void SwigDelegateScriptObserver_1(IntPtr script);
  public delegate void SwigDelegateScriptObserver_2(IntPtr script);
  public delegate void SwigDelegateScriptObserver_3(IntPtr script);
  public delegate void SwigDelegateScriptObserver_4(IntPtr script);
  public delegate void SwigDelegateScriptObserver_5(IntPtr script);
  public delegate void SwigDelegateScriptObserver_6(IntPtr script);
  public delegate void SwigDelegateScriptObserver_7(IntPtr script);
  public delegate void SwigDelegateScriptObserver_8(IntPtr script);
  public delegate void SwigDelegateScriptObserver_9(IntPtr script);
  public delegate void SwigDelegateScriptObserver_10(IntPtr script);
  public delegate void SwigDelegateScriptObserver_11(IntPtr script, IntPtr itemDescription);
  public delegate void SwigDelegateScriptObserver_12(IntPtr script);
  /// <summary>
  /// Hold the callbacks handed to native code and keep them reachable for as long as this object
  /// lives, so the garbage collector cannot collect them. A field stays null when its handler is
  /// not overridden.
  /// </summary>
  private SwigDelegateScriptObserver_0 swigDelegate0;
  private SwigDelegateScriptObserver_1 swigDelegate1;
  private SwigDelegateScriptObserver_2 swigDelegate2;
  private SwigDelegateScriptObserver_3 swigDelegate3;
  private SwigDelegateScriptObserver_4 swigDelegate4;
  private SwigDelegateScriptObserver_5 swigDelegate5;
  private SwigDelegateScriptObserver_6 swigDelegate6;
  private SwigDelegateScriptObserver_7 swigDelegate7;
  private SwigDelegateScriptObserver_8 swigDelegate8;
  private SwigDelegateScriptObserver_9 swigDelegate9;
  private SwigDelegateScriptObserver_10 swigDelegate10;
  private SwigDelegateScriptObserver_11 swigDelegate11;
  private SwigDelegateScriptObserver_12 swigDelegate12;

  /// <summary>
  /// Exact parameter lists used to look up each handler by reflection, so only an override with the
  /// same signature counts. Each index matches its delegate field.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(Script) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(Script) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(Script) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(Script) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(Script) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(Script) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(Script) };
  private static Type[] swigMethodTypes7 = new Type[]{ typeof(Script) };
  private static Type[] swigMethodTypes8 = new Type[]{ typeof(Script) };
  private static Type[] swigMethodTypes9 = new Type[]{ typeof(Script) };
  private static Type[] swigMethodTypes10 = new Type[]{ typeof(Script) };
  /// <summary>
  /// Only the missing-item handler takes a second parameter, of type string.
  /// </summary>
  private static Type[] swigMethodTypes11 = new Type[]{ typeof(Script), typeof(string) };
  private static Type[] swigMethodTypes12 = new Type[]{ typeof(Script) };

  /// <summary>
  /// Both public constructors chain here after creating the native object.
  /// </summary>
  internal ScriptObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native code. A null wrapper maps to a zero pointer instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(ScriptObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ScriptObserver() {
    Dispose();
  }

  /// <summary>
  /// A second call finds a zero handle and deletes nothing. The lock serialises concurrent calls on
  /// this instance.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Cleared before the delete, so ownership is given up even if the native call throws and a
        // later Dispose does not retry it.
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ScriptObserver(swigCPtr);
      }
      // Zeroed whether or not this wrapper owned the object, so a disposed or non-owning wrapper
      // passes a null pointer afterwards.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual void handleScriptStart(Script script) {
    // An exact ScriptObserver takes the plain native entry, and any subclass takes the explicit
    // variant. A subclass override that calls base.handleScriptStart therefore goes through the
    // explicit variant. Every handler below makes the same split.
    if (GetType() == typeof(ScriptObserver))
      asapicsharpPINVOKE.ScriptObserver_handleScriptStart(swigCPtr, Script.getCPtr(script));
    else
      asapicsharpPINVOKE.ScriptObserver_handleScriptStartSwigExplicitScriptObserver(swigCPtr, Script.getCPtr(script));
    // A native error is recorded as pending during the call, and this check rethrows it on the
    // managed side once the call returns. Every handler and constructor ends this way.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handlePassStart(Script script) {
    if (GetType() == typeof(ScriptObserver))
      asapicsharpPINVOKE.ScriptObserver_handlePassStart(swigCPtr, Script.getCPtr(script));
    else
      asapicsharpPINVOKE.ScriptObserver_handlePassStartSwigExplicitScriptObserver(swigCPtr, Script.getCPtr(script));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handlePassFinished(Script script) {
    if (GetType() == typeof(ScriptObserver))
      asapicsharpPINVOKE.ScriptObserver_handlePassFinished(swigCPtr, Script.getCPtr(script));
    else
      asapicsharpPINVOKE.ScriptObserver_handlePassFinishedSwigExplicitScriptObserver(swigCPtr, Script.getCPtr(script));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleScriptAborting(Script script) {
    if (GetType() == typeof(ScriptObserver))
      asapicsharpPINVOKE.ScriptObserver_handleScriptAborting(swigCPtr, Script.getCPtr(script));
    else
      asapicsharpPINVOKE.ScriptObserver_handleScriptAbortingSwigExplicitScriptObserver(swigCPtr, Script.getCPtr(script));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleScriptAborted(Script script) {
    if (GetType() == typeof(ScriptObserver))
      asapicsharpPINVOKE.ScriptObserver_handleScriptAborted(swigCPtr, Script.getCPtr(script));
    else
      asapicsharpPINVOKE.ScriptObserver_handleScriptAbortedSwigExplicitScriptObserver(swigCPtr, Script.getCPtr(script));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleScriptMaxTimeExceeded(Script script) {
    if (GetType() == typeof(ScriptObserver))
      asapicsharpPINVOKE.ScriptObserver_handleScriptMaxTimeExceeded(swigCPtr, Script.getCPtr(script));
    else
      asapicsharpPINVOKE.ScriptObserver_handleScriptMaxTimeExceededSwigExplicitScriptObserver(swigCPtr, Script.getCPtr(script));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleScriptFinished(Script script) {
    if (GetType() == typeof(ScriptObserver))
      asapicsharpPINVOKE.ScriptObserver_handleScriptFinished(swigCPtr, Script.getCPtr(script));
    else
      asapicsharpPINVOKE.ScriptObserver_handleScriptFinishedSwigExplicitScriptObserver(swigCPtr, Script.getCPtr(script));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleScriptEvent(Script script) {
    if (GetType() == typeof(ScriptObserver))
      asapicsharpPINVOKE.ScriptObserver_handleScriptEvent(swigCPtr, Script.getCPtr(script));
    else
      asapicsharpPINVOKE.ScriptObserver_handleScriptEventSwigExplicitScriptObserver(swigCPtr, Script.getCPtr(script));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleTestProgressMessage(Script script) {
    if (GetType() == typeof(ScriptObserver))
      asapicsharpPINVOKE.ScriptObserver_handleTestProgressMessage(swigCPtr, Script.getCPtr(script));
    else
      asapicsharpPINVOKE.ScriptObserver_handleTestProgressMessageSwigExplicitScriptObserver(swigCPtr, Script.getCPtr(script));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleEngineShutDown(Script script) {
    if (GetType() == typeof(ScriptObserver))
      asapicsharpPINVOKE.ScriptObserver_handleEngineShutDown(swigCPtr, Script.getCPtr(script));
    else
      asapicsharpPINVOKE.ScriptObserver_handleEngineShutDownSwigExplicitScriptObserver(swigCPtr, Script.getCPtr(script));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleScriptFinalSummary(Script script) {
    if (GetType() == typeof(ScriptObserver))
      asapicsharpPINVOKE.ScriptObserver_handleScriptFinalSummary(swigCPtr, Script.getCPtr(script));
    else
      asapicsharpPINVOKE.ScriptObserver_handleScriptFinalSummarySwigExplicitScriptObserver(swigCPtr, Script.getCPtr(script));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// itemDescription is passed to native code as a managed string, and a null Script becomes a zero
  /// pointer through getCPtr.
  /// </summary>
  public virtual void handleMissingItemForTestRun(Script script, string itemDescription) {
    if (GetType() == typeof(ScriptObserver))
      asapicsharpPINVOKE.ScriptObserver_handleMissingItemForTestRun(swigCPtr, Script.getCPtr(script), itemDescription);
    else
      asapicsharpPINVOKE.ScriptObserver_handleMissingItemForTestRunSwigExplicitScriptObserver(swigCPtr, Script.getCPtr(script), itemDescription);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleScriptCompleted(Script script) {
    if (GetType() == typeof(ScriptObserver))
      asapicsharpPINVOKE.ScriptObserver_handleScriptCompleted(swigCPtr, Script.getCPtr(script));
    else
      asapicsharpPINVOKE.ScriptObserver_handleScriptCompletedSwigExplicitScriptObserver(swigCPtr, Script.getCPtr(script));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native observer, then registers the overridden handlers. The
  /// pending-error check comes first, so a failed creation throws before any callback is wired.
  /// </summary>
  public ScriptObserver() : this(asapicsharpPINVOKE.new_ScriptObserver__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds a new owned native object from other, and a null other passes a zero pointer. Callbacks
  /// are wired for this instance's own runtime type and bound to this instance, not taken from
  /// other.
  /// </summary>
  public ScriptObserver(ScriptObserver other) : this(asapicsharpPINVOKE.new_ScriptObserver__SWIG_1(ScriptObserver.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds a delegate only for handlers that the runtime type overrides, then passes all thirteen
  /// slots to native code in one call, nulls included. For a plain ScriptObserver every slot is
  /// null. For example, a subclass that overrides only handleScriptFinished sends a delegate in
  /// slot 6 and null in the other twelve.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("handleScriptStart", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateScriptObserver_0(SwigDirectorhandleScriptStart);
    if (SwigDerivedClassHasMethod("handlePassStart", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateScriptObserver_1(SwigDirectorhandlePassStart);
    if (SwigDerivedClassHasMethod("handlePassFinished", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateScriptObserver_2(SwigDirectorhandlePassFinished);
    if (SwigDerivedClassHasMethod("handleScriptAborting", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateScriptObserver_3(SwigDirectorhandleScriptAborting);
    if (SwigDerivedClassHasMethod("handleScriptAborted", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateScriptObserver_4(SwigDirectorhandleScriptAborted);
    if (SwigDerivedClassHasMethod("handleScriptMaxTimeExceeded", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateScriptObserver_5(SwigDirectorhandleScriptMaxTimeExceeded);
    if (SwigDerivedClassHasMethod("handleScriptFinished", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateScriptObserver_6(SwigDirectorhandleScriptFinished);
    if (SwigDerivedClassHasMethod("handleScriptEvent", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateScriptObserver_7(SwigDirectorhandleScriptEvent);
    if (SwigDerivedClassHasMethod("handleTestProgressMessage", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateScriptObserver_8(SwigDirectorhandleTestProgressMessage);
    if (SwigDerivedClassHasMethod("handleEngineShutDown", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateScriptObserver_9(SwigDirectorhandleEngineShutDown);
    if (SwigDerivedClassHasMethod("handleScriptFinalSummary", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateScriptObserver_10(SwigDirectorhandleScriptFinalSummary);
    if (SwigDerivedClassHasMethod("handleMissingItemForTestRun", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateScriptObserver_11(SwigDirectorhandleMissingItemForTestRun);
    if (SwigDerivedClassHasMethod("handleScriptCompleted", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateScriptObserver_12(SwigDirectorhandleScriptCompleted);
    asapicsharpPINVOKE.ScriptObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12);
  }

  /// <summary>
  /// Looks up methodName with the exact parameter types among public and non-public instance
  /// methods, then reports whether the declaring type is a subclass. A handler that is not
  /// overridden is declared by ScriptObserver itself, and IsSubclassOf returns false when a type is
  /// compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ScriptObserver));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native code calls this with a raw pointer. It wraps the pointer in a non-owning Script, so
  /// disposing that wrapper never deletes the engine's object. It then dispatches through the
  /// virtual handler to the override. The other callbacks follow the same pattern.
  /// </summary>
  private void SwigDirectorhandleScriptStart(IntPtr script) {
    handleScriptStart(new Script(script, false));
  }

  private void SwigDirectorhandlePassStart(IntPtr script) {
    handlePassStart(new Script(script, false));
  }

  private void SwigDirectorhandlePassFinished(IntPtr script) {
    handlePassFinished(new Script(script, false));
  }

  private void SwigDirectorhandleScriptAborting(IntPtr script) {
    handleScriptAborting(new Script(script, false));
  }

  private void SwigDirectorhandleScriptAborted(IntPtr script) {
    handleScriptAborted(new Script(script, false));
  }

  private void SwigDirectorhandleScriptMaxTimeExceeded(IntPtr script) {
    handleScriptMaxTimeExceeded(new Script(script, false));
  }

  private void SwigDirectorhandleScriptFinished(IntPtr script) {
    handleScriptFinished(new Script(script, false));
  }

  private void SwigDirectorhandleScriptEvent(IntPtr script) {
    handleScriptEvent(new Script(script, false));
  }

  private void SwigDirectorhandleTestProgressMessage(IntPtr script) {
    handleTestProgressMessage(new Script(script, false));
  }

  private void SwigDirectorhandleEngineShutDown(IntPtr script) {
    handleEngineShutDown(new Script(script, false));
  }

  private void SwigDirectorhandleScriptFinalSummary(IntPtr script) {
    handleScriptFinalSummary(new Script(script, false));
  }

  /// <summary>
  /// Also turns the native description pointer into a managed string through the string helper,
  /// created with its flag set to true, before calling the handler.
  /// </summary>
  private void SwigDirectorhandleMissingItemForTestRun(IntPtr script, IntPtr itemDescription) {
    handleMissingItemForTestRun(new Script(script, false), meldanix.MeldanixStringHelper.newMeldanixStringHelper(itemDescription, true).ToString());
  }

  private void SwigDirectorhandleScriptCompleted(IntPtr script) {
    handleScriptCompleted(new Script(script, false));
  }
}

}
