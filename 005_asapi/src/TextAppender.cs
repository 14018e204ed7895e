/*
 * Wraps a native text appender behind a handle so .NET code can build one, read or clear its text,
 * flush it, and switch named entries on or off. Each public constructor asks the native side for a
 * new object and takes ownership of it. Every later call passes the stored handle back to a native
 * entry point, then rethrows any exception the native side left pending. Dispose releases the
 * native object at most once, and the finalizer calls it if the caller never does.
 */
namespace asapi {
using System;
using System.Runtime.InteropServices;

public class TextAppender : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until a
  /// platform invoke that receives it returns. It is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; Dispose clears it so the delete happens
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose deletes it, so pass false
  /// for objects owned elsewhere.
  /// </summary>
  internal TextAppender(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Handle to pass to native calls; a null wrapper maps to a zero pointer rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(TextAppender obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TextAppender() {
    Dispose();
  }

  /// <summary>
  /// Deletes only when a non-zero pointer is held and owned, and clears ownership first so a
  /// repeated call skips the delete. The handle is then zeroed and finalization suppressed, so any
  /// later member call passes a zero pointer to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_TextAppender(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor chains to the internal one with ownership true, so the native object
  /// exists before the body runs. The body then throws any exception the native constructor left
  /// pending. Shorter overloads call their own native constructors rather than filling in values
  /// here, so the omitted settings are decided natively.
  /// </summary>
  public TextAppender(string filterBase, string fileName, uint flushInterval) : this(asapicsharpPINVOKE.new_TextAppender__SWIG_0(filterBase, fileName, flushInterval), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextAppender(string filterBase, string fileName) : this(asapicsharpPINVOKE.new_TextAppender__SWIG_1(filterBase, fileName), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextAppender(string filterBase) : this(asapicsharpPINVOKE.new_TextAppender__SWIG_2(filterBase), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextAppender() : this(asapicsharpPINVOKE.new_TextAppender__SWIG_3(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These overloads take a native stream wrapper; a null stream is passed as a zero pointer.
  /// </summary>
  public TextAppender(SWIGTYPE_p_meldanix__OStream stream, string filterBase, uint flushInterval) : this(asapicsharpPINVOKE.new_TextAppender__SWIG_4(SWIGTYPE_p_meldanix__OStream.getCPtr(stream), filterBase, flushInterval), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextAppender(SWIGTYPE_p_meldanix__OStream stream, string filterBase) : this(asapicsharpPINVOKE.new_TextAppender__SWIG_5(SWIGTYPE_p_meldanix__OStream.getCPtr(stream), filterBase), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextAppender(SWIGTYPE_p_meldanix__OStream stream) : this(asapicsharpPINVOKE.new_TextAppender__SWIG_6(SWIGTYPE_p_meldanix__OStream.getCPtr(stream)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getContent() {
    // The native result is wrapped by the string helper with ownership true and converted to a
    // managed string before the pending-exception check.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TextAppender_getContent(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same string conversion as getContent, through a separate native entry point.
  /// </summary>
  public string getContentAndClear() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TextAppender_getContentAndClear(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void flush() {
    asapicsharpPINVOKE.TextAppender_flush__SWIG_0(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the given stream's pointer; null becomes a zero pointer.
  /// </summary>
  public void flush(SWIGTYPE_p_meldanix__OStream oStream) {
    asapicsharpPINVOKE.TextAppender_flush__SWIG_1(swigCPtr, SWIGTYPE_p_meldanix__OStream.getCPtr(oStream));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    asapicsharpPINVOKE.TextAppender_clear(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getFilterBase() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.TextAppender_getFilterBase(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the interval as an owning wrapper around a native value rather than as a uint,
  /// although the constructors take a uint.
  /// </summary>
  public SWIGTYPE_p_meldanix__Uint32 getFlushInterval() {
    SWIGTYPE_p_meldanix__Uint32 ret = new SWIGTYPE_p_meldanix__Uint32(asapicsharpPINVOKE.TextAppender_getFlushInterval(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled(string name) {
    bool ret = asapicsharpPINVOKE.TextAppender_isEnabled(swigCPtr, name);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The one-argument overload below calls its own native entry point instead of supplying bEnabled
  /// here.
  /// </summary>
  public void enable(string name, bool bEnabled) {
    asapicsharpPINVOKE.TextAppender_enable__SWIG_0(swigCPtr, name, bEnabled);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void enable(string name) {
    asapicsharpPINVOKE.TextAppender_enable__SWIG_1(swigCPtr, name);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
