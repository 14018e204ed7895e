/*
 * Wraps a native language object behind a managed handle: each instance holds a pointer from
 * sisapicsharpPINVOKE and, when it owns that pointer, frees it once through Dispose or the
 * finalizer. Instances come from the constructors, from the static factories named after each
 * constant, or from lookup by index or string, and all of these take ownership of the new native
 * object. Queries such as enumValue, value, stringValue and the equality methods pass the stored
 * handle back to native code. Static members read and set the default language through the same
 * layer.
 */
namespace pelbetec {

using System;
using System.Runtime.InteropServices;

public class Language : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable while a native call
  /// is using it; a zero handle means the native object has been released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it so the delete happens
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal Language(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other code pass a Language to native calls; a null argument becomes a zero pointer
  /// instead of throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(Language obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose when the wrapper is collected without being disposed, so an owned native object
  /// is still freed.
  /// </summary>
  ~Language() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Clearing ownership before deleting, and zeroing the handle afterwards, makes a second
      // Dispose or the later finalizer do nothing; a wrapper that never owned its pointer only
      // drops it.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_Language(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The enum goes to the native constructor as its int, so en_VAL passes 0 and fi_VAL passes 25.
  /// </summary>
  public Language(Language.Language_ENUM enum_val) : this(sisapicsharpPINVOKE.new_Language__SWIG_0((int)enum_val), true) {
  }

  public Language_ENUM enumValue() {
    Language_ENUM ret = (Language_ENUM)sisapicsharpPINVOKE.Language_enumValue(swigCPtr);
    return ret;
  }

  public bool operatorEquals(Language rhs) {
    bool ret = sisapicsharpPINVOKE.Language_operatorEquals(swigCPtr, Language.getCPtr(rhs));
    // The native side records failures instead of throwing across the boundary, and this check
    // rethrows them here; members without the check do not surface such errors.
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorNotEquals(Language rhs) {
    bool ret = sisapicsharpPINVOKE.Language_operatorNotEquals(swigCPtr, Language.getCPtr(rhs));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint constantCount() {
    uint ret = sisapicsharpPINVOKE.Language_constantCount();
    return ret;
  }

  public static Language getConstantByIndex(uint index) {
    // The index is checked only on the native side; nothing here compares it against
    // constantCount.
    Language ret = new Language(sisapicsharpPINVOKE.Language_getConstantByIndex(index), true);
    return ret;
  }

  public string toString() {
    // Wraps the returned native string in meldanix.MeldanixStringHelper and converts it to a
    // managed string.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Language_toString(swigCPtr), true).ToString();
    return ret;
  }

  public static Language getConstantByString(string value) {
    Language ret = new Language(sisapicsharpPINVOKE.Language_getConstantByString(value), true);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string stringValue() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Language_stringValue(swigCPtr), true).ToString();
    return ret;
  }

  public uint value() {
    uint ret = sisapicsharpPINVOKE.Language_value(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each named factory returns a fresh owned wrapper, so two calls give distinct objects that ==
  /// treats as different; compare them with operatorEquals instead.
  /// </summary>
  public static Language en() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_en(), true);
    return ret;
  }

  public static Language ar() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_ar(), true);
    return ret;
  }

  public static Language cs() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_cs(), true);
    return ret;
  }

  public static Language da() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_da(), true);
    return ret;
  }

  public static Language de() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_de(), true);
    return ret;
  }

  public static Language el() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_el(), true);
    return ret;
  }

  public static Language es() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_es(), true);
    return ret;
  }

  public static Language fr() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_fr(), true);
    return ret;
  }

  public static Language he() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_he(), true);
    return ret;
  }

  public static Language hu() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_hu(), true);
    return ret;
  }

  public static Language it() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_it(), true);
    return ret;
  }

  public static Language ja() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_ja(), true);
    return ret;
  }

  public static Language ko() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_ko(), true);
    return ret;
  }

  public static Language nl() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_nl(), true);
    return ret;
  }

  public static Language pl() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_pl(), true);
    return ret;
  }

  public static Language pt() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_pt(), true);
    return ret;
  }

  public static Language ru() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_ru(), true);
    return ret;
  }

  public static Language sl() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_sl(), true);
    return ret;
  }

  public static Language sv() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_sv(), true);
    return ret;
  }

  public static Language tr() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_tr(), true);
    return ret;
  }

  public static Language zh_cn() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_zh_cn(), true);
    return ret;
  }

  public static Language zh_tw() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_zh_tw(), true);
    return ret;
  }

  public static Language nil() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_nil(), true);
    return ret;
  }

  public static Language zh() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_zh(), true);
    return ret;
  }

  public static Language nb() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_nb(), true);
    return ret;
  }

  public static Language fi() {
    Language ret = new Language(sisapicsharpPINVOKE.Language_fi(), true);
    return ret;
  }

  /// <summary>
  /// Creates the native default value and takes ownership of it.
  /// </summary>
  public Language() : this(sisapicsharpPINVOKE.new_Language__SWIG_1(), true) {
  }

  public Language(string value) : this(sisapicsharpPINVOKE.new_Language__SWIG_2(value), true) {
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DefaultType goes over as its int value; for example, UI_USER_DEFAULT sends 30.
  /// </summary>
  public static Language getDefaultLang(Language.DefaultType type) {
    Language ret = new Language(sisapicsharpPINVOKE.Language_getDefaultLang((int)type), true);
    return ret;
  }

  public static void setUserDefaultLang(Language lang) {
    // Only the pointer is passed, and the ownership flag of lang is left unchanged, so lang still
    // deletes its native object when it is disposed.
    sisapicsharpPINVOKE.Language_setUserDefaultLang(Language.getCPtr(lang));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool UILanguagesSupported() {
    bool ret = sisapicsharpPINVOKE.Language_UILanguagesSupported();
    return ret;
  }

  public enum DefaultType {
    USER_DEFAULT = 10, 
    SYSTEM_DEFAULT = 20,
    UI_USER_DEFAULT = 30,
    UI_SYSTEM_DEFAULT = 40,
    UI_USER_PREFERRED = 50
  }

  /// <summary>
  /// Values count up from 0 in declaration order, so Language_MAX is 26, the number of names before
  /// it, and Language_UNDEFINED is explicitly set to that same 26.
  /// </summary>
  public enum Language_ENUM {
    en_VAL,
    ar_VAL, cs_VAL, da_VAL, de_VAL, el_VAL, es_VAL, fr_VAL, he_VAL, hu_VAL, it_VAL, ja_VAL, ko_VAL, nl_VAL, pl_VAL, pt_VAL, ru_VAL, sl_VAL, sv_VAL, tr_VAL, zh_cn_VAL, zh_tw_VAL, nil_VAL,
    zh_VAL, nb_VAL, fi_VAL,
    Language_MAX,
    Language_UNDEFINED = 26
  }

}

}
