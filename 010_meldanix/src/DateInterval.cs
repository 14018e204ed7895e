/*
 * Exposes a native object built from day, hour, minute, second and microsecond values, or from a
 * string, through a managed handle. Each public constructor calls a CSharpcommonPINVOKE creator
 * and keeps the returned pointer with ownership set. Every instance method passes that same handle
 * back to a native function. Setters return a second wrapper that does not own its pointer, while
 * getters and toString wrap native results in fresh objects. Dispose releases the native object at
 * most once, whether it is called directly or from the finalizer.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class DateInterval : IDisposable {
  /// <summary>
  /// Pairs this wrapper with its native pointer; HandleRef keeps the wrapper from being collected
  /// while a P/Invoke call that uses it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; the setters build their returned wrappers
  /// with false, so disposing those wrappers leaves the pointer alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal DateInterval(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null DateInterval reach native code as a zero handle; for example, equal(null) sends
  /// IntPtr.Zero as rhs instead of failing here.
  /// </summary>
  internal static HandleRef getCPtr(DateInterval obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DateInterval() {
    Dispose();
  }

  /// <summary>
  /// The lock makes the ownership check and clear atomic, so only one caller can reach
  /// delete_DateInterval. The flag is cleared before the delete, and the handle is zeroed even for
  /// non-owning wrappers, so a second Dispose finds a zero handle and does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_DateInterval(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public DateInterval() : this(CSharpcommonPINVOKE.new_DateInterval__SWIG_0(), true) {
  }

  /// <summary>
  /// The pending-exception check runs only after the chained constructor has stored the handle as
  /// owned, so a thrown exception comes from an object that already holds its native pointer.
  /// </summary>
  public DateInterval(SWIGTYPE_p_Uint32 day, SWIGTYPE_p_Uint8 hour, SWIGTYPE_p_Uint8 min, SWIGTYPE_p_Uint8 sec, SWIGTYPE_p_Uint32 microsecond) : this(CSharpcommonPINVOKE.new_DateInterval__SWIG_1(SWIGTYPE_p_Uint32.getCPtr(day), SWIGTYPE_p_Uint8.getCPtr(hour), SWIGTYPE_p_Uint8.getCPtr(min), SWIGTYPE_p_Uint8.getCPtr(sec), SWIGTYPE_p_Uint32.getCPtr(microsecond)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload drops the last argument of the one above and calls its own numbered
  /// native creator.
  /// </summary>
  public DateInterval(SWIGTYPE_p_Uint32 day, SWIGTYPE_p_Uint8 hour, SWIGTYPE_p_Uint8 min, SWIGTYPE_p_Uint8 sec) : this(CSharpcommonPINVOKE.new_DateInterval__SWIG_2(SWIGTYPE_p_Uint32.getCPtr(day), SWIGTYPE_p_Uint8.getCPtr(hour), SWIGTYPE_p_Uint8.getCPtr(min), SWIGTYPE_p_Uint8.getCPtr(sec)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateInterval(SWIGTYPE_p_Uint32 day, SWIGTYPE_p_Uint8 hour, SWIGTYPE_p_Uint8 min) : this(CSharpcommonPINVOKE.new_DateInterval__SWIG_3(SWIGTYPE_p_Uint32.getCPtr(day), SWIGTYPE_p_Uint8.getCPtr(hour), SWIGTYPE_p_Uint8.getCPtr(min)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateInterval(SWIGTYPE_p_Uint32 day, SWIGTYPE_p_Uint8 hour) : this(CSharpcommonPINVOKE.new_DateInterval__SWIG_4(SWIGTYPE_p_Uint32.getCPtr(day), SWIGTYPE_p_Uint8.getCPtr(hour)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateInterval(SWIGTYPE_p_Uint32 day) : this(CSharpcommonPINVOKE.new_DateInterval__SWIG_5(SWIGTYPE_p_Uint32.getCPtr(day)), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public DateInterval(string str) : this(CSharpcommonPINVOKE.new_DateInterval__SWIG_6(str), true) {
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer that the native setter returns with ownership false, so disposing the
  /// wrappers in a chain such as setDay(d).setHour(h) never deletes native memory.
  /// </summary>
  public DateInterval setDay(SWIGTYPE_p_Uint32 arg0) {
    DateInterval ret = new DateInterval(CSharpcommonPINVOKE.DateInterval_setDay(swigCPtr, SWIGTYPE_p_Uint32.getCPtr(arg0)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateInterval setHour(SWIGTYPE_p_Uint8 arg0) {
    DateInterval ret = new DateInterval(CSharpcommonPINVOKE.DateInterval_setHour(swigCPtr, SWIGTYPE_p_Uint8.getCPtr(arg0)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateInterval setMinute(SWIGTYPE_p_Uint8 arg0) {
    DateInterval ret = new DateInterval(CSharpcommonPINVOKE.DateInterval_setMinute(swigCPtr, SWIGTYPE_p_Uint8.getCPtr(arg0)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateInterval setSecond(SWIGTYPE_p_Uint8 arg0) {
    DateInterval ret = new DateInterval(CSharpcommonPINVOKE.DateInterval_setSecond(swigCPtr, SWIGTYPE_p_Uint8.getCPtr(arg0)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DateInterval setMicrosecond(SWIGTYPE_p_Uint32 arg0) {
    DateInterval ret = new DateInterval(CSharpcommonPINVOKE.DateInterval_setMicrosecond(swigCPtr, SWIGTYPE_p_Uint32.getCPtr(arg0)), false);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning wrapper around the returned pointer, and no pending-exception
  /// check follows.
  /// </summary>
  public SWIGTYPE_p_Uint32 getDay() {
    SWIGTYPE_p_Uint32 ret = new SWIGTYPE_p_Uint32(CSharpcommonPINVOKE.DateInterval_getDay(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint8 getHour() {
    SWIGTYPE_p_Uint8 ret = new SWIGTYPE_p_Uint8(CSharpcommonPINVOKE.DateInterval_getHour(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint8 getMinute() {
    SWIGTYPE_p_Uint8 ret = new SWIGTYPE_p_Uint8(CSharpcommonPINVOKE.DateInterval_getMinute(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint8 getSecond() {
    SWIGTYPE_p_Uint8 ret = new SWIGTYPE_p_Uint8(CSharpcommonPINVOKE.DateInterval_getSecond(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_Uint32 getMicrosecond() {
    SWIGTYPE_p_Uint32 ret = new SWIGTYPE_p_Uint32(CSharpcommonPINVOKE.DateInterval_getMicrosecond(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes the native result to MeldanixStringHelper with ownership true and returns its managed
  /// ToString text.
  /// </summary>
  public string toString() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.DateInterval_toString(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// Changes this object in place rather than returning a wrapper as the setters do.
  /// </summary>
  public void set(string str) {
    CSharpcommonPINVOKE.DateInterval_set(swigCPtr, str);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    CSharpcommonPINVOKE.DateInterval_clear(swigCPtr);
  }

  public SWIGTYPE_p_Boolean equal(DateInterval rhs) {
    SWIGTYPE_p_Boolean ret = new SWIGTYPE_p_Boolean(CSharpcommonPINVOKE.DateInterval_equal(swigCPtr, DateInterval.getCPtr(rhs)), true);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arguments go through getCPtr, so either may be null and reaches native code as a zero
  /// handle.
  /// </summary>
  public static SWIGTYPE_p_Sint64 getDifference(DateInterval startTime, DateInterval finishTime) {
    SWIGTYPE_p_Sint64 ret = new SWIGTYPE_p_Sint64(CSharpcommonPINVOKE.DateInterval_getDifference(DateInterval.getCPtr(startTime), DateInterval.getCPtr(finishTime)), true);
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
