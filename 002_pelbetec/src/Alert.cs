/*
 * Wraps a native alert object behind a handle and forwards each accessor to a native call in
 * sisapicsharpPINVOKE. String results are converted through MeldanixStringHelper, and the true
 * flag gives that helper ownership of the returned native value. Object getters give null for a
 * zero pointer and a non-owning wrapper otherwise. Dispose frees native memory only when this
 * wrapper owns it.
 */
namespace pelbetec {

using System;
using System.Runtime.InteropServices;

public class Alert : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before deleting so a later Dispose
  /// or finalizer call cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal Alert(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Alert obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Alert() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_Alert(swigCPtr);
      }
      // The handle is zeroed even when not owned, so later accessors pass a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public string key() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Alert_key(swigCPtr), true).ToString();
    return ret;
  }

  public AlertType type() {
    AlertType ret = new AlertType(sisapicsharpPINVOKE.Alert_type(swigCPtr), true);
    return ret;
  }

  public string title() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Alert_title(swigCPtr), true).ToString();
    return ret;
  }

  public string message() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Alert_message(swigCPtr), true).ToString();
    return ret;
  }

  public Device device() {
    IntPtr cPtr = sisapicsharpPINVOKE.Alert_device(swigCPtr);
    // false: disposing the returned Device leaves the native device in place.
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    return ret;
  }

  public uint tipCount() {
    uint ret = sisapicsharpPINVOKE.Alert_tipCount(swigCPtr);
    return ret;
  }

  public Tip tip(uint index) {
    // No bounds check is made here; tipCount() gives the count, and the returned Tip owns its
    // native object.
    Tip ret = new Tip(sisapicsharpPINVOKE.Alert_tip(swigCPtr, index), true);
    return ret;
  }

  public uint timeTriggered() {
    uint ret = sisapicsharpPINVOKE.Alert_timeTriggered(swigCPtr);
    return ret;
  }

  public string guid() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Alert_guid(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// The new native alert is owned by this wrapper and freed on Dispose.
  /// </summary>
  public Alert(SWIGTYPE_p_meldanix__AlertImp imp) : this(sisapicsharpPINVOKE.new_Alert(SWIGTYPE_p_meldanix__AlertImp.getCPtr(imp)), true) {
  }

  public SWIGTYPE_p_meldanix__AlertImp m_imp {
    set {
      sisapicsharpPINVOKE.Alert_m_imp_set(swigCPtr, SWIGTYPE_p_meldanix__AlertImp.getCPtr(value));
    } 
    get {
      IntPtr cPtr = sisapicsharpPINVOKE.Alert_m_imp_get(swigCPtr);
      SWIGTYPE_p_meldanix__AlertImp ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__AlertImp(cPtr, false);
      return ret;
    } 
  }

}

}
