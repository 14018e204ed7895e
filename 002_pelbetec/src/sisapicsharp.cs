/*
 * Exposes native module-level functions as static C# methods, each forwarding its arguments to one
 * native entry point and turning returned pointers into wrappers. An overload with fewer
 * parameters calls its own native entry point rather than the longest overload. Many calls check
 * afterwards for an exception that native code left pending and rethrow it in C#, but the observer
 * registration calls, getAllDevices, numberOfDevices, rootDevice, the parameterless firstDevice,
 * nextDevice, locale, getLoggingBaseDir, enableLogging and generateInventoryScript do not. Device
 * and locale wrappers are created with the ownership flag set to false.
 */
namespace pelbetec {
using System;
using meldanix;
using System.Runtime.CompilerServices;

/// <summary>
/// Bindings of root-level functions to be wrapped into C#.
/// </summary>
public class sisapicsharp {
  public static void registerEnumerationObserver(EnumerationObserver arg0) {
    sisapicsharpPINVOKE.registerEnumerationObserver(EnumerationObserver.getCPtr(arg0));
  }

  public static void unregisterEnumerationObserver(EnumerationObserver observer) {
    sisapicsharpPINVOKE.unregisterEnumerationObserver(EnumerationObserver.getCPtr(observer));
  }

  public static bool getDevicesOfType(DeviceCapability deviceType, bool forceReEnum, bool bDetailedInfo) {
    bool ret = sisapicsharpPINVOKE.getDevicesOfType__SWIG_0(DeviceCapability.getCPtr(deviceType), forceReEnum, bDetailedInfo);
    // Retrieve hands back the exception recorded during the native call, so this check has to come
    // after the call and before the result is returned.
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool getDevicesOfType(DeviceCapability deviceType, bool forceReEnum) {
    bool ret = sisapicsharpPINVOKE.getDevicesOfType__SWIG_1(DeviceCapability.getCPtr(deviceType), forceReEnum);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool getDevicesOfType(DeviceCapability deviceType) {
    bool ret = sisapicsharpPINVOKE.getDevicesOfType__SWIG_2(DeviceCapability.getCPtr(deviceType));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool getAllDevices(bool forceReEnum, bool bDetailedInfo) {
    // No pending-exception check follows, so any error here shows up only through the returned
    // bool.
    bool ret = sisapicsharpPINVOKE.getAllDevices__SWIG_0(forceReEnum, bDetailedInfo);
    return ret;
  }

  public static bool getAllDevices(bool forceReEnum) {
    bool ret = sisapicsharpPINVOKE.getAllDevices__SWIG_1(forceReEnum);
    return ret;
  }

  public static bool getAllDevices() {
    bool ret = sisapicsharpPINVOKE.getAllDevices__SWIG_2();
    return ret;
  }

  public static bool getDevicesFromModule(string moduleGuid, bool forceReEnum, bool bDetailedInfo) {
    bool ret = sisapicsharpPINVOKE.getDevicesFromModule__SWIG_0(moduleGuid, forceReEnum, bDetailedInfo);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool getDevicesFromModule(string moduleGuid, bool forceReEnum) {
    bool ret = sisapicsharpPINVOKE.getDevicesFromModule__SWIG_1(moduleGuid, forceReEnum);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool getDevicesFromModule(string moduleGuid) {
    bool ret = sisapicsharpPINVOKE.getDevicesFromModule__SWIG_2(moduleGuid);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native count unchanged; being uint it can never be negative.
  /// </summary>
  public static uint numberOfDevices() {
    uint ret = sisapicsharpPINVOKE.numberOfDevices();
    return ret;
  }

  public static Device rootDevice() {
    IntPtr cPtr = sisapicsharpPINVOKE.rootDevice();
    // A zero pointer becomes null; otherwise the wrapper gets false as its ownership flag, so it
    // does not take over the native device.
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    return ret;
  }

  public static Device firstDevice(string inventoryFileName) {
    IntPtr cPtr = sisapicsharpPINVOKE.firstDevice__SWIG_0(inventoryFileName);
    // The wrapper is built before the exception check, so when an exception is thrown the
    // non-owning wrapper is simply dropped.
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Device firstDevice() {
    IntPtr cPtr = sisapicsharpPINVOKE.firstDevice__SWIG_1();
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    return ret;
  }

  public static Device nextDevice() {
    // No managed state is kept between calls; a zero pointer from native code comes back as null.
    IntPtr cPtr = sisapicsharpPINVOKE.nextDevice();
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    return ret;
  }

  public static void setLocale(MELDANIXLocale locale) {
    sisapicsharpPINVOKE.setLocale(MELDANIXLocale.getCPtr(locale));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static MELDANIXLocale locale() {
    // Unlike the device getters, there is no zero-pointer check here, so a wrapper is returned
    // whatever pointer the native call gives.
    MELDANIXLocale ret = new MELDANIXLocale(sisapicsharpPINVOKE.locale(), false);
    return ret;
  }

  public static void setLoggingBaseDir(string baseDir) {
    sisapicsharpPINVOKE.setLoggingBaseDir(baseDir);
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string getLoggingBaseDir() {
    // The native result goes through the helper with its flag set to true and is returned as a
    // managed string.
    string ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(sisapicsharpPINVOKE.getLoggingBaseDir(), true).ToString();
    return ret;
  }

  public static void buildStateManager(SWIGTYPE_p_meldanix__StateManager state) {
    // The opaque SWIGTYPE wrapper contributes only its native pointer to the call.
    sisapicsharpPINVOKE.buildStateManager(SWIGTYPE_p_meldanix__StateManager.getCPtr(state));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void enableLogging(bool verbose) {
    sisapicsharpPINVOKE.enableLogging(verbose);
  }

  public static bool runInventoryTest(string inventoryScriptFile, meldanix.MeldanixStringReference output) {
    // output is passed by its native pointer so native code can write into the caller's reference
    // object, while the bool result is returned separately.
    bool ret = sisapicsharpPINVOKE.runInventoryTest(inventoryScriptFile, meldanix.MeldanixStringReference.getNativePtr(output));
    if (sisapicsharpPINVOKE.SWIGPendingException.Pending) throw sisapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void generateInventoryScript(meldanix.MeldanixStringReference output, bool includeAllProperties) {
    // includeAllProperties is forwarded unchanged, and unlike runInventoryTest no
    // pending-exception check follows.
    sisapicsharpPINVOKE.generateInventoryScript__SWIG_0(meldanix.MeldanixStringReference.getNativePtr(output), includeAllProperties);
  }

  public static void generateInventoryScript(meldanix.MeldanixStringReference output) {
    sisapicsharpPINVOKE.generateInventoryScript__SWIG_1(meldanix.MeldanixStringReference.getNativePtr(output));
  }

}

}
