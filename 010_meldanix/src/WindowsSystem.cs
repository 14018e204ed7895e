/*
 * Wraps a native object pointer and exposes static calls into native code through
 * CSharpcommonPINVOKE for Windows queries such as system directories, languages, safe mode and
 * registry strings. An instance holds a handle plus a flag saying whether it owns the native
 * memory. Dispose, which the finalizer also runs, deletes the native object only when owned and
 * then clears the handle. The static string methods wrap each returned native pointer in
 * MeldanixStringHelper with ownership passed to it, then convert it to a managed string. Methods
 * taking a MeldanixStringReference write their text through its native pointer and return only a
 * bool.
 */
namespace meldanix { public class WindowsSystem : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal WindowsSystem(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(WindowsSystem obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~WindowsSystem() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Clearing swigCMemOwn before the delete keeps a later Dispose or the finalizer from
      // deleting the same native object twice; non-owning wrappers only drop the handle.
      if (swigCPtr.Handle != System.IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        CSharpcommonPINVOKE.delete_WindowsSystem(swigCPtr);
      }
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      // Once disposed explicitly, the finalizer has nothing left to do.
      System.GC.SuppressFinalize(this);
    }
  }

  public static bool isThisWow64Process() {
    bool ret = CSharpcommonPINVOKE.WindowsSystem_isThisWow64Process();
    return ret;
  }

  public static string getWindowsDirectory() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.WindowsSystem_getWindowsDirectory(), true).ToString();
    return ret;
  }

  public static string getWindowsSystemDirectory() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.WindowsSystem_getWindowsSystemDirectory(), true).ToString();
    return ret;
  }

  public static string getUserDesktopDirectory() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.WindowsSystem_getUserDesktopDirectory(), true).ToString();
    return ret;
  }

  public static string getProgramFilesDirectory() {
    string ret = MeldanixStringHelper.newMeldanixStringHelper(CSharpcommonPINVOKE.WindowsSystem_getProgramFilesDirectory(), true).ToString();
    return ret;
  }

  public static bool getUserPreferredLanguage(MeldanixStringReference language) {
    bool ret = CSharpcommonPINVOKE.WindowsSystem_getUserPreferredLanguage(MeldanixStringReference.getNativePtr(language));
    return ret;
  }

  public static bool getSystemLanguage(MeldanixStringReference language) {
    bool ret = CSharpcommonPINVOKE.WindowsSystem_getSystemLanguage(MeldanixStringReference.getNativePtr(language));
    return ret;
  }

  public static bool isMUISupported() {
    bool ret = CSharpcommonPINVOKE.WindowsSystem_isMUISupported();
    return ret;
  }

  public static bool launchVistaHelpPane(string helpKey) {
    bool ret = CSharpcommonPINVOKE.WindowsSystem_launchVistaHelpPane(helpKey);
    // Checked after the native call returns, so an error raised natively surfaces as a managed
    // exception and ret is discarded.
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isOsInSafeMode() {
    bool ret = CSharpcommonPINVOKE.WindowsSystem_isOsInSafeMode();
    return ret;
  }

  public static bool getRegistryStringValue(string key, string valueName, MeldanixStringReference valueOut) {
    // The registry text arrives only through valueOut's native pointer; the returned bool comes
    // straight from the native call.
    bool ret = CSharpcommonPINVOKE.WindowsSystem_getRegistryStringValue(key, valueName, MeldanixStringReference.getNativePtr(valueOut));
    if (CSharpcommonPINVOKE.SWIGPendingException.Pending) throw CSharpcommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
} }
