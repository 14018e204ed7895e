/*
 * Wraps a native test run specification that pairs a device with a test and carries the run's
 * options: time limits, parameters, parallel and enabled flags, an error limit, message-box
 * support and registered observers. The public constructors create an owned native object, which
 * Dispose deletes. Every getter that returns another wrapper hands back a non-owning one, so
 * disposing it never deletes the native object behind it. Each call forwards to native code and
 * then rethrows any exception the native side recorded, so a failure surfaces as a managed
 * exception rather than as a returned value.
 */
namespace asapi {
public class TestRunSpec : System.IDisposable {
  /// <summary>
  /// Native handle, which Dispose resets to zero. swigCMemOwn says whether Dispose deletes the
  /// native object.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TestRunSpec(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TestRunSpec obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~TestRunSpec() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete, so repeated calls or a later finalizer delete at most
  /// once. Non-owning wrappers only drop the handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_TestRunSpec(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates an owned native object from the device and test pointers, and getCPtr passes a null
  /// device or test as a zero pointer. Any exception raised natively is thrown here, before the
  /// object is returned to the caller.
  /// </summary>
  public TestRunSpec(Device device, Test test) : this(asapicsharpPINVOKE.new_TestRunSpec__SWIG_0(Device.getCPtr(device), Test.getCPtr(test)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool testHasSetting(string settingKey) {
    // The result is stored before the pending-exception check, so a recorded native exception
    // takes precedence over the returned value. Every getter below follows this order.
    bool ret = asapicsharpPINVOKE.TestRunSpec_testHasSetting(swigCPtr, settingKey);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void applySetting(ScriptTestSetting testSetting) {
    asapicsharpPINVOKE.TestRunSpec_applySetting(swigCPtr, ScriptTestSetting.getCPtr(testSetting));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because the parameter is uint, negative times cannot be expressed from the managed side.
  /// applyMaxTime and setErrorLimit take uint for the same reason.
  /// </summary>
  public void applyMinTime(uint minTime) {
    asapicsharpPINVOKE.TestRunSpec_applyMinTime(swigCPtr, minTime);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyMaxTime(uint maxTime) {
    asapicsharpPINVOKE.TestRunSpec_applyMaxTime(swigCPtr, maxTime);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void applyPromptingEnabled(bool prompt) {
    asapicsharpPINVOKE.TestRunSpec_applyPromptingEnabled(swigCPtr, prompt);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setParameter(TestParameter parameter, Value value) {
    asapicsharpPINVOKE.TestRunSpec_setParameter(swigCPtr, TestParameter.getCPtr(parameter), Value.getCPtr(value));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeParameter(TestParameter parameter) {
    asapicsharpPINVOKE.TestRunSpec_removeParameter(swigCPtr, TestParameter.getCPtr(parameter));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIsParallel(bool isParallel) {
    asapicsharpPINVOKE.TestRunSpec_setIsParallel(swigCPtr, isParallel);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setErrorLimit(uint errorLimit) {
    asapicsharpPINVOKE.TestRunSpec_setErrorLimit(swigCPtr, errorLimit);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMessageBoxSupported(bool bMessageBoxSupported) {
    asapicsharpPINVOKE.TestRunSpec_setMessageBoxSupported(swigCPtr, bMessageBoxSupported);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the native pointer is passed along, and the managed wrapper argument is not stored by
  /// this object.
  /// </summary>
  public void setStateManager(SWIGTYPE_p_meldanix__StateManager pStateManager) {
    asapicsharpPINVOKE.TestRunSpec_setStateManager(swigCPtr, SWIGTYPE_p_meldanix__StateManager.getCPtr(pStateManager));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnabled(bool bEnable) {
    asapicsharpPINVOKE.TestRunSpec_setEnabled(swigCPtr, bEnable);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer becomes null; otherwise the result is a non-owning wrapper, so disposing it
  /// never deletes the native device. test(), parameter() and multiPassTestRun() follow the same
  /// rule.
  /// </summary>
  public Device device() {
    global::System.IntPtr cPtr = asapicsharpPINVOKE.TestRunSpec_device(swigCPtr);
    Device ret = (cPtr == global::System.IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Test test() {
    global::System.IntPtr cPtr = asapicsharpPINVOKE.TestRunSpec_test(swigCPtr);
    Test ret = (cPtr == global::System.IntPtr.Zero) ? null : new Test(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestParameter parameter(string parameterKey) {
    global::System.IntPtr cPtr = asapicsharpPINVOKE.TestRunSpec_parameter(swigCPtr, parameterKey);
    TestParameter ret = (cPtr == global::System.IntPtr.Zero) ? null : new TestParameter(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint parameterCount() {
    uint ret = asapicsharpPINVOKE.TestRunSpec_parameterCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike parameter(), this method has no zero check: a non-owning TestParameter is always
  /// returned, so the result is never null.
  /// </summary>
  public TestParameter parameterAtIndex(uint index) {
    TestParameter ret = new TestParameter(asapicsharpPINVOKE.TestRunSpec_parameterAtIndex(swigCPtr, index), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint minTime() {
    uint ret = asapicsharpPINVOKE.TestRunSpec_minTime(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint maxTime() {
    uint ret = asapicsharpPINVOKE.TestRunSpec_maxTime(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isParallel() {
    bool ret = asapicsharpPINVOKE.TestRunSpec_isParallel(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint errorLimit() {
    uint ret = asapicsharpPINVOKE.TestRunSpec_errorLimit(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool messageBoxSupported() {
    bool ret = asapicsharpPINVOKE.TestRunSpec_messageBoxSupported(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint indexInScript() {
    uint ret = asapicsharpPINVOKE.TestRunSpec_indexInScript(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint idInScript() {
    uint ret = asapicsharpPINVOKE.TestRunSpec_idInScript(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool enabled() {
    bool ret = asapicsharpPINVOKE.TestRunSpec_enabled(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts only on the native registrations. The managed observer objects are left alone and keep
  /// their own lifetimes.
  /// </summary>
  public void clearTestRunObservers() {
    asapicsharpPINVOKE.TestRunSpec_clearTestRunObservers(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the pointer is passed, and the observer wrapper keeps ownership of its native object.
  /// Disposing or finalizing that wrapper deletes the native observer, so the managed observer has
  /// to stay referenced for as long as it is registered.
  /// </summary>
  public void registerTestRunObserver(TestRunObserver observer) {
    asapicsharpPINVOKE.TestRunSpec_registerTestRunObserver(swigCPtr, TestRunObserver.getCPtr(observer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public MultiPassTestRun multiPassTestRun() {
    global::System.IntPtr cPtr = asapicsharpPINVOKE.TestRunSpec_multiPassTestRun(swigCPtr);
    MultiPassTestRun ret = (cPtr == global::System.IntPtr.Zero) ? null : new MultiPassTestRun(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copies other into a new owned native object, and a null other becomes a zero pointer.
  /// </summary>
  public TestRunSpec(TestRunSpec other) : this(asapicsharpPINVOKE.new_TestRunSpec__SWIG_1(TestRunSpec.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
