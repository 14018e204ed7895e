/*
 * Wraps a native module object and forwards every query through sisapicsharpPINVOKE using the
 * stored pointer. String results arrive as native handles that are passed to MeldanixStringHelper
 * with a true flag and then read with ToString. Version, ModuleType, DeviceCapability and Tip
 * results are wrapped as owned objects. Device, test and ModuleImp pointers are wrapped as not
 * owned, and a zero pointer becomes null. The first/next calls for devices and tests carry no
 * position argument, so any iteration state is kept by the native object.
 */
namespace pelbetec
{

using System;
using System.Runtime.InteropServices;

public class Module : ApiWrapper {
  /// <summary>
  /// This is the module's own native pointer, kept apart from the upcast pointer handed to the base
  /// class; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by ModuleUpcast, while swigCPtr keeps the unconverted
  /// one for module calls. cMemoryOwn decides whether Dispose may call delete_Module.
  /// </summary>
  internal Module(IntPtr cPtr, bool cMemoryOwn) : base(sisapicsharpPINVOKE.ModuleUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null module maps to a zero HandleRef, so it can be passed to native calls without
  /// dereferencing null.
  /// </summary>
  internal static HandleRef getCPtr(Module obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Module() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from deleting the same object twice.
  /// Clearing swigCMemOwn and zeroing swigCPtr make every later call skip the delete.
  /// SuppressFinalize stops the finalizer from running after an explicit dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        sisapicsharpPINVOKE.delete_Module(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both public constructors create a fresh native module and mark it owned, so disposing this
  /// wrapper deletes it.
  /// </summary>
  public Module() : this(sisapicsharpPINVOKE.new_Module__SWIG_0(), true) {
  }

  public Module(SWIGTYPE_p_meldanix__ModuleImp arg0) : this(sisapicsharpPINVOKE.new_Module__SWIG_1(SWIGTYPE_p_meldanix__ModuleImp.getCPtr(arg0)), true) {
  }

  public string guid() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Module_guid(swigCPtr), true).ToString();
    return ret;
  }

  public string localizedName() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Module_localizedName(swigCPtr), true).ToString();
    return ret;
  }

  public string localizedDescription() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Module_localizedDescription(swigCPtr), true).ToString();
    return ret;
  }

  public string helpConcept() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Module_helpConcept(swigCPtr), true).ToString();
    return ret;
  }

  public Version version() {
    Version ret = new Version(sisapicsharpPINVOKE.Module_version(swigCPtr), true);
    return ret;
  }

  public string buildDate() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Module_buildDate(swigCPtr), true).ToString();
    return ret;
  }

  public string company() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Module_company(swigCPtr), true).ToString();
    return ret;
  }

  public ModuleType type() {
    ModuleType ret = new ModuleType(sisapicsharpPINVOKE.Module_type(swigCPtr), true);
    return ret;
  }

  public DeviceCapability supportedCapabilities() {
    DeviceCapability ret = new DeviceCapability(sisapicsharpPINVOKE.Module_supportedCapabilities(swigCPtr), true);
    return ret;
  }

  public Device firstDevice() {
    IntPtr cPtr = sisapicsharpPINVOKE.Module_firstDevice(swigCPtr);
    // The wrapper is created with ownership false, so disposing it never deletes the device. A
    // zero pointer, meaning no device, returns null.
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Loop with firstDevice, then call nextDevice until it returns null.
  /// </summary>
  public Device nextDevice() {
    IntPtr cPtr = sisapicsharpPINVOKE.Module_nextDevice(swigCPtr);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_pelbetec5__Test firstTest() {
    IntPtr cPtr = sisapicsharpPINVOKE.Module_firstTest(swigCPtr);
    SWIGTYPE_p_pelbetec5__Test ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_pelbetec5__Test(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_pelbetec5__Test nextTest() {
    IntPtr cPtr = sisapicsharpPINVOKE.Module_nextTest(swigCPtr);
    SWIGTYPE_p_pelbetec5__Test ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_pelbetec5__Test(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Together with tip, this lets callers read tips by index, using tipCount as the bound.
  /// </summary>
  public uint tipCount() {
    uint ret = sisapicsharpPINVOKE.Module_tipCount(swigCPtr);
    return ret;
  }

  public Tip tip(uint index) {
    Tip ret = new Tip(sisapicsharpPINVOKE.Module_tip(swigCPtr, index), true);
    return ret;
  }

  /// <summary>
  /// The three overloads call three separate native variants; the shorter ones pass fewer arguments
  /// instead of filling in values here.
  /// </summary>
  public string toString(uint indent, bool smallVersion) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Module_toString__SWIG_0(swigCPtr, indent, smallVersion), true).ToString();
    return ret;
  }

  public string toString(uint indent) {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Module_toString__SWIG_1(swigCPtr, indent), true).ToString();
    return ret;
  }

  public string toString() {
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.Module_toString__SWIG_2(swigCPtr), true).ToString();
    return ret;
  }

  /// <summary>
  /// The returned implementation pointer is not owned, so disposing it leaves the module's
  /// implementation in place.
  /// </summary>
  public SWIGTYPE_p_meldanix__ModuleImp getImp() {
    IntPtr cPtr = sisapicsharpPINVOKE.Module_getImp(swigCPtr);
    SWIGTYPE_p_meldanix__ModuleImp ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_meldanix__ModuleImp(cPtr, false);
    return ret;
  }

}

}
