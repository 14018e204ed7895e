/*
 * Exposes a native object made of year, month, day, hour, minute, second, microsecond, a sign
 * character and an offset, through a managed handle. It uses the same ownership scheme as
 * DateInterval. Public constructors and the static factories fromDateString, fromUnixTimeStamp and
 * getCurrentDateTime own what they create, and toLocalTime also returns a new owning wrapper. The
 * setters return non-owning wrappers around the native result. Static helpers for locale strings,
 * leap years, and day and second counts need no instance. Most native errors are rethrown through
 * SWIGPendingException, but the getters, setUtcSign, clear and several static helpers skip that
 * check.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class DateTime : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable for the duration of
  /// each P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object; it is true for constructors, factories and
  /// toLocalTime and false for setter results.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer without any native call; callers choose ownership, for example true
  /// for fromUnixTimeStamp and false for setYear.
  /// </summary>
  internal DateTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null DateTime becomes a zero handle, which is how getDifference and equal accept null
  /// arguments.
  /// </summary>
  internal static HandleRef getCPtr(DateTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~DateTime() {
    Dispose();
  }

  /// <summary>
  /// Inside the lock, the ownership flag is cleared before delete_DateTime, so a concurrent or
  /// repeated Dispose cannot delete twice. The handle is zeroed in every case, so later instance
  /// calls pass IntPtr.Zero to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_DateTime(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The default constructor owns its native object and, unlike the overloads below, has no
  /// pending-exception check.
  /// </summary>
  public DateTime() : this(CSharpcommonPINVOKE.new_DateTime__SWIG_0(), true) {
  }

  /// <summary>
  /// The exception check follows the chained constructor, so if it throws, this wrapper already
  /// holds an owned handle. utcSign is passed as a plain char, while every numeric part goes
  /// through its wrapper's getCPtr.
  /// </summary>
  public DateTime(SWIGTYPE_p_Uint16 year, SWIGTYPE_p_Uint8 month, SWIGTYPE_p_Uint8 day, SWIGTYPE_p_Uint8 hour, SWIGTYPE_p_Uint8 min, SWIGTYPE_p_Uint8 sec, SWIGTYPE_p_Uint32 microsecond, char utcSign, SWIGTYPE_p_Uint16 utcOffset) : this(CSharpcommonPINVOKE.new_DateTime__SWIG_1(SWIGTYPE_p_Uint16.getCPtr(year), SWIGTYPE_p_Uint8.getCPtr(month), SWIGTYPE_p_Uint8.getCPtr(day), SWIGTYPE_p_Uint8.getCPtr(hour), SWIGTYPE_p_Uint8.getCPtr(min), SWIGTYPE_p_Uint8.getCPtr(sec), SWIGTYPE_p_Uint32.getCPtr(microsecond), utcSign, SWIGTYPE_p_Uint16.getCPtr(utcOffset)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// From here down, each overload drops the last parameter of the previous one and calls its own
  /// numbered native creator, ending with year alone.
  /// </summary>
  public DateTime(SWIGTYPE_p_Uint16 year, SWIGTYPE_p_Uint8 month, SWIGTYPE_p_Uint8 day, SWIGTYPE_p_Uint8 hour, SWIGTYPE_p_Uint8 min, SWIGTYPE_p_Uint8 sec, SWIGTYPE_p_Uint32 microsecond, char utcSign) : this(CSharpcommonPINVOKE.new_DateTime__SWIG_2(SWIGTYPE_p_Uint16.getCPtr(year), SWIGTYPE_p_Uint8.getCPtr(month), SWIGTYPE_p_Uint8.getCPtr(day), SWIGTYPE_p_Uint8.getCPtr(hour), SWIGTYPE_p_Uint8.getCPtr(min), SWIGTYPE_p_Uint8.getCPtr(sec), SWIGTYPE_p_Uint32.getCPtr(microsecond), utcSign), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime(SWIGTYPE_p_Uint16 year, SWIGTYPE_p_Uint8 month, SWIGTYPE_p_Uint8 day, SWIGTYPE_p_Uint8 hour, SWIGTYPE_p_Uint8 min, SWIGTYPE_p_Uint8 sec, SWIGTYPE_p_Uint32 microsecond) : this(CSharpcommonPINVOKE.new_DateTime__SWIG_3(SWIGTYPE_p_Uint16.getCPtr(year), SWIGTYPE_p_Uint8.getCPtr(month), SWIGTYPE_p_Uint8.getCPtr(day), SWIGTYPE_p_Uint8.getCPtr(hour), SWIGTYPE_p_Uint8.getCPtr(min), SWIGTYPE_p_Uint8.getCPtr(sec), SWIGTYPE_p_Uint32.getCPtr(microsecond)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime(SWIGTYPE_p_Uint16 year, SWIGTYPE_p_Uint8 month, SWIGTYPE_p_Uint8 day, SWIGTYPE_p_Uint8 hour, SWIGTYPE_p_Uint8 min, SWIGTYPE_p_Uint8 sec) : this(CSharpcommonPINVOKE.new_DateTime__SWIG_4(SWIGTYPE_p_Uint16.getCPtr(year), SWIGTYPE_p_Uint8.getCPtr(month), SWIGTYPE_p_Uint8.getCPtr(day), SWIGTYPE_p_Uint8.getCPtr(hour), SWIGTYPE_p_Uint8.getCPtr(min), SWIGTYPE_p_Uint8.getCPtr(sec)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime(SWIGTYPE_p_Uint16 year, SWIGTYPE_p_Uint8 month, SWIGTYPE_p_Uint8 day, SWIGTYPE_p_Uint8 hour, SWIGTYPE_p_Uint8 min) : this(CSharpcommonPINVOKE.new_DateTime__SWIG_5(SWIGTYPE_p_Uint16.getCPtr(year), SWIGTYPE_p_Uint8.getCPtr(month), SWIGTYPE_p_Uint8.getCPtr(day), SWIGTYPE_p_Uint8.getCPtr(hour), SWIGTYPE_p_Uint8.getCPtr(min)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime(SWIGTYPE_p_Uint16 year, SWIGTYPE_p_Uint8 month, SWIGTYPE_p_Uint8 day, SWIGTYPE_p_Uint8 hour) : this(CSharpcommonPINVOKE.new_DateTime__SWIG_6(SWIGTYPE_p_Uint16.getCPtr(year), SWIGTYPE_p_Uint8.getCPtr(month), SWIGTYPE_p_Uint8.getCPtr(day), SWIGTYPE_p_Uint8.getCPtr(hour)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime(SWIGTYPE_p_Uint16 year, SWIGTYPE_p_Uint8 month, SWIGTYPE_p_Uint8 day) : this(CSharpcommonPINVOKE.new_DateTime__SWIG_7(SWIGTYPE_p_Uint16.getCPtr(year), SWIGTYPE_p_Uint8.getCPtr(month), SWIGTYPE_p_Uint8.getCPtr(day)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime(SWIGTYPE_p_Uint16 year, SWIGTYPE_p_Uint8 month) : this(CSharpcommonPINVOKE.new_DateTime__SWIG_8(SWIGTYPE_p_Uint16.getCPtr(year), SWIGTYPE_p_Uint8.getCPtr(month)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateTime(SWIGTYPE_p_Uint16 year) : this(CSharpcommonPINVOKE.new_DateTime__SWIG_9(SWIGTYPE_p_Uint16.getCPtr(year)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the managed string straight to native code; any exception the native side leaves pending
  /// is thrown here.
  /// </summary>
  public DateTime(string str) : this(CSharpcommonPINVOKE.new_DateTime__SWIG_10(str), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the string constructor, this takes a SWIGTYPE_p_String wrapper and passes its handle;
  /// the result is owned by the new DateTime.
  /// </summary>
  public static DateTime fromDateString(SWIGTYPE_p_String arg0) {
    DateTime ret = new DateTime(CSharpcommonPINVOKE.DateTime_fromDateString(SWIGTYPE_p_String.getCPtr(arg0)), true);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owns the returned object; the check after the call rethrows any native error before the
  /// wrapper is handed back.
  /// </summary>
  public static DateTime fromUnixTimeStamp(SWIGTYPE_p_Uint32 unixTimeStamp) {
    DateTime ret = new DateTime(CSharpcommonPINVOKE.DateTime_fromUnixTimeStamp(SWIGTYPE_p_Uint32.getCPtr(unixTimeStamp)), true);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isInitialized() {
    bool ret = CSharpcommonPINVOKE.DateTime_isInitialized(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, so each setter in a chain such as setYear(y).setMonth(m) can be
  /// disposed without deleting native memory.
  /// </summary>
  public DateTime setYear(SWIGTYPE_p_Uint16 arg0) {
    DateTime ret = new DateTime(CSharpcommonPINVOKE.DateTime_setYear(swigCPtr, SWIGTYPE_p_Uint16.getCPtr(arg0)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateTime setMonth(SWIGTYPE_p_Uint8 arg0) {
    DateTime ret = new DateTime(CSharpcommonPINVOKE.DateTime_setMonth(swigCPtr, SWIGTYPE_p_Uint8.getCPtr(arg0)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateTime setDay(SWIGTYPE_p_Uint8 arg0) {
    DateTime ret = new DateTime(CSharpcommonPINVOKE.DateTime_setDay(swigCPtr, SWIGTYPE_p_Uint8.getCPtr(arg0)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateTime setHour(SWIGTYPE_p_Uint8 arg0) {
    DateTime ret = new DateTime(CSharpcommonPINVOKE.DateTime_setHour(swigCPtr, SWIGTYPE_p_Uint8.getCPtr(arg0)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateTime setMinute(SWIGTYPE_p_Uint8 arg0) {
    DateTime ret = new DateTime(CSharpcommonPINVOKE.DateTime_setMinute(swigCPtr, SWIGTYPE_p_Uint8.getCPtr(arg0)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateTime setSecond(SWIGTYPE_p_Uint8 arg0) {
    DateTime ret = new DateTime(CSharpcommonPINVOKE.DateTime_setSecond(swigCPtr, SWIGTYPE_p_Uint8.getCPtr(arg0)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateTime setMicrosecond(SWIGTYPE_p_Uint32 arg0) {
    DateTime ret = new DateTime(CSharpcommonPINVOKE.DateTime_setMicrosecond(swigCPtr, SWIGTYPE_p_Uint32.getCPtr(arg0)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other setters, no pending-exception check follows this call, so the wrapper is
  /// returned even if native code recorded an error.
  /// </summary>
  public DateTime setUtcSign(char arg0) {
    DateTime ret = new DateTime(CSharpcommonPINVOKE.DateTime_setUtcSign(swigCPtr, arg0), false);
    return ret;
  }

  public DateTime setUtcOffset(SWIGTYPE_p_Uint16 arg0) {
    DateTime ret = new DateTime(CSharpcommonPINVOKE.DateTime_setUtcOffset(swigCPtr, SWIGTYPE_p_Uint16.getCPtr(arg0)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each getter wraps its result in a new owning object on every call and skips the
  /// pending-exception check.
  /// </summary>
  public SWIGTYPE_p_Uint16 getYear() {
    SWIGTYPE_p_Uint16 ret = new SWIGTYPE_p_Uint16(CSharpcommonPINVOKE.DateTime_getYear(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint8 getMonth() {
    SWIGTYPE_p_Uint8 ret = new SWIGTYPE_p_Uint8(CSharpcommonPINVOKE.DateTime_getMonth(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_String getMonthStr() {
    SWIGTYPE_p_String ret = new SWIGTYPE_p_String(CSharpcommonPINVOKE.DateTime_getMonthStr(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint8 getDay() {
    SWIGTYPE_p_Uint8 ret = new SWIGTYPE_p_Uint8(CSharpcommonPINVOKE.DateTime_getDay(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint8 getHour() {
    SWIGTYPE_p_Uint8 ret = new SWIGTYPE_p_Uint8(CSharpcommonPINVOKE.DateTime_getHour(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint8 getMinute() {
    SWIGTYPE_p_Uint8 ret = new SWIGTYPE_p_Uint8(CSharpcommonPINVOKE.DateTime_getMinute(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint8 getSecond() {
    SWIGTYPE_p_Uint8 ret = new SWIGTYPE_p_Uint8(CSharpcommonPINVOKE.DateTime_getSecond(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint32 getMicrosecond() {
    SWIGTYPE_p_Uint32 ret = new SWIGTYPE_p_Uint32(CSharpcommonPINVOKE.DateTime_getMicrosecond(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the sign as a plain char, with no wrapper object created.
  /// </summary>
  public char getUtcSign() {
    char ret = CSharpcommonPINVOKE.DateTime_getUtcSign(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_Uint16 getUtcOffset() {
    SWIGTYPE_p_Uint16 ret = new SWIGTYPE_p_Uint16(CSharpcommonPINVOKE.DateTime_getUtcOffset(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint32 unixTimeStamp() {
    SWIGTYPE_p_Uint32 ret = new SWIGTYPE_p_Uint32(CSharpcommonPINVOKE.DateTime_unixTimeStamp(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The three string methods convert through MeldanixStringHelper with ownership true and return
  /// its managed ToString text.
  /// </summary>
  public string toString() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.DateTime_toString(swigCPtr), true).ToString();
    return ret;
  }

  public string dateTimeStampString() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.DateTime_dateTimeStampString(swigCPtr), true).ToString();
    return ret;
  }

  public string dateStampString() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.DateTime_dateStampString(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Reparses into this same object; nothing new is allocated on the managed side.
  /// </summary>
  public void set(string str) {
    CSharpcommonPINVOKE.DateTime_set(swigCPtr, str);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    CSharpcommonPINVOKE.DateTime_clear(swigCPtr);
  }

  /// <summary>
  /// Needs no instance and returns an owning wrapper, with no pending-exception check.
  /// </summary>
  public static DateTime getCurrentDateTime() {
    DateTime ret = new DateTime(CSharpcommonPINVOKE.DateTime_getCurrentDateTime(), true);
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper rather than changing this object, so the caller must dispose both
  /// objects.
  /// </summary>
  public DateTime toLocalTime() {
    DateTime ret = new DateTime(CSharpcommonPINVOKE.DateTime_toLocalTime(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both arguments pass through getCPtr, so null inputs reach native code as zero handles, and the
  /// result is wrapped with ownership true.
  /// </summary>
  public static SWIGTYPE_p_Sint64 getDifference(DateTime startTime, DateTime finishTime) {
    SWIGTYPE_p_Sint64 ret = new SWIGTYPE_p_Sint64(CSharpcommonPINVOKE.DateTime_getDifference(DateTime.getCPtr(startTime), DateTime.getCPtr(finishTime)), true);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null rhs is sent as a zero handle; the result comes back as an owning SWIGTYPE_p_Boolean
  /// rather than a bool.
  /// </summary>
  public SWIGTYPE_p_Boolean equal(DateTime rhs) {
    SWIGTYPE_p_Boolean ret = new SWIGTYPE_p_Boolean(CSharpcommonPINVOKE.DateTime_equal(swigCPtr, DateTime.getCPtr(rhs)), true);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three locale helpers are static and return managed strings built through
  /// MeldanixStringHelper.
  /// </summary>
  public static string getLocaleString() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.DateTime_getLocaleString(), true).ToString();
    return ret;
  }

  public static string getLocaleDateString() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.DateTime_getLocaleDateString(), true).ToString();
    return ret;
  }

  public static string getLocaleTimeString() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.DateTime_getLocaleTimeString(), true).ToString();
    return ret;
  }

  /// <summary>
  /// Takes a plain int year, not a wrapper, and returns an owning SWIGTYPE_p_Boolean.
  /// </summary>
  public static SWIGTYPE_p_Boolean isYearLeap(int year) {
    SWIGTYPE_p_Boolean ret = new SWIGTYPE_p_Boolean(CSharpcommonPINVOKE.DateTime_isYearLeap(year), true);
    return ret;
  }

  /// <summary>
  /// Both arguments are SWIGTYPE_p_Uint8 wrappers and are passed in the order given; the int result
  /// is returned only after the pending-exception check.
  /// </summary>
  public static int daysInMonth(SWIGTYPE_p_Uint8 arg0, SWIGTYPE_p_Uint8 year) {
    int ret = CSharpcommonPINVOKE.DateTime_daysInMonth(SWIGTYPE_p_Uint8.getCPtr(arg0), SWIGTYPE_p_Uint8.getCPtr(year));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This helper and secondsInMonth pass plain ints to native code and return its int unchanged,
  /// with no exception check.
  /// </summary>
  public static int secondsInYear(int year) {
    int ret = CSharpcommonPINVOKE.DateTime_secondsInYear(year);
    return ret;
  }

  public static int secondsInMonth(int month, int year) {
    int ret = CSharpcommonPINVOKE.DateTime_secondsInMonth(month, year);
    return ret;
  }

}

}
