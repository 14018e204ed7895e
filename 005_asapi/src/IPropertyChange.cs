/*
 * Wraps a native property-change object as a subtype of ISystemInformationChange. It keeps its own
 * pointer alongside the upcast one given to the base, and Dispose deletes through this type before
 * calling the base Dispose.
 */
using System;

namespace asapi {

using System.Runtime.InteropServices;

public class IPropertyChange : ISystemInformationChange {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives cPtr converted to its own type, which in C++ can differ from cPtr, so each
  /// level keeps the pointer that matches its native calls.
  /// </summary>
  internal IPropertyChange(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.IPropertyChangeUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(IPropertyChange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPropertyChange() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_IPropertyChange(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public IPropertyChange() : this(asapicsharpPINVOKE.new_IPropertyChange__SWIG_0(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPropertyChange(IPropertyChange other) : this(asapicsharpPINVOKE.new_IPropertyChange__SWIG_1(IPropertyChange.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
