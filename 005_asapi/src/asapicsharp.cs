/*
 * Exposes a native diagnostics engine to C# through one static class. Each method passes its
 * arguments to a matching entry point on asapicsharpPINVOKE, then rethrows any exception the
 * native side left pending in SWIGPendingException. The class has no fields, so connection state,
 * enumeration progress and the positions the first/next calls move through are all held natively.
 * Native object pointers come back as IntPtr and are wrapped in proxy classes such as Device, Test
 * or Module, and a zero pointer is mostly turned into null. Overloads with fewer parameters call
 * separate native entry points instead of filling in defaults here.
 */
namespace asapi {
using System;

/// <summary>
/// Every member has the same two steps: make the native call, then test
/// SWIGPendingException.Pending and throw what Retrieve returns. The test has to come after the
/// call, because the native side can only report a failure once it has returned. Dropping the test
/// from any wrapper would let a native error pass unreported at that call, and the caller would see
/// only whatever value came back.
/// </summary>
public class asapicsharp {
  /// <summary>
  /// The sentinel is read from native code on every call and never cached here, so it always
  /// matches the loaded library; callers compare uint results against it instead of hard-coding a
  /// value.
  /// </summary>
  public static uint VALUE_NOT_SET() {
    uint ret = asapicsharpPINVOKE.VALUE_NOT_SET();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned native string is wrapped by MeldanixStringHelper with a true flag and turned into
  /// a managed String before the pending check runs, so the helper object is built even when an
  /// exception is then thrown.
  /// </summary>
  public static String VALUE_NOT_SET_STRING() {
    String ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.VALUE_NOT_SET_STRING(), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no return value, so a failed check can reach the caller only as the exception
  /// rethrown from the pending check.
  /// </summary>
  public static void checkAuthentication() {
    asapicsharpPINVOKE.checkAuthentication();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the flag that isSeparateProcess reads back; the bool goes through unchanged, and nothing
  /// here checks whether a connection is already open.
  /// </summary>
  public static void setSeparateProcess(bool bEngineInSeparateProcess) {
    asapicsharpPINVOKE.setSeparateProcess(bEngineInSeparateProcess);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool isSeparateProcess() {
    bool ret = asapicsharpPINVOKE.isSeparateProcess();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three openConnection overloads map to __SWIG_0, __SWIG_1 and __SWIG_2. Each shorter one
  /// drops the last parameter, so calling openConnection("dir") reaches __SWIG_1, and the native
  /// side decides the value of the missing isFleeting.
  /// </summary>
  public static void openConnection(string homePath, bool isFleeting) {
    asapicsharpPINVOKE.openConnection__SWIG_0(homePath, isFleeting);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void openConnection(string homePath) {
    asapicsharpPINVOKE.openConnection__SWIG_1(homePath);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With no arguments, both homePath and isFleeting are left to the native __SWIG_2 entry point.
  /// </summary>
  public static void openConnection() {
    asapicsharpPINVOKE.openConnection__SWIG_2();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The path string is marshalled by P/Invoke, and the native bool result is returned unchanged
  /// once the pending check has passed.
  /// </summary>
  public static bool cacheEnumerationData(string cacheFilePath) {
    bool ret = asapicsharpPINVOKE.cacheEnumerationData(cacheFilePath);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four openConnectionAndLoadCache overloads drop trailing parameters in the order
  /// isFleeting, homePath, internetAccessAllowed. For example, a call with only cacheFilePath goes
  /// to __SWIG_3, and the native code supplies the other three.
  /// </summary>
  public static bool openConnectionAndLoadCache(string cacheFilePath, bool internetAccessAllowed, string homePath, bool isFleeting) {
    bool ret = asapicsharpPINVOKE.openConnectionAndLoadCache__SWIG_0(cacheFilePath, internetAccessAllowed, homePath, isFleeting);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool openConnectionAndLoadCache(string cacheFilePath, bool internetAccessAllowed, string homePath) {
    bool ret = asapicsharpPINVOKE.openConnectionAndLoadCache__SWIG_1(cacheFilePath, internetAccessAllowed, homePath);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool openConnectionAndLoadCache(string cacheFilePath, bool internetAccessAllowed) {
    bool ret = asapicsharpPINVOKE.openConnectionAndLoadCache__SWIG_2(cacheFilePath, internetAccessAllowed);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool openConnectionAndLoadCache(string cacheFilePath) {
    bool ret = asapicsharpPINVOKE.openConnectionAndLoadCache__SWIG_3(cacheFilePath);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The capability is passed by its native pointer through DeviceCapability.getCPtr, not by value.
  /// The six overloads numbered __SWIG_0 to __SWIG_5 drop isFleeting, homePath,
  /// internetAccessAllowed, getDetailedInfo and then cap, in that order.
  /// </summary>
  public static void openConnectionAndEnumerate(DeviceCapability cap, bool getDetailedInfo, bool internetAccessAllowed, string homePath, bool isFleeting) {
    asapicsharpPINVOKE.openConnectionAndEnumerate__SWIG_0(DeviceCapability.getCPtr(cap), getDetailedInfo, internetAccessAllowed, homePath, isFleeting);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void openConnectionAndEnumerate(DeviceCapability cap, bool getDetailedInfo, bool internetAccessAllowed, string homePath) {
    asapicsharpPINVOKE.openConnectionAndEnumerate__SWIG_1(DeviceCapability.getCPtr(cap), getDetailedInfo, internetAccessAllowed, homePath);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void openConnectionAndEnumerate(DeviceCapability cap, bool getDetailedInfo, bool internetAccessAllowed) {
    asapicsharpPINVOKE.openConnectionAndEnumerate__SWIG_2(DeviceCapability.getCPtr(cap), getDetailedInfo, internetAccessAllowed);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void openConnectionAndEnumerate(DeviceCapability cap, bool getDetailedInfo) {
    asapicsharpPINVOKE.openConnectionAndEnumerate__SWIG_3(DeviceCapability.getCPtr(cap), getDetailedInfo);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void openConnectionAndEnumerate(DeviceCapability cap) {
    asapicsharpPINVOKE.openConnectionAndEnumerate__SWIG_4(DeviceCapability.getCPtr(cap));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless form passes no capability at all, so which devices are enumerated is decided
  /// entirely by the native __SWIG_5 entry point.
  /// </summary>
  public static void openConnectionAndEnumerate() {
    asapicsharpPINVOKE.openConnectionAndEnumerate__SWIG_5();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool as it comes. The five overloads drop internetAccessAllowed, then
  /// getDetailedInfo, forceReEnum and cap, so getEnumerationData(cap, true) reaches __SWIG_2 with
  /// forceReEnum set.
  /// </summary>
  public static bool getEnumerationData(DeviceCapability cap, bool forceReEnum, bool getDetailedInfo, bool internetAccessAllowed) {
    bool ret = asapicsharpPINVOKE.getEnumerationData__SWIG_0(DeviceCapability.getCPtr(cap), forceReEnum, getDetailedInfo, internetAccessAllowed);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool getEnumerationData(DeviceCapability cap, bool forceReEnum, bool getDetailedInfo) {
    bool ret = asapicsharpPINVOKE.getEnumerationData__SWIG_1(DeviceCapability.getCPtr(cap), forceReEnum, getDetailedInfo);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool getEnumerationData(DeviceCapability cap, bool forceReEnum) {
    bool ret = asapicsharpPINVOKE.getEnumerationData__SWIG_2(DeviceCapability.getCPtr(cap), forceReEnum);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool getEnumerationData(DeviceCapability cap) {
    bool ret = asapicsharpPINVOKE.getEnumerationData__SWIG_3(DeviceCapability.getCPtr(cap));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The no-argument form reaches __SWIG_4 and passes no capability pointer.
  /// </summary>
  public static bool getEnumerationData() {
    bool ret = asapicsharpPINVOKE.getEnumerationData__SWIG_4();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A standalone setter for the same kind of flag that several connection and enumeration
  /// overloads take as a per-call argument; this class doesn't decide which of the two wins.
  /// </summary>
  public static void setInternetAccessAllowed(bool internetAccessAllowed) {
    asapicsharpPINVOKE.setInternetAccessAllowed(internetAccessAllowed);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The method only forwards the call and returns the native bool, with no managed work of its
  /// own.
  /// </summary>
  public static bool launchBackgroundSystemInformation() {
    bool ret = asapicsharpPINVOKE.launchBackgroundSystemInformation();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two overloads: one passes moduleSearchDir as a marshalled string to __SWIG_0, and the other
  /// lets __SWIG_1 choose the directory.
  /// </summary>
  public static bool getTestData(string moduleSearchDir) {
    bool ret = asapicsharpPINVOKE.getTestData__SWIG_0(moduleSearchDir);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool getTestData() {
    bool ret = asapicsharpPINVOKE.getTestData__SWIG_1();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isEnumerating and isEnumerationComplete are two separate native queries. Neither is derived
  /// from the other here, so any combination of their results is whatever the native side reports
  /// at that moment.
  /// </summary>
  public static bool isEnumerating() {
    bool ret = asapicsharpPINVOKE.isEnumerating();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isEnumerationComplete() {
    bool ret = asapicsharpPINVOKE.isEnumerationComplete();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The TestState is passed by native pointer, so the filter it describes is read by the native
  /// code, not checked here.
  /// </summary>
  public static bool getTestRuns(TestState state) {
    bool ret = asapicsharpPINVOKE.getTestRuns__SWIG_0(TestState.getCPtr(state));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool getTestRuns() {
    bool ret = asapicsharpPINVOKE.getTestRuns__SWIG_1();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two closeConnection overloads reach __SWIG_0 with an explicit forceShutDown flag or
  /// __SWIG_1 with the native default.
  /// </summary>
  public static void closeConnection(bool forceShutDown) {
    asapicsharpPINVOKE.closeConnection__SWIG_0(forceShutDown);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void closeConnection() {
    asapicsharpPINVOKE.closeConnection__SWIG_1();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool. The overload without homePath reaches __SWIG_1 and passes no path.
  /// </summary>
  public static bool stopEngine(string homePath) {
    bool ret = asapicsharpPINVOKE.stopEngine__SWIG_0(homePath);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool stopEngine() {
    bool ret = asapicsharpPINVOKE.stopEngine__SWIG_1();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like VALUE_NOT_SET_STRING, the native result is turned into a managed String through
  /// MeldanixStringHelper before the pending check.
  /// </summary>
  public static String homeDir() {
    String ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.homeDir(), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the observer's native pointer crosses to native code. Registering and unregistering both
  /// go through EnumerationObserver.getCPtr, so both calls refer to the same native object.
  /// </summary>
  public static void registerEnumerationObserver(EnumerationObserver observer) {
    asapicsharpPINVOKE.registerEnumerationObserver(EnumerationObserver.getCPtr(observer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void unregisterEnumerationObserver(EnumerationObserver observer) {
    asapicsharpPINVOKE.unregisterEnumerationObserver(EnumerationObserver.getCPtr(observer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The device is passed by native pointer, and the module GUID and key as marshalled strings.
  /// Together these three tell the native side which property the observer is tied to.
  /// </summary>
  public static void registerPropertyObserver(Device device, String moduleGuid, String key, PropertyObserver observer) {
    asapicsharpPINVOKE.registerPropertyObserver(Device.getCPtr(device), moduleGuid, key, PropertyObserver.getCPtr(observer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only the observer, so the device, module GUID and key used at registration are not
  /// passed again when it is removed.
  /// </summary>
  public static void unRegisterPropertyObserver(PropertyObserver observer) {
    asapicsharpPINVOKE.unRegisterPropertyObserver(PropertyObserver.getCPtr(observer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same pointer-only register and unregister pattern as the enumeration observer
  /// above.
  /// </summary>
  public static void registerAuthenticationObserver(AuthenticationObserver observer) {
    asapicsharpPINVOKE.registerAuthenticationObserver(AuthenticationObserver.getCPtr(observer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void unregisterAuthenticationObserver(AuthenticationObserver observer) {
    asapicsharpPINVOKE.unregisterAuthenticationObserver(AuthenticationObserver.getCPtr(observer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer becomes null, and any other pointer is wrapped in a Device with false as the
  /// ownership flag. In SWIG's usual proxy convention, false means the wrapper doesn't own the
  /// native object, unlike the owned Alert built further down.
  /// </summary>
  public static Device firstDevice(DeviceCapability type) {
    IntPtr cPtr = asapicsharpPINVOKE.firstDevice__SWIG_0(DeviceCapability.getCPtr(type));
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without a capability reaches firstDevice__SWIG_1 and applies the same null
  /// mapping.
  /// </summary>
  public static Device firstDevice() {
    IntPtr cPtr = asapicsharpPINVOKE.firstDevice__SWIG_1();
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whatever index is given, a zero pointer from native code comes back as null, so callers learn
  /// about a missing device by testing for null and get no exception for it.
  /// </summary>
  public static Device deviceByIndex(uint index) {
    IntPtr cPtr = asapicsharpPINVOKE.deviceByIndex(index);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes straight from native code; this class keeps no device list to check it
  /// against.
  /// </summary>
  public static uint deviceCount() {
    uint ret = asapicsharpPINVOKE.deviceCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no argument, and this class stores no cursor, so the sequence it walks is tracked on the
  /// native side. A null result is the only signal here that no further device was returned.
  /// </summary>
  public static Device nextDevice() {
    IntPtr cPtr = asapicsharpPINVOKE.nextDevice();
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the root from native code with the same zero-to-null mapping and non-owning wrapper as
  /// the other device lookups.
  /// </summary>
  public static Device rootDevice() {
    IntPtr cPtr = asapicsharpPINVOKE.rootDevice();
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The GUID string is passed as it is; a GUID with no matching device shows up here only as null.
  /// </summary>
  public static Device deviceByGuid(String guid) {
    IntPtr cPtr = asapicsharpPINVOKE.deviceByGuid(guid);
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Pairs with alertByIndex; the count comes from native code and is not cached.
  /// </summary>
  public static uint alertCount() {
    uint ret = asapicsharpPINVOKE.alertCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the device lookups, there is no zero check, and the Alert is built with a true
  /// ownership flag, so this method never returns null. The Alert is also built before the pending
  /// check, so when an exception is thrown the new object is simply dropped.
  /// </summary>
  public static Alert alertByIndex(uint index) {
    Alert ret = new Alert(asapicsharpPINVOKE.alertByIndex(index), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The optional keyInModule string selects __SWIG_0, and the parameterless overload selects
  /// __SWIG_1. Both map a zero pointer to null and build non-owning Test wrappers.
  /// </summary>
  public static Test firstTest(String keyInModule) {
    IntPtr cPtr = asapicsharpPINVOKE.firstTest__SWIG_0(keyInModule);
    Test ret = (cPtr == IntPtr.Zero) ? null : new Test(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Test firstTest() {
    IntPtr cPtr = asapicsharpPINVOKE.firstTest__SWIG_1();
    Test ret = (cPtr == IntPtr.Zero) ? null : new Test(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with nextDevice, the position lives natively, and null is what marks the end of what the
  /// native side returns.
  /// </summary>
  public static Test nextTest() {
    IntPtr cPtr = asapicsharpPINVOKE.nextTest();
    Test ret = (cPtr == IntPtr.Zero) ? null : new Test(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A lookup by one GUID string; a zero pointer becomes null.
  /// </summary>
  public static Test testByGuid(String guid) {
    IntPtr cPtr = asapicsharpPINVOKE.testByGuid(guid);
    Test ret = (cPtr == IntPtr.Zero) ? null : new Test(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A lookup by the pair of module GUID and test key, both passed as marshalled strings; a zero
  /// pointer becomes null.
  /// </summary>
  public static Test testByModuleGuidAndTestKey(String moduleGuid, String testKey) {
    IntPtr cPtr = asapicsharpPINVOKE.testByModuleGuidAndTestKey(moduleGuid, testKey);
    Test ret = (cPtr == IntPtr.Zero) ? null : new Test(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Test runs come back as the opaque SWIGTYPE_p_asapi5__TestRun wrapper, which this class only
  /// creates and passes on. The TestState overload reaches __SWIG_0, and the parameterless one
  /// reaches __SWIG_1.
  /// </summary>
  public static SWIGTYPE_p_asapi5__TestRun firstTestRun(TestState testState) {
    IntPtr cPtr = asapicsharpPINVOKE.firstTestRun__SWIG_0(TestState.getCPtr(testState));
    SWIGTYPE_p_asapi5__TestRun ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_asapi5__TestRun(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_asapi5__TestRun firstTestRun() {
    IntPtr cPtr = asapicsharpPINVOKE.firstTestRun__SWIG_1();
    SWIGTYPE_p_asapi5__TestRun ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_asapi5__TestRun(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Continues the native test-run sequence; a zero pointer becomes null, the same as for devices
  /// and tests.
  /// </summary>
  public static SWIGTYPE_p_asapi5__TestRun nextTestRun() {
    IntPtr cPtr = asapicsharpPINVOKE.nextTestRun();
    SWIGTYPE_p_asapi5__TestRun ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_asapi5__TestRun(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Module iteration follows the same first/next pattern, with the cursor held natively and null
  /// marking the end.
  /// </summary>
  public static Module firstModule() {
    IntPtr cPtr = asapicsharpPINVOKE.firstModule();
    Module ret = (cPtr == IntPtr.Zero) ? null : new Module(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Module nextModule() {
    IntPtr cPtr = asapicsharpPINVOKE.nextModule();
    Module ret = (cPtr == IntPtr.Zero) ? null : new Module(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A GUID lookup that returns null when native code gives a zero pointer.
  /// </summary>
  public static Module moduleByGuid(String guid) {
    IntPtr cPtr = asapicsharpPINVOKE.moduleByGuid(guid);
    Module ret = (cPtr == IntPtr.Zero) ? null : new Module(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain native bool query that stores nothing here.
  /// </summary>
  public static bool areTestsRunning() {
    bool ret = asapicsharpPINVOKE.areTestsRunning();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The locale is passed by native pointer, and locale() wraps the returned pointer with false and
  /// no zero check, so it never returns null.
  /// </summary>
  public static void setLocale(AsapiLocale locale) {
    asapicsharpPINVOKE.setLocale(AsapiLocale.getCPtr(locale));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static AsapiLocale locale() {
    AsapiLocale ret = new AsapiLocale(asapicsharpPINVOKE.locale(), false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the count to use with allowedLanguage, which takes a uint index.
  /// </summary>
  public static uint numOfAllowedLanguages() {
    uint ret = asapicsharpPINVOKE.numOfAllowedLanguages();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call turns the native string into a new managed String through MeldanixStringHelper, so
  /// repeated calls return separate String objects.
  /// </summary>
  public static String allowedLanguage(uint index) {
    String ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.allowedLanguage(index), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code gives a zero pointer; otherwise it returns a non-owning
  /// HelpProvider wrapper.
  /// </summary>
  public static HelpProvider getHelpProvider() {
    IntPtr cPtr = asapicsharpPINVOKE.getHelpProvider();
    HelpProvider ret = (cPtr == IntPtr.Zero) ? null : new HelpProvider(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converted to a managed String in the same way as homeDir.
  /// </summary>
  public static String optimalLanguage() {
    String ret = meldanix.MeldanixStringHelper.newMeldanixStringHelper(asapicsharpPINVOKE.optimalLanguage(), true).ToString();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// isProfilerEnabled and isDemo return native bools unchanged.
  /// </summary>
  public static bool isProfilerEnabled() {
    bool ret = asapicsharpPINVOKE.isProfilerEnabled();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isDemo() {
    bool ret = asapicsharpPINVOKE.isDemo();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two enableLogging overloads go to __SWIG_0 with an explicit baseDir or to __SWIG_1, which
  /// leaves the directory to native code.
  /// </summary>
  public static void enableLogging(bool verbose, string baseDir) {
    asapicsharpPINVOKE.enableLogging__SWIG_0(verbose, baseDir);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void enableLogging(bool verbose) {
    asapicsharpPINVOKE.enableLogging__SWIG_1(verbose);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A native query only; the class keeps no connection flag of its own.
  /// </summary>
  public static bool isConnectionActive() {
    bool ret = asapicsharpPINVOKE.isConnectionActive();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array of test runs goes over as one opaque native pointer, so the managed side neither
  /// looks at nor copies its elements.
  /// </summary>
  public static void stopTestRuns(SWIGTYPE_p_meldanix__ArrayTasapi5__TestRun_const_p_t testRuns) {
    asapicsharpPINVOKE.stopTestRuns(SWIGTYPE_p_meldanix__ArrayTasapi5__TestRun_const_p_t.getCPtr(testRuns));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload is picked at compile time from the appender's static type. XmlAppender uses
  /// __SWIG_0 and TextAppender uses __SWIG_1, for both add and remove.
  /// </summary>
  public static void addDiagLogAppender(XmlAppender appender) {
    asapicsharpPINVOKE.addDiagLogAppender__SWIG_0(XmlAppender.getCPtr(appender));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void removeDiagLogAppender(XmlAppender appender) {
    asapicsharpPINVOKE.removeDiagLogAppender__SWIG_0(XmlAppender.getCPtr(appender));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The TextAppender pair mirrors the XmlAppender pair and passes the appender's native pointer
  /// through getCPtr.
  /// </summary>
  public static void addDiagLogAppender(TextAppender appender) {
    asapicsharpPINVOKE.addDiagLogAppender__SWIG_1(TextAppender.getCPtr(appender));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void removeDiagLogAppender(TextAppender appender) {
    asapicsharpPINVOKE.removeDiagLogAppender__SWIG_1(TextAppender.getCPtr(appender));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The directory string is marshalled as it is, and the native bool result is returned.
  /// </summary>
  public static bool changeCurrentDirectory(string szCurrentDir) {
    bool ret = asapicsharpPINVOKE.changeCurrentDirectory(szCurrentDir);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both default-language getters wrap the result with a true ownership flag and no zero check, so
  /// they never return null.
  /// </summary>
  public static SWIGTYPE_p_meldanix__Language getUserDefaultLang() {
    SWIGTYPE_p_meldanix__Language ret = new SWIGTYPE_p_meldanix__Language(asapicsharpPINVOKE.getUserDefaultLang(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_meldanix__Language getSystemDefaultLang() {
    SWIGTYPE_p_meldanix__Language ret = new SWIGTYPE_p_meldanix__Language(asapicsharpPINVOKE.getSystemDefaultLang(), true);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The language is passed by its native pointer, obtained with
  /// SWIGTYPE_p_meldanix__Language.getCPtr.
  /// </summary>
  public static void setUserDefaultLang(SWIGTYPE_p_meldanix__Language lang) {
    asapicsharpPINVOKE.setUserDefaultLang(SWIGTYPE_p_meldanix__Language.getCPtr(lang));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool getCopyrightString(meldanix.MeldanixStringReference copyright) {
    bool ret = asapicsharpPINVOKE.getCopyrightString(meldanix.MeldanixStringReference.getNativePtr(copyright));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A plain native bool query with no managed state.
  /// </summary>
  public static bool engineRunning() {
    bool ret = asapicsharpPINVOKE.engineRunning();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reloadLicenseFile flag is passed to native code unchanged.
  /// </summary>
  public static bool IsSplashRequired(bool reloadLicenseFile) {
    bool ret = asapicsharpPINVOKE.IsSplashRequired(reloadLicenseFile);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with getCopyrightString, the text comes back through retStr's native pointer. The four
  /// overloads drop variant, then customer, then language, mapping to __SWIG_0 through __SWIG_3.
  /// </summary>
  public static bool GetSplashText(meldanix.MeldanixStringReference retStr, string language, string customer, string variant) {
    bool ret = asapicsharpPINVOKE.GetSplashText__SWIG_0(meldanix.MeldanixStringReference.getNativePtr(retStr), language, customer, variant);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool GetSplashText(meldanix.MeldanixStringReference retStr, string language, string customer) {
    bool ret = asapicsharpPINVOKE.GetSplashText__SWIG_1(meldanix.MeldanixStringReference.getNativePtr(retStr), language, customer);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool GetSplashText(meldanix.MeldanixStringReference retStr, string language) {
    bool ret = asapicsharpPINVOKE.GetSplashText__SWIG_2(meldanix.MeldanixStringReference.getNativePtr(retStr), language);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool GetSplashText(meldanix.MeldanixStringReference retStr) {
    bool ret = asapicsharpPINVOKE.GetSplashText__SWIG_3(meldanix.MeldanixStringReference.getNativePtr(retStr));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same pattern as getCopyrightString, with the result written into the passed reference
  /// object and a bool returned.
  /// </summary>
  public static bool getManufacturerStr(meldanix.MeldanixStringReference manufacturer) {
    bool ret = asapicsharpPINVOKE.getManufacturerStr(meldanix.MeldanixStringReference.getNativePtr(manufacturer));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload is picked by argument type. A Device goes to __SWIG_0, a DeviceProperty to
  /// __SWIG_1, and a Device with a property key string to __SWIG_2.
  /// </summary>
  public static void requestSystemInformationRefresh(Device d) {
    asapicsharpPINVOKE.requestSystemInformationRefresh__SWIG_0(Device.getCPtr(d));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void requestSystemInformationRefresh(DeviceProperty p) {
    asapicsharpPINVOKE.requestSystemInformationRefresh__SWIG_1(DeviceProperty.getCPtr(p));
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void requestSystemInformationRefresh(Device d, string propertyKey) {
    asapicsharpPINVOKE.requestSystemInformationRefresh__SWIG_2(Device.getCPtr(d), propertyKey);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The plugin file name is marshalled as it is, and the native bool result is returned.
  /// </summary>
  public static bool loadPlugin(string asapiPluginFileName) {
    bool ret = asapicsharpPINVOKE.loadPlugin(asapiPluginFileName);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same zero-to-null mapping and non-owning Device wrapper as firstDevice, through a
  /// separate native entry point.
  /// </summary>
  public static Device firstDeviceEx() {
    IntPtr cPtr = asapicsharpPINVOKE.firstDeviceEx();
    Device ret = (cPtr == IntPtr.Zero) ? null : new Device(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native entry point from the getEnumerationData overloads, and it takes no
  /// arguments.
  /// </summary>
  public static bool getEnumerationDataEx() {
    bool ret = asapicsharpPINVOKE.getEnumerationDataEx();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a managed array from a native count and then a fetch for each index, so the array
  /// length is fixed by the count read first.
  /// </summary>
  public static AsapiLinkPanel.LinkNodeInfo[] linkpanelNodes() {
    // The count is checked for a pending exception before it sizes the array, so a failed count
    // call throws before anything is allocated.
    uint count = asapicsharpPINVOKE.linkpanelNodeCount();
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    AsapiLinkPanel.LinkNodeInfo[] ret = new AsapiLinkPanel.LinkNodeInfo[count];
    // Indices run from 0 to count - 1; for example, a count of 3 calls linkpanelNodeByIndex with
    // 0, 1 and 2. A count of 0 skips the loop and returns an empty array, not null.
    for (uint i = 0; i < count; i++) {
      // Each node is wrapped with a true ownership flag and no zero check. The pending check runs
      // after every fetch, so an error at index k throws straight away and the partly filled array
      // is discarded.
      ret[i] = new AsapiLinkPanel.LinkNodeInfo(asapicsharpPINVOKE.linkpanelNodeByIndex((uint)i), true);
      if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// The test pack path is marshalled as a string; a zero pointer becomes null, and any other
  /// pointer becomes a non-owning CategoryNode wrapper.
  /// </summary>
  public static CategoryNode getPrototypeDiagnosticWizardNodes(string testpackFile) {
    IntPtr cPtr = asapicsharpPINVOKE.getPrototypeDiagnosticWizardNodes(testpackFile);
    CategoryNode ret = (cPtr == IntPtr.Zero) ? null : new CategoryNode(cPtr, false);
    if (asapicsharpPINVOKE.SWIGPendingException.Pending) throw asapicsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
