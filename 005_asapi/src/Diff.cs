/*
 * Wraps an owned native diff and lets callers read how many changes it holds, render it as text,
 * or hand its changes to a profiling-change visitor. All three forward to native functions and
 * then rethrow any exception the native call left pending.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class Diff : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Diff(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Diff obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Diff() {
    Dispose();
  }

  /// <summary>
  /// Once disposed the handle is zero, and any later call passes that zero pointer to native code.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_Diff(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public Diff() : this(asapicsharpPINVOKE.new_Diff__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint numberOfChanges() {
    uint ret = asapicsharpPINVOKE.Diff_numberOfChanges(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void visit(IProfilingChangeVisitor vistor) {
    // The visitor's handle goes to the native visit; a null vistor is passed as a zero pointer
    // rather than rejected here.
    asapicsharpPINVOKE.Diff_visit(swigCPtr, IProfilingChangeVisitor.getCPtr(vistor));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Diff_toString(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new wrapper owns the native object that the copy call returns, so it must be disposed
  /// separately from other.
  /// </summary>
  public Diff(Diff other) : this(asapicsharpPINVOKE.new_Diff__SWIG_1(Diff.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
