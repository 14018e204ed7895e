/*
 * Base wrapper for native script-system objects: it reports a guid and class id, exposes the
 * underlying API object and the script element it came from, and answers whether and how it
 * associates with another such object, normally or by default. Every member is virtual so
 * subclasses can route calls to their own native functions, and each call rethrows any exception
 * the native side left pending. Objects returned by the lookups are non-owning, whereas
 * association results are new owned TestRunSpec wrappers.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class ScriptSystemObject : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses share it: the first Dispose in the chain clears it, which stops the
  /// others deleting the same native object again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Subclasses pass an upcast pointer here; cMemoryOwn true makes this wrapper responsible for the
  /// native delete.
  /// </summary>
  internal ScriptSystemObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ScriptSystemObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ScriptSystemObject() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ScriptSystemObject(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public virtual string guid() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.ScriptSystemObject_guid(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ApiWrapper getAsapiObject() {
    IntPtr cPtr = asapicsharpPINVOKE.ScriptSystemObject_getAsapiObject(swigCPtr);
    // Created with ownership false, so disposing the result deletes nothing; a zero pointer
    // becomes null.
    ApiWrapper ret = (cPtr == IntPtr.Zero) ? null : new ApiWrapper(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ScriptElement sourceScriptElement() {
    IntPtr cPtr = asapicsharpPINVOKE.ScriptSystemObject_sourceScriptElement(swigCPtr);
    ScriptElement ret = (cPtr == IntPtr.Zero) ? null : new ScriptElement(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool canAssociateWith(ScriptSystemObject rhs) {
    // A null rhs maps to a zero pointer through getCPtr, so the native check receives null instead
    // of this method throwing.
    bool ret = asapicsharpPINVOKE.ScriptSystemObject_canAssociateWith(swigCPtr, ScriptSystemObject.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool canAssociateWithDefault(ScriptSystemObject rhs) {
    bool ret = asapicsharpPINVOKE.ScriptSystemObject_canAssociateWithDefault(swigCPtr, ScriptSystemObject.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TestRunSpec getAssociationWith(ScriptSystemObject rhs) {
    TestRunSpec ret = new TestRunSpec(asapicsharpPINVOKE.ScriptSystemObject_getAssociationWith(swigCPtr, ScriptSystemObject.getCPtr(rhs)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TestRunSpec getAssociationWithDefault(ScriptSystemObject rhs) {
    // Each call builds a new owned TestRunSpec, even when called repeatedly with the same rhs.
    TestRunSpec ret = new TestRunSpec(asapicsharpPINVOKE.ScriptSystemObject_getAssociationWithDefault(swigCPtr, ScriptSystemObject.getCPtr(rhs)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool hasDefaultAssociations() {
    bool ret = asapicsharpPINVOKE.ScriptSystemObject_hasDefaultAssociations(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t getDefaultAssociations() {
    SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t ret = new SWIGTYPE_p_meldanix__ManagedArrayTasapi5__TestRunSpec_t(asapicsharpPINVOKE.ScriptSystemObject_getDefaultAssociations(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Subclasses override this with their own native class id; this base version asks
  /// ScriptSystemObject_classId.
  /// </summary>
  public virtual int classId() {
    int ret = asapicsharpPINVOKE.ScriptSystemObject_classId(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
