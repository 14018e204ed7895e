/*
 * Wraps a native language value in a managed class that holds a pointer to it and a flag saying
 * whether the wrapper owns it. Every public way of getting one allocates a new native object that
 * the wrapper owns, and Dispose or the finalizer then deletes it. This covers the constructors,
 * getConstantByIndex, getConstantByString, getDefaultLang and the per-language static factories.
 * Comparisons, string forms and numeric values are all answered by native calls through
 * CSharpcommonPINVOKE. Calls that can fail natively are followed by a check that rethrows any
 * pending native exception in managed code.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class Language : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the garbage collector cannot finalize the
  /// wrapper while a native call that received the HandleRef is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so a
  /// second Dispose or the finalizer cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal Language(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing, so operatorEquals(null) or
  /// setUserDefaultLang(null) hands a null pointer to the native side.
  /// </summary>
  internal static HandleRef getCPtr(Language obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same Dispose, so an undisposed owned wrapper still releases its native object, though
  /// at a time set by the garbage collector.
  /// </summary>
  ~Language() {
    Dispose();
  }

  /// <summary>
  /// The lock stops concurrent Dispose calls from both reaching delete_Language. The handle is
  /// zeroed in every case, so later instance calls pass a null pointer. A non-owning wrapper only
  /// drops its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_Language(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Casts the enum to int for the native constructor; for example Language_ENUM.de_VAL passes 4.
  /// </summary>
  public Language(Language.Language_ENUM enum_val) : this(CSharpcommonPINVOKE.new_Language__SWIG_0((int)enum_val), true) {
  }

  public Language.Language_ENUM enumValue() {
    // The native int is cast straight to the enum with no range check, so a number outside the
    // list yields an unnamed enum value rather than an exception.
    Language.Language_ENUM ret = (Language.Language_ENUM)CSharpcommonPINVOKE.Language_enumValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Equality is decided natively. This class does not overload ==, so en() == en() compares two
  /// distinct wrapper references and is false, while en().operatorEquals(en()) asks the native
  /// comparison.
  /// </summary>
  public bool operatorEquals(Language rhs) {
    bool ret = CSharpcommonPINVOKE.Language_operatorEquals(swigCPtr, Language.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(Language rhs) {
    bool ret = CSharpcommonPINVOKE.Language_operatorNotEquals(swigCPtr, Language.getCPtr(rhs));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    uint ret = CSharpcommonPINVOKE.Language_constantCount();
    return ret;
  }

  /// <summary>
  /// Each call returns a new owned wrapper that the caller should dispose. The index, even one at
  /// or above constantCount(), goes to native code unchecked and no pending-exception check
  /// follows.
  /// </summary>
  public static Language getConstantByIndex(uint index) {
    Language ret = new Language(CSharpcommonPINVOKE.Language_getConstantByIndex(index), true);
    return ret;
  }

  public string toString() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.Language_toString(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Unlike getConstantByIndex, this checks for a pending native exception after the call, so a
  /// failed lookup by string can throw here.
  /// </summary>
  public static Language getConstantByString(string value) {
    Language ret = new Language(CSharpcommonPINVOKE.Language_getConstantByString(value), true);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.Language_stringValue(swigCPtr), true).ToString();
    return ret;
  }

  public uint value() {
    uint ret = CSharpcommonPINVOKE.Language_value(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each language factory from here on allocates a fresh owned native object per call, so repeated
  /// calls return distinct wrappers that each need disposing.
  /// </summary>
  public static Language en() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_en(), true);
    return ret;
  }

  public static Language ar() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_ar(), true);
    return ret;
  }

  public static Language cs() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_cs(), true);
    return ret;
  }

  public static Language da() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_da(), true);
    return ret;
  }

  public static Language de() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_de(), true);
    return ret;
  }

  public static Language el() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_el(), true);
    return ret;
  }

  public static Language es() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_es(), true);
    return ret;
  }

  public static Language fr() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_fr(), true);
    return ret;
  }

  public static Language he() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_he(), true);
    return ret;
  }

  public static Language hu() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_hu(), true);
    return ret;
  }

  public static Language it() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_it(), true);
    return ret;
  }

  public static Language ja() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_ja(), true);
    return ret;
  }

  public static Language ko() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_ko(), true);
    return ret;
  }

  public static Language nl() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_nl(), true);
    return ret;
  }

  public static Language pl() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_pl(), true);
    return ret;
  }

  public static Language pt() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_pt(), true);
    return ret;
  }

  public static Language ru() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_ru(), true);
    return ret;
  }

  public static Language sl() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_sl(), true);
    return ret;
  }

  public static Language sv() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_sv(), true);
    return ret;
  }

  public static Language tr() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_tr(), true);
    return ret;
  }

  public static Language zh_cn() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_zh_cn(), true);
    return ret;
  }

  public static Language zh_tw() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_zh_tw(), true);
    return ret;
  }

  public static Language nil() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_nil(), true);
    return ret;
  }

  public static Language zh() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_zh(), true);
    return ret;
  }

  public static Language nb() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_nb(), true);
    return ret;
  }

  public static Language fi() {
    Language ret = new Language(CSharpcommonPINVOKE.Language_fi(), true);
    return ret;
  }

  /// <summary>
  /// The language this parameterless form produces is chosen by the native constructor.
  /// </summary>
  public Language() : this(CSharpcommonPINVOKE.new_Language__SWIG_1(), true) {
  }

  /// <summary>
  /// The pending-exception check lets a native failure on the given string surface as a managed
  /// exception.
  /// </summary>
  public Language(SWIGTYPE_p_String value) : this(CSharpcommonPINVOKE.new_Language__SWIG_2(SWIGTYPE_p_String.getCPtr(value)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Selector for getDefaultLang. Members step by 10 from 10 to 50 and are passed as their int
  /// value.
  /// </summary>
  public enum DefaultType {
    USER_DEFAULT = 10,
    SYSTEM_DEFAULT = 20,
    UI_USER_DEFAULT = 30,
    UI_SYSTEM_DEFAULT = 40,
    UI_USER_PREFERRED = 50
  } 

  public static Language getDefaultLang(Language.DefaultType type) {
    Language ret = new Language(CSharpcommonPINVOKE.Language_getDefaultLang((int)type), true);
    return ret;
  }

  /// <summary>
  /// Changes native default state shared by every caller rather than any one wrapper. A pending
  /// native exception is rethrown after the call.
  /// </summary>
  public static void setUserDefaultLang(Language lang) {
    CSharpcommonPINVOKE.Language_setUserDefaultLang(Language.getCPtr(lang));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool UILanguagesSupported() {
    bool ret = CSharpcommonPINVOKE.Language_UILanguagesSupported();
    return ret;
  }

  /// <summary>
  /// Values run from en_VAL = 0 upward by one, so fi_VAL is 25 and Language_MAX is 26.
  /// Language_UNDEFINED is also 26, so a switch cannot list both as separate case labels.
  /// </summary>
  public enum Language_ENUM {
    en_VAL = 0,
    ar_VAL,
    cs_VAL,
    da_VAL,
    de_VAL,
    el_VAL,
    es_VAL,
    fr_VAL,
    he_VAL,
    hu_VAL,
    it_VAL,
    ja_VAL,
    ko_VAL,
    nl_VAL,
    pl_VAL,
    pt_VAL,
    ru_VAL,
    sl_VAL,
    sv_VAL,
    tr_VAL,
    zh_cn_VAL,
    zh_tw_VAL,
    nil_VAL,
    zh_VAL,
    nb_VAL,
    fi_VAL,
    Language_MAX,
    Language_UNDEFINED = Language_MAX
  }

}

}
