/*
 * Holds a native pointer to a store whose only exposed operation is close; no finalizer is
 * declared, so nothing calls Dispose automatically.
 */
using System;
using System.Runtime.InteropServices;

namespace Meldanix.DataStore {

using meldanix;
public class DataStore : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataStore(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataStore obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        // An owning wrapper cannot free its native object, so Dispose throws MethodAccessException
        // after clearing swigCMemOwn, and the throw skips the handle reset below.
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public void close() {
    datastorecsharpPINVOKE.DataStore_close(swigCPtr);
  }

}

}
