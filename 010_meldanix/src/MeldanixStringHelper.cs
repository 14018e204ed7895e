/*
 * Carries a string from native memory into managed code. Wrappers wrap a returned pointer with
 * ownership true and then call ToString, which copies the characters. The native string is deleted
 * later by Dispose or the finalizer, and only when the helper owns it.
 */
namespace meldanix {

using System;
using System.Runtime.InteropServices;

public class MeldanixStringHelper : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeldanixStringHelper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MeldanixStringHelper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeldanixStringHelper() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_MeldanixStringHelper(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each character costs two native calls, because size() is re-read on every loop test and charAt
  /// is called once. For a size of 3, the result joins charAt(0), charAt(1) and charAt(2), each
  /// cast from ushort to char.
  /// </summary>
  public override string ToString()
  {
      System.Text.StringBuilder s = new System.Text.StringBuilder();
      for ( uint i = 0; i < size(); i++ )
      {
          s.Append((char)charAt(i));
      }
      return s.ToString();
  }

  /// <summary>
  /// Creates a wrapper around an existing pointer. The caller decides whether the wrapper frees it.
  /// </summary>
  public static MeldanixStringHelper newMeldanixStringHelper(IntPtr ptr, bool cMemoryOwn)
  {
    return new MeldanixStringHelper(ptr, cMemoryOwn);
  }

  public MeldanixStringHelper() : this(CSharpcommonPINVOKE.new_MeldanixStringHelper(), true) {
  }

  public uint size() {
    uint ret = CSharpcommonPINVOKE.MeldanixStringHelper_size(swigCPtr);
    return ret;
  }

  public ushort charAt(uint index) {
    ushort ret = CSharpcommonPINVOKE.MeldanixStringHelper_charAt(swigCPtr, index);
    return ret;
  }

}

}
