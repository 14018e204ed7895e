/*
 * Wraps a native test-run event for managed callers, giving access to its key, message, codes,
 * type, device, source location, tips, trigger time and text forms. The object holds its own
 * handle to the event pointer and also passes an upcast pointer to the ApiWrapper base, so it
 * keeps two handles to the same native object. Every accessor forwards to asapicsharpPINVOKE and
 * rethrows any pending native exception. Ownership differs by accessor: strings, the type and tips
 * come back owned, while device, getImp and operatorAssign return wrappers that do not own their
 * pointer.
 */
namespace asapi {
using System;
using System.Runtime.InteropServices;


using System;
public class TestRunEvent : ApiWrapper {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by TestRunEventUpcast together with the ownership flag.
  /// This class keeps the unconverted pointer for its own calls.
  /// </summary>
  internal TestRunEvent(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.TestRunEventUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TestRunEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TestRunEvent() {
    Dispose();
  }

  /// <summary>
  /// Deletes through this class's pointer when owned, clearing the inherited swigCMemOwn first so
  /// base.Dispose reads it as false. base.Dispose then runs inside the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_TestRunEvent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public TestRunEvent() : this(asapicsharpPINVOKE.new_TestRunEvent__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor built by the native side from rhs and owned by the new wrapper. A null rhs is
  /// sent as a zero pointer.
  /// </summary>
  public TestRunEvent(TestRunEvent rhs) : this(asapicsharpPINVOKE.new_TestRunEvent__SWIG_1(TestRunEvent.getCPtr(rhs)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owned event around an implementation object passed by pointer. This call does not
  /// change the pImp wrapper's own ownership flag.
  /// </summary>
  public TestRunEvent(SWIGTYPE_p_meldanix__TestRunEventImp pImp) : this(asapicsharpPINVOKE.new_TestRunEvent__SWIG_2(SWIGTYPE_p_meldanix__TestRunEventImp.getCPtr(pImp)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TestRunEvent operatorAssign(TestRunEvent rhs) {
    // Assigns natively into this event and returns a wrapper built with ownership false around the
    // pointer the call gives back. Disposing that result deletes nothing.
    TestRunEvent ret = new TestRunEvent(asapicsharpPINVOKE.TestRunEvent_operatorAssign(swigCPtr, TestRunEvent.getCPtr(rhs)), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string key() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestRunEvent_key(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string message() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestRunEvent_message(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint eventCode() {
    uint ret = asapicsharpPINVOKE.TestRunEvent_eventCode(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string eventCodeString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestRunEvent_eventCodeString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string customerEventCode() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestRunEvent_customerEventCode(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EventType type() {
    // Unlike device, the EventType comes back as an owned wrapper, built without a zero-pointer
    // check.
    EventType ret = new EventType(asapicsharpPINVOKE.TestRunEvent_type(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Device device() {
    IntPtr cPtr = asapicsharpPINVOKE.TestRunEvent_device(swigCPtr);
    // A zero pointer becomes null. Otherwise the Device wrapper is built with ownership false,
    // borrowing the pointer from the event.
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string sourceFile() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestRunEvent_sourceFile(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint sourceLine() {
    uint ret = asapicsharpPINVOKE.TestRunEvent_sourceLine(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint tipCount() {
    uint ret = asapicsharpPINVOKE.TestRunEvent_tipCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Tip tip(uint index) {
    // The index is passed to the native side unchecked. Each call returns a new owned Tip, so
    // walking indexes 0 to tipCount()-1 creates one wrapper per tip, each to dispose.
    Tip ret = new Tip(asapicsharpPINVOKE.TestRunEvent_tip(swigCPtr, index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString(uint indent, bool smallVersion) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestRunEvent_toString__SWIG_0(swigCPtr, indent, smallVersion), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three toString overloads call three separate native entry points; the shorter ones send
  /// fewer arguments and leave the rest to the native side.
  /// </summary>
  public string toString(uint indent) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestRunEvent_toString__SWIG_1(swigCPtr, indent), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TestRunEvent_toString__SWIG_2(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint timeTriggered() {
    // The trigger time is passed through as the native uint; no unit conversion happens here.
    uint ret = asapicsharpPINVOKE.TestRunEvent_timeTriggered(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_meldanix__TestRunEventImp getImp() {
    // Returns null for a zero pointer. Otherwise the returned wrapper borrows the implementation
    // pointer with ownership false.
    IntPtr cPtr = asapicsharpPINVOKE.TestRunEvent_getImp(swigCPtr);
    SWIGTYPE_p_meldanix__TestRunEventImp ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__TestRunEventImp(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
