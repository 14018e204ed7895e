/*
 * Wraps a native categorizer object behind a handle. The object is built through one of six native
 * constructors, which take a base name plus an optional resource base name, locale and resource
 * directory, or it is copied from another instance. After every native call the code checks for an
 * exception left pending by native code and rethrows it in .NET. iterate hands a handler to the
 * native object, and root returns a node view of its tree that this wrapper does not own.
 */
#pragma warning disable 1591

namespace asapi {
using System;
using System.Runtime.InteropServices;
					using meldanix;

public class Categorizer : System.IDisposable {
  /// <summary>
  /// Native pointer tied to this wrapper, so the wrapper stays reachable during a native call;
  /// Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; cleared before the delete so a second
  /// Dispose cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;

  internal Categorizer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Categorizer obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Categorizer() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Deletes only when there is a pointer and this wrapper owns it; the handle is zeroed
      // afterwards in every case.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_Categorizer(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The chained native constructor runs first and its result is owned (true); the
  /// pending-exception check can only run after that.
  /// </summary>
  public Categorizer(string baseName, AsapiLocale locale, string resourceDirectory) : this(asapicsharpPINVOKE.new_Categorizer__SWIG_0(baseName, AsapiLocale.getCPtr(locale), resourceDirectory), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Categorizer(string baseName, AsapiLocale locale) : this(asapicsharpPINVOKE.new_Categorizer__SWIG_1(baseName, AsapiLocale.getCPtr(locale)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Categorizer(string baseName) : this(asapicsharpPINVOKE.new_Categorizer__SWIG_2(baseName), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Categorizer(string baseName, string resourceBaseName, AsapiLocale locale, string resourceDirectory) : this(asapicsharpPINVOKE.new_Categorizer__SWIG_3(baseName, resourceBaseName, AsapiLocale.getCPtr(locale), resourceDirectory), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Categorizer(string baseName, string resourceBaseName, AsapiLocale locale) : this(asapicsharpPINVOKE.new_Categorizer__SWIG_4(baseName, resourceBaseName, AsapiLocale.getCPtr(locale)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Categorizer(string baseName, string resourceBaseName) : this(asapicsharpPINVOKE.new_Categorizer__SWIG_5(baseName, resourceBaseName), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void iterate(ICategoryHandler handler) {
    // The handler is passed as its native pointer, or as a zero handle when null.
    asapicsharpPINVOKE.Categorizer_iterate(swigCPtr, ICategoryHandler.getCPtr(handler));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public CategoryNode root() {
    // Wrapper made with ownership false, so disposing the returned node leaves the native node to
    // this categorizer.
    CategoryNode ret = new CategoryNode(asapicsharpPINVOKE.Categorizer_root(swigCPtr), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Copy constructor: native code copies other, and this wrapper owns the copy.
  /// </summary>
  public Categorizer(Categorizer other) : this(asapicsharpPINVOKE.new_Categorizer__SWIG_6(Categorizer.getCPtr(other)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

} // end namespace asapi
