namespace asapi {

using System;
using System.Runtime.InteropServices;

public class TestState : ApiWrapper {
  private HandleRef swigCPtr;

  internal TestState(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.TestStateUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TestState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TestState() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Same order as TestSet.Dispose: ownership is dropped before the delete, so repeated calls
      // free nothing twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_TestState(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The enum crosses the boundary as its int value.
  /// </summary>
  public TestState(TestState_ENUM enum_val) : this(asapicsharpPINVOKE.new_TestState__SWIG_0((int)enum_val), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TestState_ENUM enumValue() {
    // A C# enum cast does not check range. An int with no matching name comes back as a bare
    // numeric value instead of failing.
    TestState_ENUM ret = (TestState_ENUM)asapicsharpPINVOKE.TestState_enumValue(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorEquals(TestState rhs) {
    bool ret = asapicsharpPINVOKE.TestState_operatorEquals(swigCPtr, TestState.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(TestState rhs) {
    // This calls the native not-equals operator rather than negating operatorEquals.
    bool ret = asapicsharpPINVOKE.TestState_operatorNotEquals(swigCPtr, TestState.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    uint ret = asapicsharpPINVOKE.TestState_constantCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is not range-checked here. Any native error arrives only through the
  /// pending-exception check.
  /// </summary>
  public static TestState getConstantByIndex(uint index) {
    TestState ret = new TestState(asapicsharpPINVOKE.TestState_getConstantByIndex(index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestState_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is not validated here. An unknown value is rejected, if at all, on the native side.
  /// </summary>
  public static TestState getConstantByString(string value) {
    TestState ret = new TestState(asapicsharpPINVOKE.TestState_getConstantByString(value), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestState_stringValue(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each factory call creates a new owned native object, so two calls never return the same
  /// managed reference. Compare results with operatorEquals, and dispose each one.
  /// </summary>
  public static TestState ALL() {
    TestState ret = new TestState(asapicsharpPINVOKE.TestState_ALL(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestState NOTSTARTED() {
    TestState ret = new TestState(asapicsharpPINVOKE.TestState_NOTSTARTED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestState INITIALIZING() {
    TestState ret = new TestState(asapicsharpPINVOKE.TestState_INITIALIZING(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestState RUNNING() {
    TestState ret = new TestState(asapicsharpPINVOKE.TestState_RUNNING(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestState ABORTING() {
    TestState ret = new TestState(asapicsharpPINVOKE.TestState_ABORTING(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestState EXITED() {
    TestState ret = new TestState(asapicsharpPINVOKE.TestState_EXITED(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TestState MODULE_STARTING() {
    TestState ret = new TestState(asapicsharpPINVOKE.TestState_MODULE_STARTING(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestState(TestState other) : this(asapicsharpPINVOKE.new_TestState__SWIG_1(TestState.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public enum TestState_ENUM {
    ALL_VAL = 0,
    NOTSTARTED_VAL = 1,
    INITIALIZING_VAL = 2,
    RUNNING_VAL = 3,
    ABORTING_VAL = 4,
    EXITED_VAL = 5,
    MODULE_STARTING_VAL = 6,
    /// <summary>
    /// MAX and UNDEFINED both equal 7, one past MODULE_STARTING_VAL (6), so seven named states 0 to
    /// 6 lie below them. A check against either name matches the other, and converting 7 to text
    /// may give either name.
    /// </summary>
    TestState_MAX = 7,
    TestState_UNDEFINED = 7
  }

}

}
