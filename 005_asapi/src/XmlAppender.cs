/*
 * XmlAppender wraps a native appender object. Its constructors pass a filter base, a file name or
 * a native stream, and an optional flush interval. Its other members read or clear the accumulated
 * content, flush it, report the filter base and interval, and switch named entries on or off, each
 * through one native call. The lifecycle matches Value and Version: an owning pointer, a Dispose
 * guarded by a lock, and pending native exceptions rethrown after every call.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class XmlAppender : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal XmlAppender(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(XmlAppender obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~XmlAppender() {
    Dispose();
  }

  /// <summary>
  /// Every constructor here passes true, so each XmlAppender deletes its native object on its first
  /// Dispose or finalization and never again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_XmlAppender(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The constructor overloads drop parameters from the end (flushInterval, then fileName, then
  /// filterBase), and each calls its own native constructor.
  /// </summary>
  public XmlAppender(string filterBase, string fileName, uint flushInterval) : this(asapicsharpPINVOKE.new_XmlAppender__SWIG_0(filterBase, fileName, flushInterval), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XmlAppender(string filterBase, string fileName) : this(asapicsharpPINVOKE.new_XmlAppender__SWIG_1(filterBase, fileName), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XmlAppender(string filterBase) : this(asapicsharpPINVOKE.new_XmlAppender__SWIG_2(filterBase), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XmlAppender() : this(asapicsharpPINVOKE.new_XmlAppender__SWIG_3(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the stream's native pointer crosses over, and this wrapper keeps no managed reference to
  /// stream. Nothing here stops that stream wrapper from being disposed while the appender still
  /// exists.
  /// </summary>
  public XmlAppender(SWIGTYPE_p_meldanix__OStream stream, string filterBase, uint flushInterval) : this(asapicsharpPINVOKE.new_XmlAppender__SWIG_4(SWIGTYPE_p_meldanix__OStream.getCPtr(stream), filterBase, flushInterval), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XmlAppender(SWIGTYPE_p_meldanix__OStream stream, string filterBase) : this(asapicsharpPINVOKE.new_XmlAppender__SWIG_5(SWIGTYPE_p_meldanix__OStream.getCPtr(stream), filterBase), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XmlAppender(SWIGTYPE_p_meldanix__OStream stream) : this(asapicsharpPINVOKE.new_XmlAppender__SWIG_6(SWIGTYPE_p_meldanix__OStream.getCPtr(stream)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the content and leaves it in place. getContentAndClear reads and clears in a single
  /// native call, instead of getContent followed by clear.
  /// </summary>
  public string getContent() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.XmlAppender_getContent(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getContentAndClear() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.XmlAppender_getContentAndClear(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload names no target. The other overload passes a stream pointer, which is zero when
  /// oStream is null.
  /// </summary>
  public void flush() {
    asapicsharpPINVOKE.XmlAppender_flush__SWIG_0(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void flush(SWIGTYPE_p_meldanix__OStream oStream) {
    asapicsharpPINVOKE.XmlAppender_flush__SWIG_1(swigCPtr, SWIGTYPE_p_meldanix__OStream.getCPtr(oStream));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    asapicsharpPINVOKE.XmlAppender_clear(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getFilterBase() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.XmlAppender_getFilterBase(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The interval comes back as an owning Uint32 wrapper, not the uint the constructors accept, so
  /// the caller must dispose it.
  /// </summary>
  public SWIGTYPE_p_meldanix__Uint32 getFlushInterval() {
    SWIGTYPE_p_meldanix__Uint32 ret = new SWIGTYPE_p_meldanix__Uint32(asapicsharpPINVOKE.XmlAppender_getFlushInterval(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name is passed as given, and the enabled state is kept natively rather than in this
  /// wrapper.
  /// </summary>
  public bool isEnabled(string name) {
    bool ret = asapicsharpPINVOKE.XmlAppender_isEnabled(swigCPtr, name);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void enable(string name, bool bEnabled) {
    asapicsharpPINVOKE.XmlAppender_enable__SWIG_0(swigCPtr, name, bEnabled);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native overload without the flag, so the resulting state is decided by native
  /// code and not by a C# default.
  /// </summary>
  public void enable(string name) {
    asapicsharpPINVOKE.XmlAppender_enable__SWIG_1(swigCPtr, name);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
