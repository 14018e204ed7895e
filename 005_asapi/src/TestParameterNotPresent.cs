/*
 * Wraps a native record that names a test and a parameter, built from those two strings or copied
 * from another instance. Unlike the wrappers with a base class, it keeps its own ownership flag,
 * and Dispose deletes the native object only while it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace asapi {

public class TestParameterNotPresent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must delete the native object; it is cleared on the first delete.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal TestParameterNotPresent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(TestParameterNotPresent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TestParameterNotPresent() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_TestParameterNotPresent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public TestParameterNotPresent(string test, string parameter) : this(asapicsharpPINVOKE.new_TestParameterNotPresent__SWIG_0(test, parameter), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is passed to the native copy as a null pointer.
  /// </summary>
  public TestParameterNotPresent(TestParameterNotPresent other) : this(asapicsharpPINVOKE.new_TestParameterNotPresent__SWIG_1(TestParameterNotPresent.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
