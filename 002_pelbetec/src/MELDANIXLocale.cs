/*
 * Wraps a native locale object behind a handle so C# code can create, copy, query and change it,
 * and can read or replace the process-wide default and global locales. Every method forwards to a
 * matching entry point on sisapicsharpPINVOKE and passes the stored handle. Calls that take
 * strings or other wrappers then check SWIGPendingException and rethrow any error the native side
 * recorded. Native string results become C# strings through MeldanixStringHelper. Whether Dispose
 * deletes the native object depends on the ownership flag set at construction.
 */
namespace pelbetec {
using System;
using System.Runtime.InteropServices;
using meldanix;

public class MELDANIXLocale : IDisposable {
  /// <summary>
  /// Pointer to the native locale. HandleRef keeps this wrapper reachable until a native call that
  /// uses it returns. Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The caller decides ownership. The public constructors pass true, and the static getters pass
  /// false so that shared native locales are never deleted from here.
  /// </summary>
  internal MELDANIXLocale(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MELDANIXLocale obj) {
    // A null wrapper maps to a zero pointer, so a null argument reaches native code as a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~MELDANIXLocale() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops two threads that call Dispose at once from both passing the check and
    // deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_MELDANIXLocale(swigCPtr);
      }
      // The handle is cleared even for non-owning wrappers, so any later call on this instance
      // passes a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public MELDANIXLocale() : this(sisapicsharpPINVOKE.new_MELDANIXLocale__SWIG_0(), true) {
  }

  /// <summary>
  /// The native constructor runs inside this(...) before this body. If it records an error, the
  /// wrapper already exists and owns the returned pointer when the exception is thrown.
  /// </summary>
  public MELDANIXLocale(Language language, string customer, string variant) : this(sisapicsharpPINVOKE.new_MELDANIXLocale__SWIG_1(Language.getCPtr(language), customer, variant), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public MELDANIXLocale(Language language, string customer) : this(sisapicsharpPINVOKE.new_MELDANIXLocale__SWIG_2(Language.getCPtr(language), customer), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public MELDANIXLocale(Language language) : this(sisapicsharpPINVOKE.new_MELDANIXLocale__SWIG_3(Language.getCPtr(language)), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public MELDANIXLocale(MELDANIXLocale locale) : this(sisapicsharpPINVOKE.new_MELDANIXLocale__SWIG_4(MELDANIXLocale.getCPtr(locale)), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isRTL() {
    bool ret = sisapicsharpPINVOKE.MELDANIXLocale_isRTL(swigCPtr);
    return ret;
  }

  public bool isRTLArabic() {
    bool ret = sisapicsharpPINVOKE.MELDANIXLocale_isRTLArabic(swigCPtr);
    return ret;
  }

  public Language getLanguage() {
    Language ret = new Language(sisapicsharpPINVOKE.MELDANIXLocale_getLanguage(swigCPtr), false);
    return ret;
  }

  public void setLanguage(Language language) {
    sisapicsharpPINVOKE.MELDANIXLocale_setLanguage(swigCPtr, Language.getCPtr(language));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getCustomer() {
    // Getters that take no string argument convert the native result and skip the
    // pending-exception check.
    string ret = (MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.MELDANIXLocale_getCustomer(swigCPtr), true)).ToString();
    return ret;
  }

  public void setCustomer(string customer) {
    sisapicsharpPINVOKE.MELDANIXLocale_setCustomer(swigCPtr, customer);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getVariant() {
    string ret = (MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.MELDANIXLocale_getVariant(swigCPtr), true)).ToString();
    return ret;
  }

  public void setVariant(string variant) {
    sisapicsharpPINVOKE.MELDANIXLocale_setVariant(swigCPtr, variant);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static MELDANIXLocale getDefaultLocale() {
    // Non-owning wrapper. Disposing it only clears the handle and leaves the shared native default
    // locale alive.
    MELDANIXLocale ret = new MELDANIXLocale(sisapicsharpPINVOKE.MELDANIXLocale_getDefaultLocale(), false);
    return ret;
  }

  public static void setDefaultLocale(MELDANIXLocale locale) {
    // Passing null sends a zero pointer through getCPtr. Native code then reports any error
    // through the pending-exception check.
    sisapicsharpPINVOKE.MELDANIXLocale_setDefaultLocale(MELDANIXLocale.getCPtr(locale));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static MELDANIXLocale getGlobalLocale() {
    MELDANIXLocale ret = new MELDANIXLocale(sisapicsharpPINVOKE.MELDANIXLocale_getGlobalLocale(), false);
    return ret;
  }

  public static void setGlobalLocale(MELDANIXLocale locale) {
    sisapicsharpPINVOKE.MELDANIXLocale_setGlobalLocale(MELDANIXLocale.getCPtr(locale));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string toString() {
    string ret = (MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.MELDANIXLocale_toString(swigCPtr), true)).ToString();
    return ret;
  }

  /// <summary>
  /// The separator is supplied by the caller here. The parameterless overload below leaves the
  /// separator to the native side.
  /// </summary>
  public string compactString(string separator) {
    string ret = (MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.MELDANIXLocale_compactString__SWIG_0(swigCPtr, separator), true)).ToString();
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string compactString() {
    string ret = (MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.MELDANIXLocale_compactString__SWIG_1(swigCPtr), true)).ToString();
    return ret;
  }

  /// <summary>
  /// Static and returns nothing: it fills the given locale from the string instead of creating a
  /// new one. A null locale is sent as a zero pointer.
  /// </summary>
  public static void fromCompactString(MELDANIXLocale locale, string compactString, string separator) {
    sisapicsharpPINVOKE.MELDANIXLocale_fromCompactString__SWIG_0(MELDANIXLocale.getCPtr(locale), compactString, separator);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void fromCompactString(MELDANIXLocale locale, string compactString) {
    sisapicsharpPINVOKE.MELDANIXLocale_fromCompactString__SWIG_1(MELDANIXLocale.getCPtr(locale), compactString);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string compactStringWithoutLanguage(string separator) {
    string ret = (MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.MELDANIXLocale_compactStringWithoutLanguage__SWIG_0(swigCPtr, separator), true)).ToString();
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string compactStringWithoutLanguage() {
    string ret = (MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.MELDANIXLocale_compactStringWithoutLanguage__SWIG_1(swigCPtr), true)).ToString();
    return ret;
  }

  /// <summary>
  /// Compares native state through the native operator, not by reference. C# == and Equals are not
  /// overridden in this class, so they still compare references.
  /// </summary>
  public bool operatorEquals(MELDANIXLocale rhs) {
    bool ret = sisapicsharpPINVOKE.MELDANIXLocale_operatorEquals(swigCPtr, MELDANIXLocale.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(MELDANIXLocale rhs) {
    bool ret = sisapicsharpPINVOKE.MELDANIXLocale_operatorNotEquals(swigCPtr, MELDANIXLocale.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string className() {
    string ret = (MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.MELDANIXLocale_className(), true)).ToString();
    return ret;
  }

  /// <summary>
  /// Virtual, so subclasses can override it. It asks the native object for its class name, while
  /// className above is static and needs no instance.
  /// </summary>
  public virtual string vClassName() {
    string ret = (MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.MELDANIXLocale_vClassName(swigCPtr), true)).ToString();
    return ret;
  }

}

}
