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

  public uint size() {
    uint ret = asapicsharpPINVOKE.ProfilerDiffLogList_size(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ProfilerDiffLog get(uint index) {
    ProfilerDiffLog ret = new ProfilerDiffLog(asapicsharpPINVOKE.ProfilerDiffLogList_get(swigCPtr, index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
