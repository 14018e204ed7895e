/*
 * Wraps a native localized string resource, named by a base name and optionally an extension,
 * locale and path, and looks up strings in it by key. Resources come from two places. The public
 * constructors own their native object and later delete it. The static getLocalizedResource and
 * getP5IResource lookups return wrappers that never delete theirs. Each getString overload
 * forwards the key to its own native entry point, together with whichever optional token table,
 * output reference and base-name prefix flag it takes. Static members read and change native
 * defaults for locale and path, and cleanResources forwards to a single native call.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class LocalizedResource : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable for the length of
  /// each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// False for wrappers returned by the static lookups, so Dispose on them never calls
  /// delete_LocalizedResource.
  /// </summary>
  protected bool swigCMemOwn;

  internal LocalizedResource(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null resource becomes a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(LocalizedResource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose as a fallback, so an undisposed owned resource is deleted only when the garbage
  /// collector finalizes the wrapper.
  /// </summary>
  ~LocalizedResource() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed afterwards, so repeated
  /// Dispose calls, or the finalizer after an explicit Dispose, do nothing further. Instance calls
  /// after Dispose pass a null pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_LocalizedResource(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Fetches the extension text from native code on every call and converts it to a managed string;
  /// nothing is cached on this side.
  /// </summary>
  public static string P5I_EXTENSION() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.LocalizedResource_P5I_EXTENSION(), true).ToString();
    return ret;
  }

  public static string P5P_EXTENSION() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.LocalizedResource_P5P_EXTENSION(), true).ToString();
    return ret;
  }

  /// <summary>
  /// Each shorter constructor drops the trailing argument in turn (path, then locale, then
  /// extension) and calls its own native constructor. Any value used for an omitted argument is
  /// therefore chosen natively.
  /// </summary>
  public LocalizedResource(string baseName, string extension, MELDANIXLocale locale, string path) : this(CSharpcommonPINVOKE.new_LocalizedResource__SWIG_0(baseName, extension, MELDANIXLocale.getCPtr(locale), path), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public LocalizedResource(string baseName, string extension, MELDANIXLocale locale) : this(CSharpcommonPINVOKE.new_LocalizedResource__SWIG_1(baseName, extension, MELDANIXLocale.getCPtr(locale)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public LocalizedResource(string baseName, string extension) : this(CSharpcommonPINVOKE.new_LocalizedResource__SWIG_2(baseName, extension), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every constructor checks for a pending native exception after the owned wrapper is built, so a
  /// native failure surfaces as a managed exception.
  /// </summary>
  public LocalizedResource(string baseName) : this(CSharpcommonPINVOKE.new_LocalizedResource__SWIG_3(baseName), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes false as the ownership flag, so the returned wrapper never deletes the native resource
  /// and Dispose on it only clears its handle.
  /// </summary>
  public static LocalizedResource getLocalizedResource(string baseName, string extension, MELDANIXLocale locale, string path) {
    LocalizedResource ret = new LocalizedResource(CSharpcommonPINVOKE.LocalizedResource_getLocalizedResource__SWIG_0(baseName, extension, MELDANIXLocale.getCPtr(locale), path), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LocalizedResource getLocalizedResource(string baseName, string extension, MELDANIXLocale locale) {
    LocalizedResource ret = new LocalizedResource(CSharpcommonPINVOKE.LocalizedResource_getLocalizedResource__SWIG_1(baseName, extension, MELDANIXLocale.getCPtr(locale)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LocalizedResource getLocalizedResource(string baseName, string extension) {
    LocalizedResource ret = new LocalizedResource(CSharpcommonPINVOKE.LocalizedResource_getLocalizedResource__SWIG_2(baseName, extension), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LocalizedResource getLocalizedResource(string baseName) {
    LocalizedResource ret = new LocalizedResource(CSharpcommonPINVOKE.LocalizedResource_getLocalizedResource__SWIG_3(baseName), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning lookup as getLocalizedResource, but it takes no extension argument, so the
  /// native side supplies the extension.
  /// </summary>
  public static LocalizedResource getP5IResource(string baseName, MELDANIXLocale locale, string path) {
    LocalizedResource ret = new LocalizedResource(CSharpcommonPINVOKE.LocalizedResource_getP5IResource__SWIG_0(baseName, MELDANIXLocale.getCPtr(locale), path), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LocalizedResource getP5IResource(string baseName, MELDANIXLocale locale) {
    LocalizedResource ret = new LocalizedResource(CSharpcommonPINVOKE.LocalizedResource_getP5IResource__SWIG_1(baseName, MELDANIXLocale.getCPtr(locale)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static LocalizedResource getP5IResource(string baseName) {
    LocalizedResource ret = new LocalizedResource(CSharpcommonPINVOKE.LocalizedResource_getP5IResource__SWIG_2(baseName), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is forwarded unchanged. The overload without it uses a separate native entry point,
  /// so its value for that case is set natively.
  /// </summary>
  public string getString(string szKey, bool prependBaseNameIntoKey) {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.LocalizedResource_getString__SWIG_0(swigCPtr, szKey, prependBaseNameIntoKey), true).ToString();
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getString(string szKey) {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.LocalizedResource_getString__SWIG_1(swigCPtr, szKey), true).ToString();
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Output form: the native call writes the looked-up text into szValueOutput through its native
  /// pointer, and the bool result is the native call's own result.
  /// </summary>
  public bool getString(string szKey, MeldanixStringReference szValueOutput, bool prependBaseNameIntoKey) {
    bool ret = CSharpcommonPINVOKE.LocalizedResource_getString__SWIG_2(swigCPtr, szKey, MeldanixStringReference.getNativePtr(szValueOutput), prependBaseNameIntoKey);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getString(string szKey, MeldanixStringReference szValueOutput) {
    bool ret = CSharpcommonPINVOKE.LocalizedResource_getString__SWIG_3(swigCPtr, szKey, MeldanixStringReference.getNativePtr(szValueOutput));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// szTokenValues is a native String-to-String hash table passed by pointer alongside the key.
  /// </summary>
  public string getString(string szKey, SWIGTYPE_p_HashTableTpcd__String_meldanix__String_t szTokenValues, bool prependBaseNameIntoKey) {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.LocalizedResource_getString__SWIG_4(swigCPtr, szKey, SWIGTYPE_p_HashTableTpcd__String_meldanix__String_t.getCPtr(szTokenValues), prependBaseNameIntoKey), true).ToString();
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getString(string szKey, SWIGTYPE_p_HashTableTpcd__String_meldanix__String_t szTokenValues) {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.LocalizedResource_getString__SWIG_5(swigCPtr, szKey, SWIGTYPE_p_HashTableTpcd__String_meldanix__String_t.getCPtr(szTokenValues)), true).ToString();
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combines the output reference, the token table and the prefix flag. The eight getString
  /// overloads each map to their own native entry point, numbered 0 to 7.
  /// </summary>
  public bool getString(string szKey, MeldanixStringReference szValueOutput, SWIGTYPE_p_HashTableTpcd__String_meldanix__String_t szTokenValues, bool prependBaseNameIntoKey) {
    bool ret = CSharpcommonPINVOKE.LocalizedResource_getString__SWIG_6(swigCPtr, szKey, MeldanixStringReference.getNativePtr(szValueOutput), SWIGTYPE_p_HashTableTpcd__String_meldanix__String_t.getCPtr(szTokenValues), prependBaseNameIntoKey);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getString(string szKey, MeldanixStringReference szValueOutput, SWIGTYPE_p_HashTableTpcd__String_meldanix__String_t szTokenValues) {
    bool ret = CSharpcommonPINVOKE.LocalizedResource_getString__SWIG_7(swigCPtr, szKey, MeldanixStringReference.getNativePtr(szValueOutput), SWIGTYPE_p_HashTableTpcd__String_meldanix__String_t.getCPtr(szTokenValues));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the same prependBaseNameIntoKey flag that getString takes, so a presence test can be
  /// matched to the lookup that follows it.
  /// </summary>
  public bool keyExists(string key, bool prependBaseNameIntoKey) {
    bool ret = CSharpcommonPINVOKE.LocalizedResource_keyExists__SWIG_0(swigCPtr, key, prependBaseNameIntoKey);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool keyExists(string key) {
    bool ret = CSharpcommonPINVOKE.LocalizedResource_keyExists__SWIG_1(swigCPtr, key);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the MELDANIXLocale wrapper with false as its second argument, the same flag this class
  /// uses for wrappers that do not delete their native object.
  /// </summary>
  public MELDANIXLocale getLocale() {
    MELDANIXLocale ret = new MELDANIXLocale(CSharpcommonPINVOKE.LocalizedResource_getLocale(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Fetched from native code on each call and converted to a managed string.
  /// </summary>
  public string getPath() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.LocalizedResource_getPath(swigCPtr), true).ToString();
    return ret;
  }

  public string getResourceFileSuffix() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.LocalizedResource_getResourceFileSuffix(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// The default locale and path are static native state shared by all resources. The setters
  /// rethrow pending native exceptions; the getters do no such check.
  /// </summary>
  public static MELDANIXLocale getDefaultLocale() {
    MELDANIXLocale ret = new MELDANIXLocale(CSharpcommonPINVOKE.LocalizedResource_getDefaultLocale(), false);
    return ret;
  }

  public static void setDefaultLocale(MELDANIXLocale locale) {
    CSharpcommonPINVOKE.LocalizedResource_setDefaultLocale(MELDANIXLocale.getCPtr(locale));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void setDefaultPath(string szPath) {
    CSharpcommonPINVOKE.LocalizedResource_setDefaultPath(szPath);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string getDefaultPath() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.LocalizedResource_getDefaultPath(), true).ToString();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call. Wrappers obtained earlier from the non-owning
  /// lookups are not tracked on the managed side, so nothing here clears their handles.
  /// </summary>
  public static void cleanResources() {
    CSharpcommonPINVOKE.LocalizedResource_cleanResources();
  }

}

}
