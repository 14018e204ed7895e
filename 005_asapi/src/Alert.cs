/*
 * Wraps a native alert object behind a handle and exposes its fields through calls into
 * asapicsharpPINVOKE. Every accessor follows one pattern: call the native function with the stored
 * handle, build the managed result, then rethrow any exception the native side left pending before
 * returning. Lifetime is tied to swigCMemOwn. Owned wrappers delete the native object on Dispose
 * or finalization, while wrappers without ownership only drop the handle.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class Alert : global::System.IDisposable {
  /// <summary>
  /// The native pointer is kept in a HandleRef so this wrapper stays reachable while a native call
  /// is using it, and it is zeroed on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before deletion so a
  /// second Dispose skips the delete.
  /// </summary>
  protected bool swigCMemOwn;

  internal Alert(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Alert obj) {
    // A null wrapper is sent as a zero pointer, so native functions taking an Alert receive null
    // rather than a managed exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Alert() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose calls so the delete runs at most once; after the first pass the
    // handle is zero and later calls only reset it.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_Alert(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public string key() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Alert_key(swigCPtr), true).ToString();
    // The native call records a failure instead of throwing across the boundary; this check turns
    // it into a managed exception and discards ret.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public AlertType type() {
    AlertType ret = new AlertType(asapicsharpPINVOKE.Alert_type(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string title() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Alert_title(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string message() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Alert_message(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Device device() {
    IntPtr cPtr = asapicsharpPINVOKE.Alert_device(swigCPtr);
    // A zero pointer becomes null, and the Device wrapper is built with cMemoryOwn false, unlike
    // the owned results of type() and tip().
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint tipCount() {
    uint ret = asapicsharpPINVOKE.Alert_tipCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Tip tip(uint index) {
    // The index is passed straight through with no managed range check; pair it with tipCount()
    // when looping.
    Tip ret = new Tip(asapicsharpPINVOKE.Alert_tip(swigCPtr, index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint timeTriggered() {
    uint ret = asapicsharpPINVOKE.Alert_timeTriggered(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string guid() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Alert_guid(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new owned native Alert around the given implementation pointer; a null imp is passed
  /// as a zero pointer.
  /// </summary>
  public Alert(SWIGTYPE_p_meldanix__AlertImp imp) : this(asapicsharpPINVOKE.new_Alert__SWIG_0(SWIGTYPE_p_meldanix__AlertImp.getCPtr(imp)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads and writes the native m_imp field directly; the getter returns null for a zero pointer
  /// and its wrapper never owns the pointer.
  /// </summary>
  public SWIGTYPE_p_meldanix__AlertImp m_imp {
    set {
      asapicsharpPINVOKE.Alert_m_imp_set(swigCPtr, SWIGTYPE_p_meldanix__AlertImp.getCPtr(value));
      if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = asapicsharpPINVOKE.Alert_m_imp_get(swigCPtr);
      SWIGTYPE_p_meldanix__AlertImp ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__AlertImp(cPtr, false);
      if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Asks the native side to copy other into a new object that this wrapper owns, so each wrapper
  /// deletes only its own native object.
  /// </summary>
  public Alert(Alert other) : this(asapicsharpPINVOKE.new_Alert__SWIG_1(Alert.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
