/*
 * Wraps a native date object and owns what it creates. The object is made from a Unix timestamp,
 * from the native default, or by copying another one. Reads of the timestamp and of the
 * YearUnZeroBased, MonthUnZeroBased and DayUnZeroBased properties each go through a native call
 * and rethrow any pending native exception. Inside this namespace, the unqualified name DateTime
 * means this class and not System.DateTime.
 */
#pragma warning disable 1591

namespace asapi {
using System;
using System.Runtime.InteropServices;

public class DateTime : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag; cleared before the native delete so Dispose frees the object at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal DateTime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DateTime obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DateTime() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_DateTime(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The timestamp is an int, so only values in the 32-bit signed range (up to 2147483647) can be
  /// passed.
  /// </summary>
  public DateTime(int unixTimeStamp) : this(asapicsharpPINVOKE.new_DateTime__SWIG_0(unixTimeStamp), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The initial value is left entirely to the native default constructor.
  /// </summary>
  public DateTime() : this(asapicsharpPINVOKE.new_DateTime__SWIG_1(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getUnixTimeStamp() {
    int ret = asapicsharpPINVOKE.DateTime_getUnixTimeStamp(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool operatorEquals(DateTime rhs) {
    // Compares the native values; a null rhs is sent as a zero handle.
    bool ret = asapicsharpPINVOKE.DateTime_operatorEquals(swigCPtr, DateTime.getCPtr(rhs));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read-only: only a native getter is wrapped, as for the month and day properties below.
  /// </summary>
  public int YearUnZeroBased {
    get {
      int ret = asapicsharpPINVOKE.DateTime_YearUnZeroBased_get(swigCPtr);
      if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public int MonthUnZeroBased {
    get {
      int ret = asapicsharpPINVOKE.DateTime_MonthUnZeroBased_get(swigCPtr);
      if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public int DayUnZeroBased {
    get {
      int ret = asapicsharpPINVOKE.DateTime_DayUnZeroBased_get(swigCPtr);
      if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Copy constructor: native code copies other, and the new wrapper owns the copy.
  /// </summary>
  public DateTime(DateTime other) : this(asapicsharpPINVOKE.new_DateTime__SWIG_2(DateTime.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

} // end namespace asapi
