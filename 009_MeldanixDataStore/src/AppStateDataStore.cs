/*
 * Wraps a native store of string entries through P/Invoke: each entry has a key, data, an optional
 * group and an entry time, and entries can be read by key or by index, overall or within a group.
 * Every call passes the held native pointer to datastorecsharpPINVOKE. Most calls then check
 * SWIGPendingException and rethrow any error recorded during the native call. The swigCMemOwn flag
 * decides whether Dispose or the finalizer deletes the native object, so wrappers built from
 * borrowed pointers, such as the one operatorAssign returns, do not free it on Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Meldanix.DataStore {

using meldanix;
public class AppStateDataStore : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call that receives it is
  /// running; it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper was created with ownership of the native object; Dispose clears it
  /// before deleting, so the native delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal AppStateDataStore(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being raised here.
  /// </summary>
  internal static HandleRef getCPtr(AppStateDataStore obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AppStateDataStore() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        datastorecsharpPINVOKE.delete_AppStateDataStore(swigCPtr);
      }
      // The handle is zeroed even for non-owning wrappers, so any later call on this object passes
      // a null pointer to native code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The new native store is owned by this wrapper and is deleted on Dispose or finalization.
  /// </summary>
  public AppStateDataStore() : this(datastorecsharpPINVOKE.new_AppStateDataStore__SWIG_0(), true) {
  }

  public void insert(string key, string data, string group) {
    datastorecsharpPINVOKE.AppStateDataStore_insert__SWIG_0(swigCPtr, key, data, group);
    // Errors raised inside the native call are stored as a pending exception instead of crossing
    // the boundary; this check rethrows one as a managed exception, and the same pattern follows
    // most calls below.
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void insert(string key, string data) {
    datastorecsharpPINVOKE.AppStateDataStore_insert__SWIG_1(swigCPtr, key, data);
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string data(string key) {
    // The returned native string pointer is wrapped with ownership true and converted by ToString,
    // so the caller gets an ordinary managed string.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(datastorecsharpPINVOKE.AppStateDataStore_data(swigCPtr, key), true).ToString();
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(string key) {
    bool ret = datastorecsharpPINVOKE.AppStateDataStore_contains(swigCPtr, key);
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void remove(string key) {
    datastorecsharpPINVOKE.AppStateDataStore_remove(swigCPtr, key);
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the key-based calls, close, isClosed, count() and the index-only overloads do not check
  /// for a pending exception afterwards.
  /// </summary>
  public void close() {
    datastorecsharpPINVOKE.AppStateDataStore_close(swigCPtr);
  }

  public bool isClosed() {
    bool ret = datastorecsharpPINVOKE.AppStateDataStore_isClosed(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_meldanix__DateTime entryTime(string key) {
    // The DateTime wrapper is created with ownership true, so disposing it frees the native object
    // returned for this call.
    SWIGTYPE_p_meldanix__DateTime ret = new SWIGTYPE_p_meldanix__DateTime(datastorecsharpPINVOKE.AppStateDataStore_entryTime(swigCPtr, key), true);
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string group(string key) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(datastorecsharpPINVOKE.AppStateDataStore_group(swigCPtr, key), true).ToString();
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int count(string group) {
    int ret = datastorecsharpPINVOKE.AppStateDataStore_count__SWIG_0(swigCPtr, group);
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int count() {
    int ret = datastorecsharpPINVOKE.AppStateDataStore_count__SWIG_1(swigCPtr);
    return ret;
  }

  public string keyAtIndex(int index, string group) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(datastorecsharpPINVOKE.AppStateDataStore_keyAtIndex__SWIG_0(swigCPtr, index, group), true).ToString();
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string keyAtIndex(int index) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(datastorecsharpPINVOKE.AppStateDataStore_keyAtIndex__SWIG_1(swigCPtr, index), true).ToString();
    return ret;
  }

  public string dataAtIndex(int index, string group) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(datastorecsharpPINVOKE.AppStateDataStore_dataAtIndex__SWIG_0(swigCPtr, index, group), true).ToString();
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string dataAtIndex(int index) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(datastorecsharpPINVOKE.AppStateDataStore_dataAtIndex__SWIG_1(swigCPtr, index), true).ToString();
    return ret;
  }

  /// <summary>
  /// errorMessage is passed by its native pointer from getNativePtr, not as a managed string, and
  /// the result is returned without a pending-exception check.
  /// </summary>
  public bool checkValidity(meldanix.MeldanixStringReference errorMessage) {
    bool ret = datastorecsharpPINVOKE.AppStateDataStore_checkValidity(swigCPtr, meldanix.MeldanixStringReference.getNativePtr(errorMessage));
    return ret;
  }

  /// <summary>
  /// Builds from another store's native object; a null argument becomes a zero pointer via getCPtr,
  /// and any error this causes surfaces through the pending-exception check.
  /// </summary>
  public AppStateDataStore(AppStateDataStore dataStore) : this(datastorecsharpPINVOKE.new_AppStateDataStore__SWIG_1(AppStateDataStore.getCPtr(dataStore)), true) {
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public AppStateDataStore operatorAssign(AppStateDataStore rhs) {
    // The result is built with ownership false, so disposing it never deletes the native object it
    // points at.
    AppStateDataStore ret = new AppStateDataStore(datastorecsharpPINVOKE.AppStateDataStore_operatorAssign(swigCPtr, AppStateDataStore.getCPtr(rhs)), false);
    if (datastorecsharpPINVOKE.SWIGPendingException.Pending) throw datastorecsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
