/*
 * Wraps a native test-run observer so that managed code can call its event handlers and can also
 * receive events by overriding them in a subclass. Construction creates an owned native object.
 * SwigDirectorConnect then uses reflection to find which handlers a subclass overrides and hands
 * the native side one callback delegate per override, leaving the rest null. When the native side
 * raises an event, the matching private SwigDirector method wraps the raw pointers in non-owning
 * TestRunInfo and MessageBox wrappers and calls the virtual handler. A handler called from managed
 * code goes the other way, into the native implementation, and any exception the native call
 * recorded is rethrown afterwards.
 */
namespace asapi {
public class TestRunObserver : System.IDisposable {
  /// <summary>
  /// Handle to the native object. As a HandleRef it also keeps this wrapper reachable for the
  /// duration of each native call it is passed to, and Dispose resets it to a zero handle.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose must delete the native object. The public constructors set it to true,
  /// while the internal constructor takes it from its caller.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Callback delegates passed to the native side, one per handler in declaration order, and a slot
  /// stays null unless a subclass overrides that handler. Holding them in fields keeps them
  /// reachable for as long as this object lives, because the garbage collector cannot see the
  /// native side's reference to a delegate.
  /// </summary>
  private SwigDelegateTestRunObserver_0 swigDelegate0;
  private SwigDelegateTestRunObserver_1 swigDelegate1;
  private SwigDelegateTestRunObserver_2 swigDelegate2;
  private SwigDelegateTestRunObserver_3 swigDelegate3;
  private SwigDelegateTestRunObserver_4 swigDelegate4;
  private SwigDelegateTestRunObserver_5 swigDelegate5;
  private SwigDelegateTestRunObserver_6 swigDelegate6;
  private SwigDelegateTestRunObserver_7 swigDelegate7;
  private SwigDelegateTestRunObserver_8 swigDelegate8;
  private SwigDelegateTestRunObserver_9 swigDelegate9;
  private SwigDelegateTestRunObserver_10 swigDelegate10;
  private SwigDelegateTestRunObserver_11 swigDelegate11;
  /// <summary>
  /// Parameter type lists used to look up each handler by its exact signature in
  /// SwigDerivedClassHasMethod. The static constructor fills them once, so they are set before any
  /// instance constructor runs.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0;
  private static global::System.Type[] swigMethodTypes1;
  private static global::System.Type[] swigMethodTypes2;
  private static global::System.Type[] swigMethodTypes3;
  private static global::System.Type[] swigMethodTypes4;
  private static global::System.Type[] swigMethodTypes5;
  private static global::System.Type[] swigMethodTypes6;
  private static global::System.Type[] swigMethodTypes7;
  private static global::System.Type[] swigMethodTypes8;
  private static global::System.Type[] swigMethodTypes9;
  private static global::System.Type[] swigMethodTypes10;
  private static global::System.Type[] swigMethodTypes11;

  /// <summary>
  /// Wraps an existing native pointer without creating anything. cMemoryOwn decides whether Dispose
  /// will delete it, and no director callbacks are connected on this path.
  /// </summary>
  internal TestRunObserver(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so a null observer reaches native code as a null pointer instead
  /// of throwing here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TestRunObserver obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~TestRunObserver() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete, so repeated calls or a later finalizer delete
  /// at most once and afterwards only reset the handle. Non-owning wrappers never delete; they just
  /// drop the pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_TestRunObserver(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// When the object is exactly TestRunObserver, the ordinary native call is made. For a subclass,
  /// the explicit variant invokes the native base implementation directly, so an override that
  /// calls base.handleTestInitializing reaches native code instead of being dispatched back through
  /// its callback into itself and recursing. Every handler below uses the same split.
  /// </summary>
  public virtual void handleTestInitializing(TestRunInfo testRun) {
    if (GetType() == typeof(TestRunObserver))
      asapicsharpPINVOKE.TestRunObserver_handleTestInitializing(swigCPtr, TestRunInfo.getCPtr(testRun));
    else
      asapicsharpPINVOKE.TestRunObserver_handleTestInitializingSwigExplicitTestRunObserver(swigCPtr, TestRunInfo.getCPtr(testRun));
    // Native code records its exception instead of throwing across the boundary, and this line
    // rethrows it in managed code. The same check follows every native call in the class.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleTestStart(TestRunInfo testRun) {
    if (GetType() == typeof(TestRunObserver))
      asapicsharpPINVOKE.TestRunObserver_handleTestStart(swigCPtr, TestRunInfo.getCPtr(testRun));
    else
      asapicsharpPINVOKE.TestRunObserver_handleTestStartSwigExplicitTestRunObserver(swigCPtr, TestRunInfo.getCPtr(testRun));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleTestAborting(TestRunInfo testRun) {
    if (GetType() == typeof(TestRunObserver))
      asapicsharpPINVOKE.TestRunObserver_handleTestAborting(swigCPtr, TestRunInfo.getCPtr(testRun));
    else
      asapicsharpPINVOKE.TestRunObserver_handleTestAbortingSwigExplicitTestRunObserver(swigCPtr, TestRunInfo.getCPtr(testRun));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleTestAborted(TestRunInfo testRun) {
    if (GetType() == typeof(TestRunObserver))
      asapicsharpPINVOKE.TestRunObserver_handleTestAborted(swigCPtr, TestRunInfo.getCPtr(testRun));
    else
      asapicsharpPINVOKE.TestRunObserver_handleTestAbortedSwigExplicitTestRunObserver(swigCPtr, TestRunInfo.getCPtr(testRun));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleTestFinished(TestRunInfo testRun) {
    if (GetType() == typeof(TestRunObserver))
      asapicsharpPINVOKE.TestRunObserver_handleTestFinished(swigCPtr, TestRunInfo.getCPtr(testRun));
    else
      asapicsharpPINVOKE.TestRunObserver_handleTestFinishedSwigExplicitTestRunObserver(swigCPtr, TestRunInfo.getCPtr(testRun));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleTestNotStarted(TestRunInfo testRun) {
    if (GetType() == typeof(TestRunObserver))
      asapicsharpPINVOKE.TestRunObserver_handleTestNotStarted(swigCPtr, TestRunInfo.getCPtr(testRun));
    else
      asapicsharpPINVOKE.TestRunObserver_handleTestNotStartedSwigExplicitTestRunObserver(swigCPtr, TestRunInfo.getCPtr(testRun));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleTestEvent(TestRunInfo testRun) {
    if (GetType() == typeof(TestRunObserver))
      asapicsharpPINVOKE.TestRunObserver_handleTestEvent(swigCPtr, TestRunInfo.getCPtr(testRun));
    else
      asapicsharpPINVOKE.TestRunObserver_handleTestEventSwigExplicitTestRunObserver(swigCPtr, TestRunInfo.getCPtr(testRun));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleTestPercentComplete(TestRunInfo testRun) {
    if (GetType() == typeof(TestRunObserver))
      asapicsharpPINVOKE.TestRunObserver_handleTestPercentComplete(swigCPtr, TestRunInfo.getCPtr(testRun));
    else
      asapicsharpPINVOKE.TestRunObserver_handleTestPercentCompleteSwigExplicitTestRunObserver(swigCPtr, TestRunInfo.getCPtr(testRun));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleTestProgressMessage(TestRunInfo testRun) {
    if (GetType() == typeof(TestRunObserver))
      asapicsharpPINVOKE.TestRunObserver_handleTestProgressMessage(swigCPtr, TestRunInfo.getCPtr(testRun));
    else
      asapicsharpPINVOKE.TestRunObserver_handleTestProgressMessageSwigExplicitTestRunObserver(swigCPtr, TestRunInfo.getCPtr(testRun));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three message-box handlers pass a second pointer as well. MessageBox.getCPtr turns a null
  /// msgBox into a zero pointer.
  /// </summary>
  public virtual void handleMessageBox(TestRunInfo testRun, MessageBox msgBox) {
    if (GetType() == typeof(TestRunObserver))
      asapicsharpPINVOKE.TestRunObserver_handleMessageBox(swigCPtr, TestRunInfo.getCPtr(testRun), MessageBox.getCPtr(msgBox));
    else
      asapicsharpPINVOKE.TestRunObserver_handleMessageBoxSwigExplicitTestRunObserver(swigCPtr, TestRunInfo.getCPtr(testRun), MessageBox.getCPtr(msgBox));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleMessageBoxReturnSent(TestRunInfo testRun, MessageBox msgBox) {
    if (GetType() == typeof(TestRunObserver))
      asapicsharpPINVOKE.TestRunObserver_handleMessageBoxReturnSent(swigCPtr, TestRunInfo.getCPtr(testRun), MessageBox.getCPtr(msgBox));
    else
      asapicsharpPINVOKE.TestRunObserver_handleMessageBoxReturnSentSwigExplicitTestRunObserver(swigCPtr, TestRunInfo.getCPtr(testRun), MessageBox.getCPtr(msgBox));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void handleMessageBoxAbort(TestRunInfo testRun, MessageBox msgBox) {
    if (GetType() == typeof(TestRunObserver))
      asapicsharpPINVOKE.TestRunObserver_handleMessageBoxAbort(swigCPtr, TestRunInfo.getCPtr(testRun), MessageBox.getCPtr(msgBox));
    else
      asapicsharpPINVOKE.TestRunObserver_handleMessageBoxAbortSwigExplicitTestRunObserver(swigCPtr, TestRunInfo.getCPtr(testRun), MessageBox.getCPtr(msgBox));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object. The exception check comes before SwigDirectorConnect, so
  /// a failed native construction never goes on to register callbacks. GetType() already reports
  /// the most derived type here, so a subclass's overrides are found even though its own
  /// constructor body has not run yet.
  /// </summary>
  public TestRunObserver() : this(asapicsharpPINVOKE.new_TestRunObserver__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Copies the native state of other into a new owned native object, then connects callbacks for
  /// this instance's own type rather than for other's. A null other is passed as a zero pointer.
  /// </summary>
  public TestRunObserver(TestRunObserver other) : this(asapicsharpPINVOKE.new_TestRunObserver__SWIG_1(TestRunObserver.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Must run after swigCPtr is set, since the callbacks are registered against that native object.
  /// Example: a subclass overriding only handleTestStart and handleMessageBox gets swigDelegate1
  /// and swigDelegate9 set, and the other ten slots are passed as null. The argument order in the
  /// connect call must match the delegate numbering.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("handleTestInitializing", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateTestRunObserver_0(SwigDirectorhandleTestInitializing);
    if (SwigDerivedClassHasMethod("handleTestStart", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateTestRunObserver_1(SwigDirectorhandleTestStart);
    if (SwigDerivedClassHasMethod("handleTestAborting", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateTestRunObserver_2(SwigDirectorhandleTestAborting);
    if (SwigDerivedClassHasMethod("handleTestAborted", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateTestRunObserver_3(SwigDirectorhandleTestAborted);
    if (SwigDerivedClassHasMethod("handleTestFinished", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateTestRunObserver_4(SwigDirectorhandleTestFinished);
    if (SwigDerivedClassHasMethod("handleTestNotStarted", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateTestRunObserver_5(SwigDirectorhandleTestNotStarted);
    if (SwigDerivedClassHasMethod("handleTestEvent", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateTestRunObserver_6(SwigDirectorhandleTestEvent);
    if (SwigDerivedClassHasMethod("handleTestPercentComplete", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateTestRunObserver_7(SwigDirectorhandleTestPercentComplete);
    if (SwigDerivedClassHasMethod("handleTestProgressMessage", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateTestRunObserver_8(SwigDirectorhandleTestProgressMessage);
    if (SwigDerivedClassHasMethod("handleMessageBox", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateTestRunObserver_9(SwigDirectorhandleMessageBox);
    if (SwigDerivedClassHasMethod("handleMessageBoxReturnSent", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateTestRunObserver_10(SwigDirectorhandleMessageBoxReturnSent);
    if (SwigDerivedClassHasMethod("handleMessageBoxAbort", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateTestRunObserver_11(SwigDirectorhandleMessageBoxAbort);
    asapicsharpPINVOKE.TestRunObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11);
  }

  /// <summary>
  /// Looks up the handler on the runtime type by name and exact parameter types, public or not. The
  /// base class declares every handler, so a method is found. Its DeclaringType is the base class
  /// unless a subclass overrides it, and IsSubclassOf is false for the type itself. The result is
  /// therefore true only for a real override; for example, it is false for every handler on a plain
  /// TestRunObserver.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(TestRunObserver));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Entry point for a native callback. The pointer is wrapped with ownership false, so disposing
  /// or finalizing the temporary TestRunInfo never deletes the native object. The virtual call
  /// lands in the subclass override that caused this delegate to be created, and the SwigDirector
  /// methods below follow the same pattern.
  /// </summary>
  private void SwigDirectorhandleTestInitializing(global::System.IntPtr testRun) {
    handleTestInitializing(new TestRunInfo(testRun, false));
  }

  private void SwigDirectorhandleTestStart(global::System.IntPtr testRun) {
    handleTestStart(new TestRunInfo(testRun, false));
  }

  private void SwigDirectorhandleTestAborting(global::System.IntPtr testRun) {
    handleTestAborting(new TestRunInfo(testRun, false));
  }

  private void SwigDirectorhandleTestAborted(global::System.IntPtr testRun) {
    handleTestAborted(new TestRunInfo(testRun, false));
  }

  private void SwigDirectorhandleTestFinished(global::System.IntPtr testRun) {
    handleTestFinished(new TestRunInfo(testRun, false));
  }

  private void SwigDirectorhandleTestNotStarted(global::System.IntPtr testRun) {
    handleTestNotStarted(new TestRunInfo(testRun, false));
  }

  private void SwigDirectorhandleTestEvent(global::System.IntPtr testRun) {
    handleTestEvent(new TestRunInfo(testRun, false));
  }

  private void SwigDirectorhandleTestPercentComplete(global::System.IntPtr testRun) {
    handleTestPercentComplete(new TestRunInfo(testRun, false));
  }

  private void SwigDirectorhandleTestProgressMessage(global::System.IntPtr testRun) {
    handleTestProgressMessage(new TestRunInfo(testRun, false));
  }

  /// <summary>
  /// Both pointers are wrapped without ownership. This two-pointer shape matches delegates 9 to 11.
  /// </summary>
  private void SwigDirectorhandleMessageBox(global::System.IntPtr testRun, global::System.IntPtr msgBox) {
    handleMessageBox(new TestRunInfo(testRun, false), new MessageBox(msgBox, false));
  }

  private void SwigDirectorhandleMessageBoxReturnSent(global::System.IntPtr testRun, global::System.IntPtr msgBox) {
    handleMessageBoxReturnSent(new TestRunInfo(testRun, false), new MessageBox(msgBox, false));
  }

  private void SwigDirectorhandleMessageBoxAbort(global::System.IntPtr testRun, global::System.IntPtr msgBox) {
    handleMessageBoxAbort(new TestRunInfo(testRun, false), new MessageBox(msgBox, false));
  }

  /// <summary>
  /// Signatures the native side invokes: 0 to 8 take the test-run pointer, and 9 to 11 also take
  /// the message-box pointer. Each number pairs with the same-numbered field, type list and handler
  /// in SwigDirectorConnect.
  /// </summary>
  public delegate void SwigDelegateTestRunObserver_0(global::System.IntPtr testRun);
  public delegate void SwigDelegateTestRunObserver_1(global::System.IntPtr testRun);
  public delegate void SwigDelegateTestRunObserver_2(global::System.IntPtr testRun);
  public delegate void SwigDelegateTestRunObserver_3(global::System.IntPtr testRun);
  public delegate void SwigDelegateTestRunObserver_4(global::System.IntPtr testRun);
  public delegate void SwigDelegateTestRunObserver_5(global::System.IntPtr testRun);
  public delegate void SwigDelegateTestRunObserver_6(global::System.IntPtr testRun);
  public delegate void SwigDelegateTestRunObserver_7(global::System.IntPtr testRun);
  public delegate void SwigDelegateTestRunObserver_8(global::System.IntPtr testRun);
  public delegate void SwigDelegateTestRunObserver_9(global::System.IntPtr testRun, global::System.IntPtr msgBox);
  public delegate void SwigDelegateTestRunObserver_10(global::System.IntPtr testRun, global::System.IntPtr msgBox);
  public delegate void SwigDelegateTestRunObserver_11(global::System.IntPtr testRun, global::System.IntPtr msgBox);

  /// <summary>
  /// Entry n must list the same parameter types as the handler checked with swigMethodTypesn in
  /// SwigDirectorConnect, since the reflection lookup matches on exact signature.
  /// </summary>
  static TestRunObserver() {
    swigMethodTypes0 = new global::System.Type[] { typeof(TestRunInfo) };
    swigMethodTypes1 = new global::System.Type[] { typeof(TestRunInfo) };
    swigMethodTypes2 = new global::System.Type[] { typeof(TestRunInfo) };
    swigMethodTypes3 = new global::System.Type[] { typeof(TestRunInfo) };
    swigMethodTypes4 = new global::System.Type[] { typeof(TestRunInfo) };
    swigMethodTypes5 = new global::System.Type[] { typeof(TestRunInfo) };
    swigMethodTypes6 = new global::System.Type[] { typeof(TestRunInfo) };
    swigMethodTypes7 = new global::System.Type[] { typeof(TestRunInfo) };
    swigMethodTypes8 = new global::System.Type[] { typeof(TestRunInfo) };
    swigMethodTypes9 = new global::System.Type[] { typeof(TestRunInfo), typeof(MessageBox) };
    swigMethodTypes10 = new global::System.Type[] { typeof(TestRunInfo), typeof(MessageBox) };
    swigMethodTypes11 = new global::System.Type[] { typeof(TestRunInfo), typeof(MessageBox) };
  }
}
}
