/*
 * Wraps a native locale object so managed code can create, query, change, compare and serialize it
 * through CSharpcommonPINVOKE calls. Each instance keeps the native pointer in swigCPtr and a flag
 * saying whether it must free that object. Dispose and the finalizer share one release path that
 * deletes the native locale only when the flag is set. Public constructors create owning wrappers,
 * while getLanguage, getDefaultLocale and getGlobalLocale return non-owning views. Calls that can
 * raise a native error check SWIGPendingException afterwards and rethrow it as a managed
 * exception.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class MELDANIXLocale : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot free the native locale while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object. Dispose clears it before the
  /// delete, so a second Dispose or a later finalizer run cannot free the same object twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal MELDANIXLocale(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing a NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(MELDANIXLocale obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose calls GC.SuppressFinalize.
  /// </summary>
  ~MELDANIXLocale() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes Dispose against itself, including a finalizer call. After it returns, the
  /// handle is zero, so any later method call passes a null pointer to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_MELDANIXLocale(swigCPtr);
      }
      // The handle is cleared even for non-owning wrappers, so a disposed view no longer points at
      // the native object it never owned.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public MELDANIXLocale() : this(CSharpcommonPINVOKE.new_MELDANIXLocale__SWIG_0(), true) {
  }

  /// <summary>
  /// The chained this(...) call runs the native constructor and stores the pointer first. The
  /// pending-exception check then runs in the body, so a native failure becomes a managed exception
  /// only after the wrapper fields are set.
  /// </summary>
  public MELDANIXLocale(Language language, string customer, string variant) : this(CSharpcommonPINVOKE.new_MELDANIXLocale__SWIG_1(Language.getCPtr(language), customer, variant), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as the three-argument overload, with the variant left to the native overload.
  /// </summary>
  public MELDANIXLocale(Language language, string customer) : this(CSharpcommonPINVOKE.new_MELDANIXLocale__SWIG_2(Language.getCPtr(language), customer), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public MELDANIXLocale(Language language) : this(CSharpcommonPINVOKE.new_MELDANIXLocale__SWIG_3(Language.getCPtr(language)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new wrapper owns whatever the native constructor returns for locale's handle. A null
  /// locale passes a zero handle.
  /// </summary>
  public MELDANIXLocale(MELDANIXLocale locale) : this(CSharpcommonPINVOKE.new_MELDANIXLocale__SWIG_4(MELDANIXLocale.getCPtr(locale)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isRTL() {
    bool ret = CSharpcommonPINVOKE.MELDANIXLocale_isRTL(swigCPtr);
    return ret;
  }

  public bool isRTLArabic() {
    bool ret = CSharpcommonPINVOKE.MELDANIXLocale_isRTLArabic(swigCPtr);
    return ret;
  }

  public Language getLanguage() {
    // The Language wrapper is built with ownership false, so disposing it never deletes the native
    // language it points at.
    Language ret = new Language(CSharpcommonPINVOKE.MELDANIXLocale_getLanguage(swigCPtr), false);
    return ret;
  }

  public void setLanguage(Language language) {
    CSharpcommonPINVOKE.MELDANIXLocale_setLanguage(swigCPtr, Language.getCPtr(language));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getCustomer() {
    // The native call returns a new string object, which is wrapped with ownership true and then
    // copied character by character by ToString. The helper is not disposed here, so its native
    // string is released later by its finalizer.
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.MELDANIXLocale_getCustomer(swigCPtr), true).ToString();
    return ret;
  }

  public void setCustomer(string customer) {
    CSharpcommonPINVOKE.MELDANIXLocale_setCustomer(swigCPtr, customer);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getVariant() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.MELDANIXLocale_getVariant(swigCPtr), true).ToString();
    return ret;
  }

  public void setVariant(string variant) {
    CSharpcommonPINVOKE.MELDANIXLocale_setVariant(swigCPtr, variant);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static MELDANIXLocale getDefaultLocale() {
    // A non-owning wrapper, so disposing the returned locale leaves the native default locale in
    // place.
    MELDANIXLocale ret = new MELDANIXLocale(CSharpcommonPINVOKE.MELDANIXLocale_getDefaultLocale(), false);
    return ret;
  }

  /// <summary>
  /// Only the handle is passed. A null locale sends a zero pointer, and any native error is
  /// rethrown after the call.
  /// </summary>
  public static void setDefaultLocale(MELDANIXLocale locale) {
    CSharpcommonPINVOKE.MELDANIXLocale_setDefaultLocale(MELDANIXLocale.getCPtr(locale));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static MELDANIXLocale getGlobalLocale() {
    // Like getDefaultLocale, the result does not own the native object.
    MELDANIXLocale ret = new MELDANIXLocale(CSharpcommonPINVOKE.MELDANIXLocale_getGlobalLocale(), false);
    return ret;
  }

  public static void setGlobalLocale(MELDANIXLocale locale) {
    CSharpcommonPINVOKE.MELDANIXLocale_setGlobalLocale(MELDANIXLocale.getCPtr(locale));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public string toString() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.MELDANIXLocale_toString(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// The separator goes to the native call. The overload without it lets the native side choose the
  /// separator.
  /// </summary>
  public string compactString(string separator) {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.MELDANIXLocale_compactString__SWIG_0(swigCPtr, separator), true).ToString();
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string compactString() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.MELDANIXLocale_compactString__SWIG_1(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// This is static and fills the locale passed in rather than returning a new one, so the caller
  /// must supply an existing instance.
  /// </summary>
  public static void fromCompactString(MELDANIXLocale locale, string compactString, string separator) {
    CSharpcommonPINVOKE.MELDANIXLocale_fromCompactString__SWIG_0(MELDANIXLocale.getCPtr(locale), compactString, separator);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void fromCompactString(MELDANIXLocale locale, string compactString) {
    CSharpcommonPINVOKE.MELDANIXLocale_fromCompactString__SWIG_1(MELDANIXLocale.getCPtr(locale), compactString);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public string compactStringWithoutLanguage(string separator) {
    // Built the same way as compactString, but through a separate native entry point that leaves
    // the language out.
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.MELDANIXLocale_compactStringWithoutLanguage__SWIG_0(swigCPtr, separator), true).ToString();
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string compactStringWithoutLanguage() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.MELDANIXLocale_compactStringWithoutLanguage__SWIG_1(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Equality is decided natively from the two handles. C# Equals and == are not overridden here
  /// and still compare references, so value comparison must use this method.
  /// </summary>
  public bool operatorEquals(MELDANIXLocale rhs) {
    bool ret = CSharpcommonPINVOKE.MELDANIXLocale_operatorEquals(swigCPtr, MELDANIXLocale.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(MELDANIXLocale rhs) {
    bool ret = CSharpcommonPINVOKE.MELDANIXLocale_operatorNotEquals(swigCPtr, MELDANIXLocale.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer maps to null. Otherwise the result is an opaque wrapper whose
  /// constructor ignores its bool argument.
  /// </summary>
  public static SWIGTYPE_p_Serializable createObject() {
    IntPtr cPtr = CSharpcommonPINVOKE.MELDANIXLocale_createObject();
    SWIGTYPE_p_Serializable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_Serializable(cPtr, false);
    return ret;
  }

  public static string className() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.MELDANIXLocale_className(), true).ToString();
    return ret;
  }

  /// <summary>
  /// This is the per-instance counterpart of the static className and passes this object's handle
  /// to native code.
  /// </summary>
  public virtual string vClassName() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.MELDANIXLocale_vClassName(swigCPtr), true).ToString();
    return ret;
  }

}

}
