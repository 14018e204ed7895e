namespace asapi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Observer of the engine's licence check. Subclass it and override the handle methods; only
/// overridden methods are wired to native code.
/// </summary>
public class AuthenticationObserver : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal AuthenticationObserver(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AuthenticationObserver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AuthenticationObserver() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_AuthenticationObserver(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public AuthenticationObserver() : this(asapicsharpPINVOKE.new_AuthenticationObserver(), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public virtual bool getUUID(meldanix.MeldanixStringReference uuid) {
    bool ret = asapicsharpPINVOKE.AuthenticationObserver_getUUID(swigCPtr, meldanix.MeldanixStringReference.getNativePtr(uuid));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool handleAuthenticationFailed() {
    bool ret = asapicsharpPINVOKE.AuthenticationObserver_handleAuthenticationFailed(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void handleAuthenticationProcessComplete() {
    asapicsharpPINVOKE.AuthenticationObserver_handleAuthenticationProcessComplete(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public delegate bool SwigDelegateAuthenticationObserver_0(IntPtr uuid);
  public delegate bool SwigDelegateAuthenticationObserver_1();
  public delegate void SwigDelegateAuthenticationObserver_2();
  private SwigDelegateAuthenticationObserver_0 swigDelegate0;
  private SwigDelegateAuthenticationObserver_1 swigDelegate1;
  private SwigDelegateAuthenticationObserver_2 swigDelegate2;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getUUID", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateAuthenticationObserver_0(SwigDirectorgetUUID);
    if (SwigDerivedClassHasMethod("handleAuthenticationFailed", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateAuthenticationObserver_1(handleAuthenticationFailed);
    if (SwigDerivedClassHasMethod("handleAuthenticationProcessComplete", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateAuthenticationObserver_2(handleAuthenticationProcessComplete);
    asapicsharpPINVOKE.AuthenticationObserver_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(AuthenticationObserver));
    return hasDerivedMethod;
  }

  private bool SwigDirectorgetUUID(IntPtr uuid) {
    return getUUID(meldanix.MeldanixStringReference.getNew(uuid));
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(meldanix.MeldanixStringReference) };
  private static Type[] swigMethodTypes1 = new Type[] { };
  private static Type[] swigMethodTypes2 = new Type[] { };
}

}
