namespace asapi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// List of stored profiler comparisons.
/// </summary>
public class ProfilerDiffLogList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ProfilerDiffLogList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ProfilerDiffLogList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ProfilerDiffLogList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_ProfilerDiffLogList(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

}

}
