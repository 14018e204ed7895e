/*
 * Exposes static settings read from native code, namely language, customer, variant and two file
 * names, with string results converted through MeldanixStringHelper. An instance wrapper is also
 * available, and it follows the same owning-pointer Dispose pattern as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace Meldanix.DataStore {

public class BootstrapSettings : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal BootstrapSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BootstrapSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BootstrapSettings() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Deletes only an owned, live pointer; clearing swigCMemOwn first keeps a repeated Dispose
      // or the finalizer from deleting it twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        datastorecsharpPINVOKE.delete_BootstrapSettings(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public static SWIGTYPE_p_meldanix__Language language() {
    // Created with ownership false, so disposing the returned Language wrapper leaves the native
    // object alive.
    SWIGTYPE_p_meldanix__Language ret = new SWIGTYPE_p_meldanix__Language(datastorecsharpPINVOKE.BootstrapSettings_language(), false);
    return ret;
  }

  public static string customer() {
    // None of the static getters check for a pending native exception.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(datastorecsharpPINVOKE.BootstrapSettings_customer(), true).ToString();
    return ret;
  }

  public static string variant() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(datastorecsharpPINVOKE.BootstrapSettings_variant(), true).ToString();
    return ret;
  }

  public static string bootstrapFileName() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(datastorecsharpPINVOKE.BootstrapSettings_bootstrapFileName(), true).ToString();
    return ret;
  }

  public static string globalOverridesBaseName() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(datastorecsharpPINVOKE.BootstrapSettings_globalOverridesBaseName(), true).ToString();
    return ret;
  }

  /// <summary>
  /// The default constructor owns its native instance, while the static getters need no instance.
  /// </summary>
  public BootstrapSettings() : this(datastorecsharpPINVOKE.new_BootstrapSettings(), true) {
  }

}

}
