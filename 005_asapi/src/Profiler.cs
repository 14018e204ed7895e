namespace asapi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Takes snapshots of the machine, lists the stored ones and compares two of them.
/// </summary>
public class Profiler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Profiler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Profiler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Profiler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_Profiler(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public Profiler(string category) : this(asapicsharpPINVOKE.new_Profiler(category), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSnapshotPath(string path) {
    asapicsharpPINVOKE.Profiler_setSnapshotPath(swigCPtr, path);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SnapshotList listSnapshots(DateTime fromTime, DateTime toTime, uint limitResultsTo) {
    SnapshotList ret = new SnapshotList(asapicsharpPINVOKE.Profiler_listSnapshots(swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime), limitResultsTo), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SnapshotList listSnapshotsReverse(DateTime fromTime, DateTime toTime, uint limitResultsTo) {
    SnapshotList ret = new SnapshotList(asapicsharpPINVOKE.Profiler_listSnapshotsReverse(swigCPtr, DateTime.getCPtr(fromTime), DateTime.getCPtr(toTime), limitResultsTo), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Snapshot generateSnapshot() {
    Snapshot ret = new Snapshot(asapicsharpPINVOKE.Profiler_generateSnapshot(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Diff diff(Snapshot lhs, Snapshot rhs) {
    Diff ret = new Diff(asapicsharpPINVOKE.Profiler_diff(swigCPtr, Snapshot.getCPtr(lhs), Snapshot.getCPtr(rhs)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Diff diffIgnoreIncompatibleSnapshots(Snapshot lhs, Snapshot rhs) {
    Diff ret = new Diff(asapicsharpPINVOKE.Profiler_diffIgnoreIncompatibleSnapshots(swigCPtr, Snapshot.getCPtr(lhs), Snapshot.getCPtr(rhs)), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
