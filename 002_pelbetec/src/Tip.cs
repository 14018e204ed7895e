/*
 * Manages one native Tip object and reads its key, type, title, text, extended text and printable
 * form through native calls on the held pointer. Objects built by the public constructors own the
 * native object and delete it on Dispose or finalization. The pointer is cleared afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace pelbetec {

public class Tip : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal Tip(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Tip obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Tip() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Ownership is dropped before the delete, so a repeated Dispose or the finalizer never
      // deletes twice.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_Tip(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // After an explicit Dispose, the finalizer is skipped.
      GC.SuppressFinalize(this);
    }
  }

  public Tip() : this(sisapicsharpPINVOKE.new_Tip__SWIG_0(), true) {
  }

  public Tip(SWIGTYPE_p_meldanix__TipImp pImp) : this(sisapicsharpPINVOKE.new_Tip__SWIG_1(SWIGTYPE_p_meldanix__TipImp.getCPtr(pImp)), true) {
  }

  public string key() {
    // The returned native string is wrapped with ownership so the helper releases it, then copied
    // into a managed string.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Tip_key(swigCPtr), true).ToString();
    return ret;
  }

  public TipType type() {
    // TipType takes ownership of the returned native object.
    TipType ret = new TipType(sisapicsharpPINVOKE.Tip_type(swigCPtr), true);
    return ret;
  }

  public string title() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Tip_title(swigCPtr), true).ToString();
    return ret;
  }

  public string text() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Tip_text(swigCPtr), true).ToString();
    return ret;
  }

  public string extended_text() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Tip_extended_text(swigCPtr), true).ToString();
    return ret;
  }

  public string toString(uint indent, bool smallVersion) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Tip_toString__SWIG_0(swigCPtr, indent, smallVersion), true).ToString();
    return ret;
  }

  public string toString(uint indent) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Tip_toString__SWIG_1(swigCPtr, indent), true).ToString();
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Tip_toString__SWIG_2(swigCPtr), true).ToString();
    return ret;
  }

  public SWIGTYPE_p_meldanix__TipImp getImp() {
    // The returned handle does not own the pointer. A zero pointer yields null.
    IntPtr cPtr = sisapicsharpPINVOKE.Tip_getImp(swigCPtr);
    SWIGTYPE_p_meldanix__TipImp ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__TipImp(cPtr, false);
    return ret;
  }
}

}
