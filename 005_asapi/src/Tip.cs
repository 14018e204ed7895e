/*
 * Wraps a native tip and exposes its key, type, title, text, extended text and formatted string
 * through handle-based calls. Constructors create and own a native tip: an empty one, one built
 * from an implementation pointer, or a copy of another Tip. Dispose deletes it once, and the
 * finalizer falls back to Dispose. Every accessor rethrows any exception the native side leaves
 * pending after the call.
 */
namespace asapi {
using System;
using System.Runtime.InteropServices;

public class Tip : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// The ownership flag decides whether Dispose deletes the native tip; wrappers built with false
  /// leave deletion to whoever owns it.
  /// </summary>
  internal Tip(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Null maps to a zero pointer; this is how a Tip is handed back to native code, as in the copy
  /// constructor.
  /// </summary>
  internal static HandleRef getCPtr(Tip obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Tip() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete so a second Dispose, or the finalizer after an explicit
  /// Dispose, skips it. The handle is zeroed in either case.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_Tip(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public Tip() : this(asapicsharpPINVOKE.new_Tip__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pImp is converted to a raw pointer; a null implementation is passed as zero.
  /// </summary>
  public Tip(SWIGTYPE_p_meldanix__TipImp pImp) : this(asapicsharpPINVOKE.new_Tip__SWIG_1(SWIGTYPE_p_meldanix__TipImp.getCPtr(pImp)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string key() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Tip_key(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TipType type() {
    // The returned TipType is built with ownership true, so disposing it deletes the native value
    // this call returned.
    TipType ret = new TipType(asapicsharpPINVOKE.Tip_type(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string title() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Tip_title(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string text() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Tip_text(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string extended_text() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Tip_extended_text(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three toString overloads call separate native entry points; the shorter ones leave indent
  /// and smallVersion to the native side.
  /// </summary>
  public string toString(uint indent, bool smallVersion) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Tip_toString__SWIG_0(swigCPtr, indent, smallVersion), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString(uint indent) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Tip_toString__SWIG_1(swigCPtr, indent), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Tip_toString__SWIG_2(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_meldanix__TipImp getImp() {
    IntPtr cPtr = asapicsharpPINVOKE.Tip_getImp(swigCPtr);
    // A zero pointer yields null. Otherwise the wrapper is built with ownership false, so it does
    // not claim the native implementation.
    SWIGTYPE_p_meldanix__TipImp ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__TipImp(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: the native side copies other, and the new wrapper owns that copy.
  /// </summary>
  public Tip(Tip other) : this(asapicsharpPINVOKE.new_Tip__SWIG_2(Tip.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
