namespace meldanix {
using System;
using System.Runtime.InteropServices;
class CSharpcommonPINVOKE {

  public class SWIGPendingException {
    [ThreadStatic] private static Exception pending;
    public static bool Pending { get { return pending != null; } }
    public static void Set(Exception e) { if (pending == null) pending = e; }
    public static Exception Retrieve() { Exception e = pending; pending = null; return e; }
  }

  // Hands the native library the callbacks through which it leaves a pending exception; the
  // wrappers throw it after the call returns.
  protected class SWIGExceptionHelper {
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionDelegate applicationDelegate = m => Set(new ApplicationException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate arithmeticDelegate = m => Set(new ArithmeticException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate divideByZeroDelegate = m => Set(new DivideByZeroException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate indexOutOfRangeDelegate = m => Set(new IndexOutOfRangeException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate invalidCastDelegate = m => Set(new InvalidCastException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate invalidOperationDelegate = m => Set(new InvalidOperationException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate ioDelegate = m => Set(new System.IO.IOException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate nullReferenceDelegate = m => Set(new NullReferenceException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate outOfMemoryDelegate = m => Set(new OutOfMemoryException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate overflowDelegate = m => Set(new OverflowException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate systemDelegate = m => Set(new SystemException(m, SWIGPendingException.Retrieve()));
    static ExceptionArgumentDelegate argumentDelegate = (m, p) => Set(new ArgumentException(m, p, SWIGPendingException.Retrieve()));
    static ExceptionArgumentDelegate argumentNullDelegate = (m, p) => { Exception e = SWIGPendingException.Retrieve(); if (e != null) m = m + " Inner Exception: " + e.Message; Set(new ArgumentNullException(p, m)); };
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = (m, p) => { Exception e = SWIGPendingException.Retrieve(); if (e != null) m = m + " Inner Exception: " + e.Message; Set(new ArgumentOutOfRangeException(p, m)); };

    static void Set(Exception e) { SWIGPendingException.Set(e); }

    [DllImport("CSharpcommon", EntryPoint="SWIGRegisterExceptionCallbacks_CSharpcommon")]
    public static extern void SWIGRegisterExceptionCallbacks_CSharpcommon(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate arithmeticDelegate,
                                ExceptionDelegate divideByZeroDelegate,
                                ExceptionDelegate indexOutOfRangeDelegate,
                                ExceptionDelegate invalidCastDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate ioDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionDelegate outOfMemoryDelegate,
                                ExceptionDelegate overflowDelegate,
                                ExceptionDelegate systemDelegate);

    [DllImport("CSharpcommon", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_CSharpcommon")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_CSharpcommon(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_CSharpcommon(
                                applicationDelegate,
                                arithmeticDelegate,
                                divideByZeroDelegate,
                                indexOutOfRangeDelegate,
                                invalidCastDelegate,
                                invalidOperationDelegate,
                                ioDelegate,
                                nullReferenceDelegate,
                                outOfMemoryDelegate,
                                overflowDelegate,
                                systemDelegate);

      SWIGRegisterExceptionArgumentCallbacks_CSharpcommon(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  // An explicit static constructor: the helper above is made before the first native call.
  static CSharpcommonPINVOKE() {
  }

  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_clear")]
  public static extern void DateInterval_clear(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_equal")]
  public static extern IntPtr DateInterval_equal(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_getDay")]
  public static extern IntPtr DateInterval_getDay(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_getDifference")]
  public static extern IntPtr DateInterval_getDifference(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_getHour")]
  public static extern IntPtr DateInterval_getHour(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_getMicrosecond")]
  public static extern IntPtr DateInterval_getMicrosecond(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_getMinute")]
  public static extern IntPtr DateInterval_getMinute(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_getSecond")]
  public static extern IntPtr DateInterval_getSecond(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_set")]
  public static extern void DateInterval_set(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_setDay")]
  public static extern IntPtr DateInterval_setDay(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_setHour")]
  public static extern IntPtr DateInterval_setHour(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_setMicrosecond")]
  public static extern IntPtr DateInterval_setMicrosecond(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_setMinute")]
  public static extern IntPtr DateInterval_setMinute(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_setSecond")]
  public static extern IntPtr DateInterval_setSecond(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateInterval_toString")]
  public static extern IntPtr DateInterval_toString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_clear")]
  public static extern void DateTime_clear(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_dateStampString")]
  public static extern IntPtr DateTime_dateStampString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_dateTimeStampString")]
  public static extern IntPtr DateTime_dateTimeStampString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_daysInMonth")]
  public static extern int DateTime_daysInMonth(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_equal")]
  public static extern IntPtr DateTime_equal(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_fromDateString")]
  public static extern IntPtr DateTime_fromDateString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_fromUnixTimeStamp")]
  public static extern IntPtr DateTime_fromUnixTimeStamp(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getCurrentDateTime")]
  public static extern IntPtr DateTime_getCurrentDateTime();
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getDay")]
  public static extern IntPtr DateTime_getDay(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getDifference")]
  public static extern IntPtr DateTime_getDifference(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getHour")]
  public static extern IntPtr DateTime_getHour(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getLocaleDateString")]
  public static extern IntPtr DateTime_getLocaleDateString();
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getLocaleString")]
  public static extern IntPtr DateTime_getLocaleString();
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getLocaleTimeString")]
  public static extern IntPtr DateTime_getLocaleTimeString();
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getMicrosecond")]
  public static extern IntPtr DateTime_getMicrosecond(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getMinute")]
  public static extern IntPtr DateTime_getMinute(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getMonth")]
  public static extern IntPtr DateTime_getMonth(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getMonthStr")]
  public static extern IntPtr DateTime_getMonthStr(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getSecond")]
  public static extern IntPtr DateTime_getSecond(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getUtcOffset")]
  public static extern IntPtr DateTime_getUtcOffset(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getUtcSign")]
  public static extern char DateTime_getUtcSign(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_getYear")]
  public static extern IntPtr DateTime_getYear(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_isInitialized")]
  public static extern bool DateTime_isInitialized(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_isYearLeap")]
  public static extern IntPtr DateTime_isYearLeap(int a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_secondsInMonth")]
  public static extern int DateTime_secondsInMonth(int a0, int a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_secondsInYear")]
  public static extern int DateTime_secondsInYear(int a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_set")]
  public static extern void DateTime_set(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_setDay")]
  public static extern IntPtr DateTime_setDay(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_setHour")]
  public static extern IntPtr DateTime_setHour(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_setMicrosecond")]
  public static extern IntPtr DateTime_setMicrosecond(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_setMinute")]
  public static extern IntPtr DateTime_setMinute(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_setMonth")]
  public static extern IntPtr DateTime_setMonth(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_setSecond")]
  public static extern IntPtr DateTime_setSecond(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_setUtcOffset")]
  public static extern IntPtr DateTime_setUtcOffset(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_setUtcSign")]
  public static extern IntPtr DateTime_setUtcSign(HandleRef a0, char a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_setYear")]
  public static extern IntPtr DateTime_setYear(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_toLocalTime")]
  public static extern IntPtr DateTime_toLocalTime(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_toString")]
  public static extern IntPtr DateTime_toString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_DateTime_unixTimeStamp")]
  public static extern IntPtr DateTime_unixTimeStamp(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_UILanguagesSupported")]
  public static extern bool Language_UILanguagesSupported();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_ar")]
  public static extern IntPtr Language_ar();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_constantCount")]
  public static extern uint Language_constantCount();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_cs")]
  public static extern IntPtr Language_cs();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_da")]
  public static extern IntPtr Language_da();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_de")]
  public static extern IntPtr Language_de();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_el")]
  public static extern IntPtr Language_el();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_en")]
  public static extern IntPtr Language_en();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_enumValue")]
  public static extern int Language_enumValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_es")]
  public static extern IntPtr Language_es();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_fi")]
  public static extern IntPtr Language_fi();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_fr")]
  public static extern IntPtr Language_fr();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_getConstantByIndex")]
  public static extern IntPtr Language_getConstantByIndex(uint a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_getConstantByString")]
  public static extern IntPtr Language_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_getDefaultLang")]
  public static extern IntPtr Language_getDefaultLang(int a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_he")]
  public static extern IntPtr Language_he();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_hu")]
  public static extern IntPtr Language_hu();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_it")]
  public static extern IntPtr Language_it();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_ja")]
  public static extern IntPtr Language_ja();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_ko")]
  public static extern IntPtr Language_ko();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_nb")]
  public static extern IntPtr Language_nb();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_nil")]
  public static extern IntPtr Language_nil();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_nl")]
  public static extern IntPtr Language_nl();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_operatorEquals")]
  public static extern bool Language_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_operatorNotEquals")]
  public static extern bool Language_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_pl")]
  public static extern IntPtr Language_pl();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_pt")]
  public static extern IntPtr Language_pt();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_ru")]
  public static extern IntPtr Language_ru();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_setUserDefaultLang")]
  public static extern void Language_setUserDefaultLang(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_sl")]
  public static extern IntPtr Language_sl();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_stringValue")]
  public static extern IntPtr Language_stringValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_sv")]
  public static extern IntPtr Language_sv();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_toString")]
  public static extern IntPtr Language_toString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_tr")]
  public static extern IntPtr Language_tr();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_value")]
  public static extern uint Language_value(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_zh")]
  public static extern IntPtr Language_zh();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_zh_cn")]
  public static extern IntPtr Language_zh_cn();
  [DllImport("CSharpcommon", EntryPoint="CSharp_Language_zh_tw")]
  public static extern IntPtr Language_zh_tw();
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_P5I_EXTENSION")]
  public static extern IntPtr LocalizedResource_P5I_EXTENSION();
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_P5P_EXTENSION")]
  public static extern IntPtr LocalizedResource_P5P_EXTENSION();
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_cleanResources")]
  public static extern void LocalizedResource_cleanResources();
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getDefaultLocale")]
  public static extern IntPtr LocalizedResource_getDefaultLocale();
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getDefaultPath")]
  public static extern IntPtr LocalizedResource_getDefaultPath();
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getLocale")]
  public static extern IntPtr LocalizedResource_getLocale(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getLocalizedResource__SWIG_0")]
  public static extern IntPtr LocalizedResource_getLocalizedResource__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, HandleRef a2, [MarshalAs(UnmanagedType.LPWStr)] string a3);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getLocalizedResource__SWIG_1")]
  public static extern IntPtr LocalizedResource_getLocalizedResource__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, HandleRef a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getLocalizedResource__SWIG_2")]
  public static extern IntPtr LocalizedResource_getLocalizedResource__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getLocalizedResource__SWIG_3")]
  public static extern IntPtr LocalizedResource_getLocalizedResource__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getP5IResource__SWIG_0")]
  public static extern IntPtr LocalizedResource_getP5IResource__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, HandleRef a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getP5IResource__SWIG_1")]
  public static extern IntPtr LocalizedResource_getP5IResource__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getP5IResource__SWIG_2")]
  public static extern IntPtr LocalizedResource_getP5IResource__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getPath")]
  public static extern IntPtr LocalizedResource_getPath(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getResourceFileSuffix")]
  public static extern IntPtr LocalizedResource_getResourceFileSuffix(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getString__SWIG_0")]
  public static extern IntPtr LocalizedResource_getString__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, bool a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getString__SWIG_1")]
  public static extern IntPtr LocalizedResource_getString__SWIG_1(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getString__SWIG_2")]
  public static extern bool LocalizedResource_getString__SWIG_2(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, IntPtr a2, bool a3);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getString__SWIG_3")]
  public static extern bool LocalizedResource_getString__SWIG_3(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, IntPtr a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getString__SWIG_4")]
  public static extern IntPtr LocalizedResource_getString__SWIG_4(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, HandleRef a2, bool a3);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getString__SWIG_5")]
  public static extern IntPtr LocalizedResource_getString__SWIG_5(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, HandleRef a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getString__SWIG_6")]
  public static extern bool LocalizedResource_getString__SWIG_6(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, IntPtr a2, HandleRef a3, bool a4);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_getString__SWIG_7")]
  public static extern bool LocalizedResource_getString__SWIG_7(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, IntPtr a2, HandleRef a3);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_keyExists__SWIG_0")]
  public static extern bool LocalizedResource_keyExists__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, bool a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_keyExists__SWIG_1")]
  public static extern bool LocalizedResource_keyExists__SWIG_1(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_setDefaultLocale")]
  public static extern void LocalizedResource_setDefaultLocale(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_LocalizedResource_setDefaultPath")]
  public static extern void LocalizedResource_setDefaultPath([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_className")]
  public static extern IntPtr MELDANIXLocale_className();
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_compactStringWithoutLanguage__SWIG_0")]
  public static extern IntPtr MELDANIXLocale_compactStringWithoutLanguage__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_compactStringWithoutLanguage__SWIG_1")]
  public static extern IntPtr MELDANIXLocale_compactStringWithoutLanguage__SWIG_1(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_compactString__SWIG_0")]
  public static extern IntPtr MELDANIXLocale_compactString__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_compactString__SWIG_1")]
  public static extern IntPtr MELDANIXLocale_compactString__SWIG_1(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_createObject")]
  public static extern IntPtr MELDANIXLocale_createObject();
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_fromCompactString__SWIG_0")]
  public static extern void MELDANIXLocale_fromCompactString__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_fromCompactString__SWIG_1")]
  public static extern void MELDANIXLocale_fromCompactString__SWIG_1(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_getCustomer")]
  public static extern IntPtr MELDANIXLocale_getCustomer(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_getDefaultLocale")]
  public static extern IntPtr MELDANIXLocale_getDefaultLocale();
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_getGlobalLocale")]
  public static extern IntPtr MELDANIXLocale_getGlobalLocale();
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_getLanguage")]
  public static extern IntPtr MELDANIXLocale_getLanguage(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_getVariant")]
  public static extern IntPtr MELDANIXLocale_getVariant(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_isRTL")]
  public static extern bool MELDANIXLocale_isRTL(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_isRTLArabic")]
  public static extern bool MELDANIXLocale_isRTLArabic(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_operatorEquals")]
  public static extern bool MELDANIXLocale_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_operatorNotEquals")]
  public static extern bool MELDANIXLocale_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_setCustomer")]
  public static extern void MELDANIXLocale_setCustomer(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_setDefaultLocale")]
  public static extern void MELDANIXLocale_setDefaultLocale(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_setGlobalLocale")]
  public static extern void MELDANIXLocale_setGlobalLocale(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_setLanguage")]
  public static extern void MELDANIXLocale_setLanguage(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_setVariant")]
  public static extern void MELDANIXLocale_setVariant(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_toString")]
  public static extern IntPtr MELDANIXLocale_toString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MELDANIXLocale_vClassName")]
  public static extern IntPtr MELDANIXLocale_vClassName(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MeldanixStringHelper_charAt")]
  public static extern ushort MeldanixStringHelper_charAt(HandleRef a0, uint a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MeldanixStringHelper_size")]
  public static extern uint MeldanixStringHelper_size(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MeldanixStringReference_setString")]
  public static extern void MeldanixStringReference_setString(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_MeldanixStringReference_toString")]
  public static extern IntPtr MeldanixStringReference_toString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_ALL_ARCHITECTURES")]
  public static extern IntPtr OperatingSystemArchitecture_ALL_ARCHITECTURES();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_OTHER_ARCHITECTURE")]
  public static extern IntPtr OperatingSystemArchitecture_OTHER_ARCHITECTURE();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_X86_32")]
  public static extern IntPtr OperatingSystemArchitecture_X86_32();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_X86_64")]
  public static extern IntPtr OperatingSystemArchitecture_X86_64();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_bitFieldValue")]
  public static extern IntPtr OperatingSystemArchitecture_bitFieldValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_className")]
  public static extern IntPtr OperatingSystemArchitecture_className();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_constantCount")]
  public static extern uint OperatingSystemArchitecture_constantCount();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_createObject")]
  public static extern IntPtr OperatingSystemArchitecture_createObject();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_display")]
  public static extern IntPtr OperatingSystemArchitecture_display(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_enumValue")]
  public static extern int OperatingSystemArchitecture_enumValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_getConstantByIndex")]
  public static extern IntPtr OperatingSystemArchitecture_getConstantByIndex(uint a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_getConstantByString")]
  public static extern IntPtr OperatingSystemArchitecture_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_operatorEquals")]
  public static extern bool OperatingSystemArchitecture_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_operatorNotEquals")]
  public static extern bool OperatingSystemArchitecture_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_stringValue")]
  public static extern IntPtr OperatingSystemArchitecture_stringValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_toString")]
  public static extern IntPtr OperatingSystemArchitecture_toString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_vClassName")]
  public static extern IntPtr OperatingSystemArchitecture_vClassName(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemArchitecture_value")]
  public static extern IntPtr OperatingSystemArchitecture_value(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_ALL_DISTRIBUTIONS")]
  public static extern IntPtr OperatingSystemDistribution_ALL_DISTRIBUTIONS();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_LIN_OTHER_DIST")]
  public static extern IntPtr OperatingSystemDistribution_LIN_OTHER_DIST();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_LIN_REDHAT")]
  public static extern IntPtr OperatingSystemDistribution_LIN_REDHAT();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_LIN_SUSE")]
  public static extern IntPtr OperatingSystemDistribution_LIN_SUSE();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_ADVANCED_SERVER")]
  public static extern IntPtr OperatingSystemDistribution_WIN_ADVANCED_SERVER();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_BUSINESS")]
  public static extern IntPtr OperatingSystemDistribution_WIN_BUSINESS();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_BUSINESS_N")]
  public static extern IntPtr OperatingSystemDistribution_WIN_BUSINESS_N();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_DATACENTER")]
  public static extern IntPtr OperatingSystemDistribution_WIN_DATACENTER();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_DATACENTER_SERVER")]
  public static extern IntPtr OperatingSystemDistribution_WIN_DATACENTER_SERVER();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_ENTERPRISE")]
  public static extern IntPtr OperatingSystemDistribution_WIN_ENTERPRISE();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_HOME")]
  public static extern IntPtr OperatingSystemDistribution_WIN_HOME();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_HOME_BASIC")]
  public static extern IntPtr OperatingSystemDistribution_WIN_HOME_BASIC();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_HOME_BASIC_N")]
  public static extern IntPtr OperatingSystemDistribution_WIN_HOME_BASIC_N();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_HOME_PREMIUM")]
  public static extern IntPtr OperatingSystemDistribution_WIN_HOME_PREMIUM();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_MEDIACENTER")]
  public static extern IntPtr OperatingSystemDistribution_WIN_MEDIACENTER();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_OTHER_EDITION")]
  public static extern IntPtr OperatingSystemDistribution_WIN_OTHER_EDITION();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_PE")]
  public static extern IntPtr OperatingSystemDistribution_WIN_PE();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_PROFESSIONAL")]
  public static extern IntPtr OperatingSystemDistribution_WIN_PROFESSIONAL();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_PROFESSIONAL_64")]
  public static extern IntPtr OperatingSystemDistribution_WIN_PROFESSIONAL_64();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_SERVER")]
  public static extern IntPtr OperatingSystemDistribution_WIN_SERVER();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_SERVER_CLUSTER")]
  public static extern IntPtr OperatingSystemDistribution_WIN_SERVER_CLUSTER();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_SERVER_DATACENTER")]
  public static extern IntPtr OperatingSystemDistribution_WIN_SERVER_DATACENTER();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_SERVER_ENTERPRISE")]
  public static extern IntPtr OperatingSystemDistribution_WIN_SERVER_ENTERPRISE();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_SERVER_HOME")]
  public static extern IntPtr OperatingSystemDistribution_WIN_SERVER_HOME();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_SERVER_SMALL_BUSINESS")]
  public static extern IntPtr OperatingSystemDistribution_WIN_SERVER_SMALL_BUSINESS();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_SERVER_STANDARD")]
  public static extern IntPtr OperatingSystemDistribution_WIN_SERVER_STANDARD();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_SMALL_BUSINESS_SERVER")]
  public static extern IntPtr OperatingSystemDistribution_WIN_SMALL_BUSINESS_SERVER();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_SMALL_BUSINESS_SERVER_PREMIUM")]
  public static extern IntPtr OperatingSystemDistribution_WIN_SMALL_BUSINESS_SERVER_PREMIUM();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_STANDARD")]
  public static extern IntPtr OperatingSystemDistribution_WIN_STANDARD();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_STARTER")]
  public static extern IntPtr OperatingSystemDistribution_WIN_STARTER();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_STORAGE_SERVER_ENTERPRISE")]
  public static extern IntPtr OperatingSystemDistribution_WIN_STORAGE_SERVER_ENTERPRISE();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_STORAGE_SERVER_EXPRESS")]
  public static extern IntPtr OperatingSystemDistribution_WIN_STORAGE_SERVER_EXPRESS();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_STORAGE_SERVER_STANDARD")]
  public static extern IntPtr OperatingSystemDistribution_WIN_STORAGE_SERVER_STANDARD();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_STORAGE_SERVER_WORKGROUP")]
  public static extern IntPtr OperatingSystemDistribution_WIN_STORAGE_SERVER_WORKGROUP();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_TABLETPC")]
  public static extern IntPtr OperatingSystemDistribution_WIN_TABLETPC();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_ULTIMATE")]
  public static extern IntPtr OperatingSystemDistribution_WIN_ULTIMATE();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_WEB")]
  public static extern IntPtr OperatingSystemDistribution_WIN_WEB();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_WIN_WEB_SERVER")]
  public static extern IntPtr OperatingSystemDistribution_WIN_WEB_SERVER();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_bitFieldValue")]
  public static extern IntPtr OperatingSystemDistribution_bitFieldValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_className")]
  public static extern IntPtr OperatingSystemDistribution_className();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_constantCount")]
  public static extern uint OperatingSystemDistribution_constantCount();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_createObject")]
  public static extern IntPtr OperatingSystemDistribution_createObject();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_enumValue")]
  public static extern int OperatingSystemDistribution_enumValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_getConstantByIndex")]
  public static extern IntPtr OperatingSystemDistribution_getConstantByIndex(uint a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_getConstantByString")]
  public static extern IntPtr OperatingSystemDistribution_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_operatorEquals")]
  public static extern bool OperatingSystemDistribution_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_operatorNotEquals")]
  public static extern bool OperatingSystemDistribution_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_platform")]
  public static extern IntPtr OperatingSystemDistribution_platform(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_stringValue")]
  public static extern IntPtr OperatingSystemDistribution_stringValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_toString")]
  public static extern IntPtr OperatingSystemDistribution_toString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_vClassName")]
  public static extern IntPtr OperatingSystemDistribution_vClassName(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemDistribution_value")]
  public static extern IntPtr OperatingSystemDistribution_value(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_ALL_MAJORS")]
  public static extern IntPtr OperatingSystemMajorVersion_ALL_MAJORS();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_LIN_2_4")]
  public static extern IntPtr OperatingSystemMajorVersion_LIN_2_4();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_LIN_2_6")]
  public static extern IntPtr OperatingSystemMajorVersion_LIN_2_6();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_LIN_OTHER_KERNEL")]
  public static extern IntPtr OperatingSystemMajorVersion_LIN_OTHER_KERNEL();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_WIN_2000")]
  public static extern IntPtr OperatingSystemMajorVersion_WIN_2000();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_WIN_7")]
  public static extern IntPtr OperatingSystemMajorVersion_WIN_7();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_WIN_OTHER_MAJOR")]
  public static extern IntPtr OperatingSystemMajorVersion_WIN_OTHER_MAJOR();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_WIN_SERVER_2003")]
  public static extern IntPtr OperatingSystemMajorVersion_WIN_SERVER_2003();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_WIN_SERVER_2003_R2")]
  public static extern IntPtr OperatingSystemMajorVersion_WIN_SERVER_2003_R2();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_WIN_SERVER_2008")]
  public static extern IntPtr OperatingSystemMajorVersion_WIN_SERVER_2008();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_WIN_SERVER_2008_R2")]
  public static extern IntPtr OperatingSystemMajorVersion_WIN_SERVER_2008_R2();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_WIN_VISTA")]
  public static extern IntPtr OperatingSystemMajorVersion_WIN_VISTA();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_WIN_XP")]
  public static extern IntPtr OperatingSystemMajorVersion_WIN_XP();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_bitFieldValue")]
  public static extern IntPtr OperatingSystemMajorVersion_bitFieldValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_className")]
  public static extern IntPtr OperatingSystemMajorVersion_className();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_constantCount")]
  public static extern uint OperatingSystemMajorVersion_constantCount();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_createObject")]
  public static extern IntPtr OperatingSystemMajorVersion_createObject();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_enumValue")]
  public static extern int OperatingSystemMajorVersion_enumValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_getConstantByIndex")]
  public static extern IntPtr OperatingSystemMajorVersion_getConstantByIndex(uint a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_getConstantByString")]
  public static extern IntPtr OperatingSystemMajorVersion_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_operatorEquals")]
  public static extern bool OperatingSystemMajorVersion_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_operatorNotEquals")]
  public static extern bool OperatingSystemMajorVersion_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_platform")]
  public static extern IntPtr OperatingSystemMajorVersion_platform(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_stringValue")]
  public static extern IntPtr OperatingSystemMajorVersion_stringValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_toString")]
  public static extern IntPtr OperatingSystemMajorVersion_toString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_vClassName")]
  public static extern IntPtr OperatingSystemMajorVersion_vClassName(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMajorVersion_value")]
  public static extern IntPtr OperatingSystemMajorVersion_value(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMinorVersion_ALL_MINORS")]
  public static extern IntPtr OperatingSystemMinorVersion_ALL_MINORS();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMinorVersion_ALL_MINORS_VAL_get")]
  public static extern int OperatingSystemMinorVersion_ALL_MINORS_VAL_get();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMinorVersion_LINUX_MINOR_PREFIX")]
  public static extern IntPtr OperatingSystemMinorVersion_LINUX_MINOR_PREFIX();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMinorVersion_WINDOWS_MINOR_PREFIX")]
  public static extern IntPtr OperatingSystemMinorVersion_WINDOWS_MINOR_PREFIX();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMinorVersion_bitFieldValue")]
  public static extern IntPtr OperatingSystemMinorVersion_bitFieldValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMinorVersion_className")]
  public static extern IntPtr OperatingSystemMinorVersion_className();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMinorVersion_createObject")]
  public static extern IntPtr OperatingSystemMinorVersion_createObject();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMinorVersion_operatorEquals")]
  public static extern bool OperatingSystemMinorVersion_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMinorVersion_operatorNotEquals")]
  public static extern bool OperatingSystemMinorVersion_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMinorVersion_toString")]
  public static extern IntPtr OperatingSystemMinorVersion_toString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMinorVersion_vClassName")]
  public static extern IntPtr OperatingSystemMinorVersion_vClassName(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemMinorVersion_value")]
  public static extern IntPtr OperatingSystemMinorVersion_value(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_ALL_PLATFORMS")]
  public static extern IntPtr OperatingSystemPlatform_ALL_PLATFORMS();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_LINUX")]
  public static extern IntPtr OperatingSystemPlatform_LINUX();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_OTHER_PLATFORM")]
  public static extern IntPtr OperatingSystemPlatform_OTHER_PLATFORM();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_WINDOWS")]
  public static extern IntPtr OperatingSystemPlatform_WINDOWS();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_bitFieldValue")]
  public static extern IntPtr OperatingSystemPlatform_bitFieldValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_className")]
  public static extern IntPtr OperatingSystemPlatform_className();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_constantCount")]
  public static extern uint OperatingSystemPlatform_constantCount();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_createObject")]
  public static extern IntPtr OperatingSystemPlatform_createObject();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_enumValue")]
  public static extern int OperatingSystemPlatform_enumValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_getConstantByIndex")]
  public static extern IntPtr OperatingSystemPlatform_getConstantByIndex(uint a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_getConstantByString")]
  public static extern IntPtr OperatingSystemPlatform_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_operatorEquals")]
  public static extern bool OperatingSystemPlatform_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_operatorNotEquals")]
  public static extern bool OperatingSystemPlatform_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_stringValue")]
  public static extern IntPtr OperatingSystemPlatform_stringValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_toString")]
  public static extern IntPtr OperatingSystemPlatform_toString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_vClassName")]
  public static extern IntPtr OperatingSystemPlatform_vClassName(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemPlatform_value")]
  public static extern IntPtr OperatingSystemPlatform_value(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemRevision_ALL_REVISIONS")]
  public static extern IntPtr OperatingSystemRevision_ALL_REVISIONS();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemRevision_ALL_REVISIONS_VAL_get")]
  public static extern int OperatingSystemRevision_ALL_REVISIONS_VAL_get();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemRevision_bitFieldValue")]
  public static extern IntPtr OperatingSystemRevision_bitFieldValue(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemRevision_className")]
  public static extern IntPtr OperatingSystemRevision_className();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemRevision_createObject")]
  public static extern IntPtr OperatingSystemRevision_createObject();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemRevision_operatorEquals")]
  public static extern bool OperatingSystemRevision_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemRevision_operatorNotEquals")]
  public static extern bool OperatingSystemRevision_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemRevision_toString")]
  public static extern IntPtr OperatingSystemRevision_toString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemRevision_vClassName")]
  public static extern IntPtr OperatingSystemRevision_vClassName(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystemRevision_value")]
  public static extern IntPtr OperatingSystemRevision_value(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_className")]
  public static extern IntPtr OperatingSystem_className();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_createObject")]
  public static extern IntPtr OperatingSystem_createObject();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_getArchitecture")]
  public static extern IntPtr OperatingSystem_getArchitecture(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_getCurrentOperatingSystem")]
  public static extern IntPtr OperatingSystem_getCurrentOperatingSystem();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_getCurrentOperatingSystemArchitecture")]
  public static extern IntPtr OperatingSystem_getCurrentOperatingSystemArchitecture();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_getCurrentOperatingSystemDistribution")]
  public static extern IntPtr OperatingSystem_getCurrentOperatingSystemDistribution();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_getCurrentOperatingSystemMajor")]
  public static extern IntPtr OperatingSystem_getCurrentOperatingSystemMajor();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_getCurrentOperatingSystemMinor")]
  public static extern IntPtr OperatingSystem_getCurrentOperatingSystemMinor();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_getCurrentOperatingSystemPlatform")]
  public static extern IntPtr OperatingSystem_getCurrentOperatingSystemPlatform();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_getCurrentOperatingSystemRevision")]
  public static extern IntPtr OperatingSystem_getCurrentOperatingSystemRevision();
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_getDistribution")]
  public static extern IntPtr OperatingSystem_getDistribution(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_getMajor")]
  public static extern IntPtr OperatingSystem_getMajor(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_getMinor")]
  public static extern IntPtr OperatingSystem_getMinor(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_getPlatform")]
  public static extern IntPtr OperatingSystem_getPlatform(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_getRevision")]
  public static extern IntPtr OperatingSystem_getRevision(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_operatorEquals")]
  public static extern bool OperatingSystem_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_operatorNotEquals")]
  public static extern bool OperatingSystem_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_toString")]
  public static extern IntPtr OperatingSystem_toString(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_OperatingSystem_vClassName")]
  public static extern IntPtr OperatingSystem_vClassName(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_cleanCache")]
  public static extern void ResourceBundle_cleanCache();
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_getBaseName")]
  public static extern IntPtr ResourceBundle_getBaseName(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_getDefaultExistingSearchPath")]
  public static extern IntPtr ResourceBundle_getDefaultExistingSearchPath(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_getDefaultPath")]
  public static extern IntPtr ResourceBundle_getDefaultPath();
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_getLocale")]
  public static extern IntPtr ResourceBundle_getLocale(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_getPath")]
  public static extern IntPtr ResourceBundle_getPath(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_getResourceFileSuffix")]
  public static extern IntPtr ResourceBundle_getResourceFileSuffix(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_getSearchPaths")]
  public static extern IntPtr ResourceBundle_getSearchPaths(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_getString__SWIG_0")]
  public static extern IntPtr ResourceBundle_getString__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_getString__SWIG_1")]
  public static extern IntPtr ResourceBundle_getString__SWIG_1(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, IntPtr a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_getString__SWIG_2")]
  public static extern IntPtr ResourceBundle_getString__SWIG_2(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, HandleRef a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_getString__SWIG_3")]
  public static extern IntPtr ResourceBundle_getString__SWIG_3(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, IntPtr a2, HandleRef a3);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_keyExists")]
  public static extern bool ResourceBundle_keyExists(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_setBaseName")]
  public static extern void ResourceBundle_setBaseName(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_setDefaultPath")]
  public static extern void ResourceBundle_setDefaultPath([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_setIgnoreDefaultLocale")]
  public static extern void ResourceBundle_setIgnoreDefaultLocale(HandleRef a0, bool a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_setLocale")]
  public static extern void ResourceBundle_setLocale(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_setPath")]
  public static extern bool ResourceBundle_setPath(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_ResourceBundle_setResourceFileSuffix")]
  public static extern void ResourceBundle_setResourceFileSuffix(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_WindowsSystem_getProgramFilesDirectory")]
  public static extern IntPtr WindowsSystem_getProgramFilesDirectory();
  [DllImport("CSharpcommon", EntryPoint="CSharp_WindowsSystem_getRegistryStringValue")]
  public static extern bool WindowsSystem_getRegistryStringValue([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, IntPtr a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_WindowsSystem_getSystemLanguage")]
  public static extern bool WindowsSystem_getSystemLanguage(IntPtr a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_WindowsSystem_getUserDesktopDirectory")]
  public static extern IntPtr WindowsSystem_getUserDesktopDirectory();
  [DllImport("CSharpcommon", EntryPoint="CSharp_WindowsSystem_getUserPreferredLanguage")]
  public static extern bool WindowsSystem_getUserPreferredLanguage(IntPtr a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_WindowsSystem_getWindowsDirectory")]
  public static extern IntPtr WindowsSystem_getWindowsDirectory();
  [DllImport("CSharpcommon", EntryPoint="CSharp_WindowsSystem_getWindowsSystemDirectory")]
  public static extern IntPtr WindowsSystem_getWindowsSystemDirectory();
  [DllImport("CSharpcommon", EntryPoint="CSharp_WindowsSystem_isMUISupported")]
  public static extern bool WindowsSystem_isMUISupported();
  [DllImport("CSharpcommon", EntryPoint="CSharp_WindowsSystem_isOsInSafeMode")]
  public static extern bool WindowsSystem_isOsInSafeMode();
  [DllImport("CSharpcommon", EntryPoint="CSharp_WindowsSystem_isThisWow64Process")]
  public static extern bool WindowsSystem_isThisWow64Process();
  [DllImport("CSharpcommon", EntryPoint="CSharp_WindowsSystem_launchVistaHelpPane")]
  public static extern bool WindowsSystem_launchVistaHelpPane([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_DateInterval")]
  public static extern void delete_DateInterval(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_DateTime")]
  public static extern void delete_DateTime(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_Language")]
  public static extern void delete_Language(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_LocalizedResource")]
  public static extern void delete_LocalizedResource(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_MELDANIXLocale")]
  public static extern void delete_MELDANIXLocale(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_MeldanixStringHelper")]
  public static extern void delete_MeldanixStringHelper(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_MeldanixStringReference")]
  public static extern void delete_MeldanixStringReference(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_OperatingSystem")]
  public static extern void delete_OperatingSystem(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_OperatingSystemArchitecture")]
  public static extern void delete_OperatingSystemArchitecture(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_OperatingSystemDistribution")]
  public static extern void delete_OperatingSystemDistribution(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_OperatingSystemMajorVersion")]
  public static extern void delete_OperatingSystemMajorVersion(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_OperatingSystemMinorVersion")]
  public static extern void delete_OperatingSystemMinorVersion(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_OperatingSystemPlatform")]
  public static extern void delete_OperatingSystemPlatform(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_OperatingSystemRevision")]
  public static extern void delete_OperatingSystemRevision(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_ResourceBundle")]
  public static extern void delete_ResourceBundle(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_delete_WindowsSystem")]
  public static extern void delete_WindowsSystem(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateInterval__SWIG_0")]
  public static extern IntPtr new_DateInterval__SWIG_0();
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateInterval__SWIG_1")]
  public static extern IntPtr new_DateInterval__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateInterval__SWIG_2")]
  public static extern IntPtr new_DateInterval__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateInterval__SWIG_3")]
  public static extern IntPtr new_DateInterval__SWIG_3(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateInterval__SWIG_4")]
  public static extern IntPtr new_DateInterval__SWIG_4(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateInterval__SWIG_5")]
  public static extern IntPtr new_DateInterval__SWIG_5(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateInterval__SWIG_6")]
  public static extern IntPtr new_DateInterval__SWIG_6([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateTime__SWIG_0")]
  public static extern IntPtr new_DateTime__SWIG_0();
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateTime__SWIG_1")]
  public static extern IntPtr new_DateTime__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6, char a7, HandleRef a8);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateTime__SWIG_10")]
  public static extern IntPtr new_DateTime__SWIG_10([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateTime__SWIG_2")]
  public static extern IntPtr new_DateTime__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6, char a7);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateTime__SWIG_3")]
  public static extern IntPtr new_DateTime__SWIG_3(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5, HandleRef a6);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateTime__SWIG_4")]
  public static extern IntPtr new_DateTime__SWIG_4(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateTime__SWIG_5")]
  public static extern IntPtr new_DateTime__SWIG_5(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateTime__SWIG_6")]
  public static extern IntPtr new_DateTime__SWIG_6(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateTime__SWIG_7")]
  public static extern IntPtr new_DateTime__SWIG_7(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateTime__SWIG_8")]
  public static extern IntPtr new_DateTime__SWIG_8(HandleRef a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_DateTime__SWIG_9")]
  public static extern IntPtr new_DateTime__SWIG_9(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_Language__SWIG_0")]
  public static extern IntPtr new_Language__SWIG_0(int a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_Language__SWIG_1")]
  public static extern IntPtr new_Language__SWIG_1();
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_Language__SWIG_2")]
  public static extern IntPtr new_Language__SWIG_2(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_LocalizedResource__SWIG_0")]
  public static extern IntPtr new_LocalizedResource__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, HandleRef a2, [MarshalAs(UnmanagedType.LPWStr)] string a3);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_LocalizedResource__SWIG_1")]
  public static extern IntPtr new_LocalizedResource__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, HandleRef a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_LocalizedResource__SWIG_2")]
  public static extern IntPtr new_LocalizedResource__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_LocalizedResource__SWIG_3")]
  public static extern IntPtr new_LocalizedResource__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_MELDANIXLocale__SWIG_0")]
  public static extern IntPtr new_MELDANIXLocale__SWIG_0();
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_MELDANIXLocale__SWIG_1")]
  public static extern IntPtr new_MELDANIXLocale__SWIG_1(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_MELDANIXLocale__SWIG_2")]
  public static extern IntPtr new_MELDANIXLocale__SWIG_2(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_MELDANIXLocale__SWIG_3")]
  public static extern IntPtr new_MELDANIXLocale__SWIG_3(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_MELDANIXLocale__SWIG_4")]
  public static extern IntPtr new_MELDANIXLocale__SWIG_4(HandleRef a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_MeldanixStringHelper")]
  public static extern IntPtr new_MeldanixStringHelper();
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_MeldanixStringReference__SWIG_0")]
  public static extern IntPtr new_MeldanixStringReference__SWIG_0();
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_MeldanixStringReference__SWIG_1")]
  public static extern IntPtr new_MeldanixStringReference__SWIG_1(IntPtr a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystemArchitecture__SWIG_0")]
  public static extern IntPtr new_OperatingSystemArchitecture__SWIG_0(int a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystemArchitecture__SWIG_1")]
  public static extern IntPtr new_OperatingSystemArchitecture__SWIG_1();
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystemDistribution__SWIG_0")]
  public static extern IntPtr new_OperatingSystemDistribution__SWIG_0(int a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystemDistribution__SWIG_1")]
  public static extern IntPtr new_OperatingSystemDistribution__SWIG_1();
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystemMajorVersion__SWIG_0")]
  public static extern IntPtr new_OperatingSystemMajorVersion__SWIG_0(int a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystemMajorVersion__SWIG_1")]
  public static extern IntPtr new_OperatingSystemMajorVersion__SWIG_1();
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystemMinorVersion__SWIG_0")]
  public static extern IntPtr new_OperatingSystemMinorVersion__SWIG_0();
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystemMinorVersion__SWIG_1")]
  public static extern IntPtr new_OperatingSystemMinorVersion__SWIG_1(HandleRef a0, int a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystemPlatform__SWIG_0")]
  public static extern IntPtr new_OperatingSystemPlatform__SWIG_0(int a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystemPlatform__SWIG_1")]
  public static extern IntPtr new_OperatingSystemPlatform__SWIG_1();
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystemRevision__SWIG_0")]
  public static extern IntPtr new_OperatingSystemRevision__SWIG_0();
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystemRevision__SWIG_1")]
  public static extern IntPtr new_OperatingSystemRevision__SWIG_1(int a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystem__SWIG_0")]
  public static extern IntPtr new_OperatingSystem__SWIG_0();
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystem__SWIG_1")]
  public static extern IntPtr new_OperatingSystem__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystem__SWIG_2")]
  public static extern IntPtr new_OperatingSystem__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystem__SWIG_3")]
  public static extern IntPtr new_OperatingSystem__SWIG_3(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystem__SWIG_4")]
  public static extern IntPtr new_OperatingSystem__SWIG_4(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_OperatingSystem__SWIG_5")]
  public static extern IntPtr new_OperatingSystem__SWIG_5(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_ResourceBundle__SWIG_0")]
  public static extern IntPtr new_ResourceBundle__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, HandleRef a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, [MarshalAs(UnmanagedType.LPWStr)] string a3, bool a4);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_ResourceBundle__SWIG_1")]
  public static extern IntPtr new_ResourceBundle__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0, HandleRef a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, [MarshalAs(UnmanagedType.LPWStr)] string a3);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_ResourceBundle__SWIG_2")]
  public static extern IntPtr new_ResourceBundle__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string a0, HandleRef a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_ResourceBundle__SWIG_3")]
  public static extern IntPtr new_ResourceBundle__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string a0, HandleRef a1);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_ResourceBundle__SWIG_4")]
  public static extern IntPtr new_ResourceBundle__SWIG_4([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("CSharpcommon", EntryPoint="CSharp_new_ResourceBundle__SWIG_5")]
  public static extern IntPtr new_ResourceBundle__SWIG_5();
  [DllImport("CSharpcommon", EntryPoint="CSharp_operatorEquals")]
  public static extern IntPtr operatorEquals(HandleRef a0, HandleRef a1);
}
}
