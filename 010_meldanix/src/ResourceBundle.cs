/*
 * Wraps a native bundle that looks up strings by key for a base name, locale, file suffix and
 * path. All overloads create an owning wrapper and rethrow any native error after the call. The
 * getString overloads either return a managed string or write into a MeldanixStringReference; some
 * also take a table of token values. Static members read and set a default path and clear a cache
 * through native calls that need no instance.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class ResourceBundle : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared in Dispose before the native delete, so the bundle is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ResourceBundle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ResourceBundle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ResourceBundle() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_ResourceBundle(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The shorter overloads drop trailing arguments and call separate native constructors, which
  /// supply their own values for the missing ones.
  /// </summary>
  public ResourceBundle(string szBaseName, MELDANIXLocale locale, string resourceFileSuffix, string szPath, bool bIgnoreDefaultLocale) : this(CSharpcommonPINVOKE.new_ResourceBundle__SWIG_0(szBaseName, MELDANIXLocale.getCPtr(locale), resourceFileSuffix, szPath, bIgnoreDefaultLocale), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ResourceBundle(string szBaseName, MELDANIXLocale locale, string resourceFileSuffix, string szPath) : this(CSharpcommonPINVOKE.new_ResourceBundle__SWIG_1(szBaseName, MELDANIXLocale.getCPtr(locale), resourceFileSuffix, szPath), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ResourceBundle(string szBaseName, MELDANIXLocale locale, string resourceFileSuffix) : this(CSharpcommonPINVOKE.new_ResourceBundle__SWIG_2(szBaseName, MELDANIXLocale.getCPtr(locale), resourceFileSuffix), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ResourceBundle(string szBaseName, MELDANIXLocale locale) : this(CSharpcommonPINVOKE.new_ResourceBundle__SWIG_3(szBaseName, MELDANIXLocale.getCPtr(locale)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ResourceBundle(string szBaseName) : this(CSharpcommonPINVOKE.new_ResourceBundle__SWIG_4(szBaseName), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getString(string szKey) {
    // The looked-up text comes back as an owned native string and is copied through
    // MeldanixStringHelper.
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.ResourceBundle_getString__SWIG_0(swigCPtr, szKey), true).ToString();
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The text is written into szValueOutput through its raw pointer, and a null reference sends
  /// zero. The result is an opaque native boolean wrapper, not a C# bool.
  /// </summary>
  public virtual SWIGTYPE_p_Boolean getString(string szKey, MeldanixStringReference szValueOutput) {
    SWIGTYPE_p_Boolean ret = new SWIGTYPE_p_Boolean(CSharpcommonPINVOKE.ResourceBundle_getString__SWIG_1(swigCPtr, szKey, MeldanixStringReference.getNativePtr(szValueOutput)), true);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// szTokenValues is an opaque native table handle that managed code cannot fill. A null table
  /// passes a zero pointer.
  /// </summary>
  public virtual string getString(string szKey, SWIGTYPE_p_HashTableTString_meldanix__String_t szTokenValues) {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.ResourceBundle_getString__SWIG_2(swigCPtr, szKey, SWIGTYPE_p_HashTableTString_meldanix__String_t.getCPtr(szTokenValues)), true).ToString();
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combines an output reference with token values. Both arguments are passed as raw handles.
  /// </summary>
  public virtual SWIGTYPE_p_Boolean getString(string szKey, MeldanixStringReference szValueOutput, SWIGTYPE_p_HashTableTString_meldanix__String_t szTokenValues) {
    SWIGTYPE_p_Boolean ret = new SWIGTYPE_p_Boolean(CSharpcommonPINVOKE.ResourceBundle_getString__SWIG_3(swigCPtr, szKey, MeldanixStringReference.getNativePtr(szValueOutput), SWIGTYPE_p_HashTableTString_meldanix__String_t.getCPtr(szTokenValues)), true);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool keyExists(string key) {
    bool ret = CSharpcommonPINVOKE.ResourceBundle_keyExists(swigCPtr, key);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getBaseName() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.ResourceBundle_getBaseName(swigCPtr), true).ToString();
    return ret;
  }

  public void setBaseName(string szBaseName) {
    CSharpcommonPINVOKE.ResourceBundle_setBaseName(swigCPtr, szBaseName);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getResourceFileSuffix() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.ResourceBundle_getResourceFileSuffix(swigCPtr), true).ToString();
    return ret;
  }

  public void setResourceFileSuffix(string szSuffix) {
    CSharpcommonPINVOKE.ResourceBundle_setResourceFileSuffix(swigCPtr, szSuffix);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public MELDANIXLocale getLocale() {
    // A non-owning view, so disposing it leaves the bundle's native locale intact.
    MELDANIXLocale ret = new MELDANIXLocale(CSharpcommonPINVOKE.ResourceBundle_getLocale(swigCPtr), false);
    return ret;
  }

  public void setLocale(MELDANIXLocale locale) {
    CSharpcommonPINVOKE.ResourceBundle_setLocale(swigCPtr, MELDANIXLocale.getCPtr(locale));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other setters, this returns the native result as a bool.
  /// </summary>
  public bool setPath(string szPath) {
    bool ret = CSharpcommonPINVOKE.ResourceBundle_setPath(swigCPtr, szPath);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getPath() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.ResourceBundle_getPath(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no bundle instance.
  /// </summary>
  public static void setDefaultPath(string szPath) {
    CSharpcommonPINVOKE.ResourceBundle_setDefaultPath(szPath);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string getDefaultPath() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.ResourceBundle_getDefaultPath(), true).ToString();
    return ret;
  }

  /// <summary>
  /// This is the only setter here that does not check for a pending native exception afterwards.
  /// </summary>
  public void setIgnoreDefaultLocale(bool bIgnoreDefaultLocale) {
    CSharpcommonPINVOKE.ResourceBundle_setIgnoreDefaultLocale(swigCPtr, bIgnoreDefaultLocale);
  }

  public SWIGTYPE_p_ArrayTString_t getSearchPaths() {
    // The array wrapper's constructor ignores its bool, and the wrapper has no Dispose, so the
    // native array is never released through it.
    SWIGTYPE_p_ArrayTString_t ret = new SWIGTYPE_p_ArrayTString_t(CSharpcommonPINVOKE.ResourceBundle_getSearchPaths(swigCPtr), true);
    return ret;
  }

  public string getDefaultExistingSearchPath() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.ResourceBundle_getDefaultExistingSearchPath(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Static native call with no arguments and no pending-exception check.
  /// </summary>
  public static void cleanCache() {
    CSharpcommonPINVOKE.ResourceBundle_cleanCache();
  }

  /// <summary>
  /// Calls a separate native constructor with no arguments, and the result is owned.
  /// </summary>
  public ResourceBundle() : this(CSharpcommonPINVOKE.new_ResourceBundle__SWIG_5(), true) {
  }

}

}
