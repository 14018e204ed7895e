/*
 * Managed face of a native test object. Each method forwards swigCPtr to one asapicsharpPINVOKE
 * entry point, then rethrows any exception the native side left pending before it returns. Native
 * strings come back through MeldanixStringHelper and are converted with ToString. Object results
 * are wrapped with a second constructor argument of true (Tip, DeviceCapability) or false
 * (parameters, devices, module, imp), and most of the false ones map a zero pointer to null.
 * Dispose deletes the native object at most once, and only when this wrapper was created with
 * cMemoryOwn true.
 */
namespace asapi {

using System;
using System.Runtime.InteropServices;

public class Test : ApiWrapper {
  /// <summary>
  /// Address of the derived native object. The base class instead receives the address produced by
  /// TestUpcast, so every Test-specific call below passes this field, not the base one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The same cPtr is converted by TestUpcast for the base constructor, which also receives
  /// cMemoryOwn; Dispose later reads the inherited swigCMemOwn flag.
  /// </summary>
  internal Test(IntPtr cPtr, bool cMemoryOwn) : base(asapicsharpPINVOKE.TestUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a Test to native calls; a null argument becomes a zero handle instead
  /// of throwing, so the native side receives a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(Test obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if the object was never disposed explicitly, because Dispose calls
  /// GC.SuppressFinalize.
  /// </summary>
  ~Test() {
    Dispose();
  }

  /// <summary>
  /// Example: an owning wrapper disposed twice deletes once. The first call sees a nonzero handle
  /// and swigCMemOwn true, clears the flag and deletes. The second sees a zero handle, skips the
  /// delete and only resets and calls base.Dispose. The lock serializes concurrent calls on the
  /// same instance.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        // Cleared before the delete so that no later call on this instance can delete the same
        // native object again.
        swigCMemOwn = false;
        asapicsharpPINVOKE.delete_Test(swigCPtr);
      }
      // Reset even for non-owning wrappers, so any later call through this wrapper passes a zero
      // address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native test and passes true as cMemoryOwn, so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public Test() : this(asapicsharpPINVOKE.new_Test__SWIG_0(), true) {
    // Any exception the native layer left pending is rethrown here through Retrieve. A failed
    // native call therefore never returns normally to the caller; the same check follows every
    // call in this class.
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a native test from the given imp pointer; a null arg0 reaches the native constructor as
  /// a zero pointer.
  /// </summary>
  public Test(SWIGTYPE_p_meldanix__TestImp arg0) : this(asapicsharpPINVOKE.new_Test__SWIG_1(SWIGTYPE_p_meldanix__TestImp.getCPtr(arg0)), true) {
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string guid() {
    // The native string is wrapped by MeldanixStringHelper with true and turned into a managed
    // string by ToString; every string getter in this class follows this shape.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Test_guid(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string keyInModule() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Test_keyInModule(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string localizedName() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Test_localizedName(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string localizedDescription() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Test_localizedDescription(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string customerErrorCode() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Test_customerErrorCode(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string helpConcept() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Test_helpConcept(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isInteractive() {
    bool ret = asapicsharpPINVOKE.Test_isInteractive(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool createsOwnGUI() {
    bool ret = asapicsharpPINVOKE.Test_createsOwnGUI(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDestructive() {
    bool ret = asapicsharpPINVOKE.Test_isDestructive(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes true to the DeviceCapability constructor and does not test for a zero pointer, so the
  /// result is never null.
  /// </summary>
  public DeviceCapability deviceCapabilitiesSupported() {
    DeviceCapability ret = new DeviceCapability(asapicsharpPINVOKE.Test_deviceCapabilitiesSupported(swigCPtr), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool supportsParallelTesting() {
    bool ret = asapicsharpPINVOKE.Test_supportsParallelTesting(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes false and also skips the zero test, so a wrapper is returned even when the native
  /// pointer is zero.
  /// </summary>
  public SWIGTYPE_p_meldanix__OperatingSystemSet disabledOperatingSystems() {
    SWIGTYPE_p_meldanix__OperatingSystemSet ret = new SWIGTYPE_p_meldanix__OperatingSystemSet(asapicsharpPINVOKE.Test_disabledOperatingSystems(swigCPtr), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null; otherwise the wrapper is built with false. nextParameter
  /// receives only swigCPtr, so whatever it advances between calls is kept in the native object.
  /// </summary>
  public TestParameter firstParameter() {
    IntPtr cPtr = asapicsharpPINVOKE.Test_firstParameter(swigCPtr);
    TestParameter ret = (cPtr == IntPtr.Zero) ? null : new TestParameter(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TestParameter nextParameter() {
    IntPtr cPtr = asapicsharpPINVOKE.Test_nextParameter(swigCPtr);
    TestParameter ret = (cPtr == IntPtr.Zero) ? null : new TestParameter(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// parameterKey is marshalled straight to the native lookup. A zero result, where the native side
  /// finds no match, comes back as null.
  /// </summary>
  public TestParameter parameter(string parameterKey) {
    IntPtr cPtr = asapicsharpPINVOKE.Test_parameter(swigCPtr, parameterKey);
    TestParameter ret = (cPtr == IntPtr.Zero) ? null : new TestParameter(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-on-zero and false-wrapper pattern as firstParameter, applied to devices; nextDevice
  /// also gets nothing but swigCPtr.
  /// </summary>
  public Device firstDevice() {
    IntPtr cPtr = asapicsharpPINVOKE.Test_firstDevice(swigCPtr);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Device nextDevice() {
    IntPtr cPtr = asapicsharpPINVOKE.Test_nextDevice(swigCPtr);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native call yields a zero pointer; otherwise it returns a wrapper built
  /// with false.
  /// </summary>
  public Module module() {
    IntPtr cPtr = asapicsharpPINVOKE.Test_module(swigCPtr);
    Module ret = (cPtr == IntPtr.Zero) ? null : new Module(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEnabled() {
    bool ret = asapicsharpPINVOKE.Test_isEnabled(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint tipCount() {
    uint ret = asapicsharpPINVOKE.Test_tipCount(swigCPtr);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index goes to the native call with no managed range check against tipCount. The result is
  /// wrapped with true and without a zero test, so this method never returns null.
  /// </summary>
  public Tip tip(uint index) {
    Tip ret = new Tip(asapicsharpPINVOKE.Test_tip(swigCPtr, index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads call three separate native entries, and the managed side supplies no
  /// defaults; toString(2) therefore depends on the native overload's own choice for smallVersion.
  /// </summary>
  public string toString(uint indent, bool smallVersion) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Test_toString__SWIG_0(swigCPtr, indent, smallVersion), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString(uint indent) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Test_toString__SWIG_1(swigCPtr, indent), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.Test_toString__SWIG_2(swigCPtr), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the underlying imp as a wrapper built with false, or null for a zero pointer; that
  /// wrapper can be passed back into Test(arg0).
  /// </summary>
  public SWIGTYPE_p_meldanix__TestImp getImp() {
    IntPtr cPtr = asapicsharpPINVOKE.Test_getImp(swigCPtr);
    SWIGTYPE_p_meldanix__TestImp ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__TestImp(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
