/*
 * Version wraps a native version object that can be built from numbers, a build id, a text form,
 * another Version or a native implementation pointer, and reads its parts back one native call at
 * a time. It follows the same lifecycle as Value: each member calls asapicsharpPINVOKE, then
 * rethrows any pending native exception, and Dispose deletes the native object only when the
 * wrapper owns it. Two members, operatorAssign and getMELDANIXVersion, return wrappers that do not
 * own their pointer, so disposing those wrappers never deletes anything.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class Version : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Version(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Version obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Version() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Only owned, nonzero pointers reach delete_Version. Wrappers from operatorAssign or
      // getMELDANIXVersion have swigCMemOwn false and skip it.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_Version(swigCPtr);
      }
      // Zeroing the handle makes a repeated Dispose call do nothing.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A static factory: the result owns the pointer that Version_engineVersion returns, so the
  /// caller disposes it.
  /// </summary>
  public static Version engineVersion() {
    Version ret = new Version(asapicsharpPINVOKE.Version_engineVersion(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Version() : this(asapicsharpPINVOKE.new_Version__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Version(SWIGTYPE_p_meldanix__VersionImp meldanixVersion) : this(asapicsharpPINVOKE.new_Version__SWIG_1(SWIGTYPE_p_meldanix__VersionImp.getCPtr(meldanixVersion)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter overloads below drop revision, then buildid, and each calls its own native
  /// constructor for the parts it leaves out.
  /// </summary>
  public Version(uint major, uint minor, string buildid, uint revision) : this(asapicsharpPINVOKE.new_Version__SWIG_2(major, minor, buildid, revision), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Version(uint major, uint minor, string buildid) : this(asapicsharpPINVOKE.new_Version__SWIG_3(major, minor, buildid), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Version(uint major, uint minor) : this(asapicsharpPINVOKE.new_Version__SWIG_4(major, minor), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The text is handed to native code as is, and any error the native side records while handling
  /// it is thrown on the next line.
  /// </summary>
  public Version(string versionString) : this(asapicsharpPINVOKE.new_Version__SWIG_5(versionString), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Version(Version rhs) : this(asapicsharpPINVOKE.new_Version__SWIG_6(Version.getCPtr(rhs)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created with ownership false, so disposing it never calls
  /// delete_Version. That native object is deleted only through whichever wrapper owns it.
  /// </summary>
  public Version operatorAssign(Version rhs) {
    Version ret = new Version(asapicsharpPINVOKE.Version_operatorAssign(swigCPtr, Version.getCPtr(rhs)), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint major() {
    uint ret = asapicsharpPINVOKE.Version_major(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint minor() {
    uint ret = asapicsharpPINVOKE.Version_minor(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// buildid comes back as a native string and is converted through MeldanixStringHelper, like
  /// every string result in this file.
  /// </summary>
  public string buildid() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Version_buildid(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint revision() {
    uint ret = asapicsharpPINVOKE.Version_revision(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Version_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rhs may be null, and getCPtr then sends a zero pointer to the native comparison.
  /// </summary>
  public bool operatorEquals(Version rhs) {
    bool ret = asapicsharpPINVOKE.Version_operatorEquals(swigCPtr, Version.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like operatorAssign, this builds a wrapper with ownership false, so disposing it leaves the
  /// native object alone.
  /// </summary>
  public SWIGTYPE_p_meldanix__VersionImp getMELDANIXVersion() {
    SWIGTYPE_p_meldanix__VersionImp ret = new SWIGTYPE_p_meldanix__VersionImp(asapicsharpPINVOKE.Version_getMELDANIXVersion(swigCPtr), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
