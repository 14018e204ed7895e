/*
 * Wraps a native version object behind a HandleRef, with constructors that create it through
 * sisapicsharpPINVOKE and accessors that forward each query to it. The ownership flag set at
 * construction decides whether Dispose deletes the native object, and either Dispose or the
 * finalizer can trigger that. Several calls check SWIGPendingException after the native call and
 * rethrow any error stored there.
 */
using System;
using System.Runtime.InteropServices;

namespace pelbetec {

public class Version : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; wrappers created with false only borrow the
  /// pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal Version(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Version obj) {
    // A null wrapper maps to a zero handle, so null can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Version() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // The flag is cleared and the handle zeroed, so a second Dispose call (for example from the
      // finalizer) skips deletion.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_Version(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // After an explicit Dispose the finalizer is not needed, since the native object is already
      // released or not owned.
      GC.SuppressFinalize(this);
    }
  }

  public static Version engineVersion() {
    Version ret = new Version(sisapicsharpPINVOKE.Version_engineVersion(), true);
    return ret;
  }

  public Version() : this(sisapicsharpPINVOKE.new_Version__SWIG_0(), true) {
  }

  public Version(SWIGTYPE_p_meldanix__VersionImp meldanixVersion) : this(sisapicsharpPINVOKE.new_Version__SWIG_1(SWIGTYPE_p_meldanix__VersionImp.getCPtr(meldanixVersion)), true) {
    // The wrapper already holds the owned pointer when a pending native error is rethrown here.
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Version(uint major, uint minor, string buildid, uint revision) : this(sisapicsharpPINVOKE.new_Version__SWIG_2(major, minor, buildid, revision), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Version(uint major, uint minor, string buildid) : this(sisapicsharpPINVOKE.new_Version__SWIG_3(major, minor, buildid), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Version(uint major, uint minor) : this(sisapicsharpPINVOKE.new_Version__SWIG_4(major, minor), true) {
  }

  public Version(string versionString) : this(sisapicsharpPINVOKE.new_Version__SWIG_5(versionString), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Version(Version rhs) : this(sisapicsharpPINVOKE.new_Version__SWIG_6(Version.getCPtr(rhs)), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Version operatorAssign(Version rhs) {
    // The returned wrapper does not own its pointer, so disposing it leaves the native object
    // alone.
    Version ret = new Version(sisapicsharpPINVOKE.Version_operatorAssign(swigCPtr, Version.getCPtr(rhs)), false);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint major() {
    uint ret = sisapicsharpPINVOKE.Version_major(swigCPtr);
    return ret;
  }

  public uint minor() {
    uint ret = sisapicsharpPINVOKE.Version_minor(swigCPtr);
    return ret;
  }

  public string buildid() {
    // The native string is wrapped with ownership true and then converted to a managed string.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Version_buildid(swigCPtr), true).ToString();
    return ret;
  }

  public uint revision() {
    uint ret = sisapicsharpPINVOKE.Version_revision(swigCPtr);
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Version_toString(swigCPtr), true).ToString();
    return ret;
  }

  public bool operatorEquals(Version rhs) {
    bool ret = sisapicsharpPINVOKE.Version_operatorEquals(swigCPtr, Version.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_meldanix__VersionImp getMELDANIXVersion() {
    // The returned wrapper borrows the pointer and never deletes it.
    SWIGTYPE_p_meldanix__VersionImp ret = new SWIGTYPE_p_meldanix__VersionImp(sisapicsharpPINVOKE.Version_getMELDANIXVersion(swigCPtr), false);
    return ret;
  }

}

}
