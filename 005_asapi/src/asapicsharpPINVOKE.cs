namespace asapi {
using System;
using System.Runtime.InteropServices;
class asapicsharpPINVOKE {

  public class SWIGPendingException {
    [ThreadStatic] private static Exception pending;
    public static bool Pending { get { return pending != null; } }
    public static void Set(Exception e) { if (pending == null) pending = e; }
    public static Exception Retrieve() { Exception e = pending; pending = null; return e; }
  }

  // The native side cannot throw across the boundary: it calls one of these callbacks, which
  // leaves the exception pending on this thread for the proxy to throw after the call returns.
  protected class SWIGExceptionHelper {
    public delegate void ExceptionDelegate(string message);

    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate authenticationFailedDelegate = new ExceptionDelegate(SetPendingAuthenticationFailed);

    [DllImport("asapicsharp", EntryPoint="SWIGRegisterExceptionCallbacks_asapicsharp")]
    public static extern void SWIGRegisterExceptionCallbacks_asapicsharp(ExceptionDelegate applicationDelegate, ExceptionDelegate authenticationFailedDelegate);

    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message));
    }

    static void SetPendingAuthenticationFailed(string message) {
      SWIGPendingException.Set(new AuthenticationFailed(message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_asapicsharp(applicationDelegate, authenticationFailedDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  // An explicit static constructor: the helper is made before the first native call.
  static asapicsharpPINVOKE() {
  }

  [DllImport("asapicsharp", EntryPoint="CSharp_AlertLogList_get")]
  public static extern IntPtr AlertLogList_get(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertLogList_size")]
  public static extern uint AlertLogList_size(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertLog_deviceName")]
  public static extern IntPtr AlertLog_deviceName(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertLog_key")]
  public static extern IntPtr AlertLog_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertLog_message")]
  public static extern IntPtr AlertLog_message(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertLog_timeStamp")]
  public static extern IntPtr AlertLog_timeStamp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertLog_title")]
  public static extern IntPtr AlertLog_title(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertLog_type")]
  public static extern IntPtr AlertLog_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertNodeUpcast")]
  public static extern IntPtr AlertNodeUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertNode_alert")]
  public static extern IntPtr AlertNode_alert(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertNode_dispatchToHandler")]
  public static extern bool AlertNode_dispatchToHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertNode_type")]
  public static extern int AlertNode_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_ALL")]
  public static extern IntPtr AlertType_ALL();
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_APPLICATION_CRASH")]
  public static extern IntPtr AlertType_APPLICATION_CRASH();
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_CRITICAL")]
  public static extern IntPtr AlertType_CRITICAL();
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_DRIVER_ISSUE")]
  public static extern IntPtr AlertType_DRIVER_ISSUE();
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_HARDWARE_ISSUE")]
  public static extern IntPtr AlertType_HARDWARE_ISSUE();
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_MESSAGE")]
  public static extern IntPtr AlertType_MESSAGE();
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_OS_CRASH")]
  public static extern IntPtr AlertType_OS_CRASH();
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_OS_ISSUE")]
  public static extern IntPtr AlertType_OS_ISSUE();
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_OS_STARTUP_TIME")]
  public static extern IntPtr AlertType_OS_STARTUP_TIME();
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_OS_UNEXPECTED_SHUTDOWN")]
  public static extern IntPtr AlertType_OS_UNEXPECTED_SHUTDOWN();
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_SOFTWARE_ISSUE")]
  public static extern IntPtr AlertType_SOFTWARE_ISSUE();
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_constantCount")]
  public static extern uint AlertType_constantCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_enumValue")]
  public static extern int AlertType_enumValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_getConstantByIndex")]
  public static extern IntPtr AlertType_getConstantByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_getConstantByString")]
  public static extern IntPtr AlertType_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_operatorEquals")]
  public static extern bool AlertType_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_operatorNotEquals")]
  public static extern bool AlertType_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_stringValue")]
  public static extern IntPtr AlertType_stringValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AlertType_toString")]
  public static extern IntPtr AlertType_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Alert_device")]
  public static extern IntPtr Alert_device(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Alert_guid")]
  public static extern IntPtr Alert_guid(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Alert_key")]
  public static extern IntPtr Alert_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Alert_m_imp_get")]
  public static extern IntPtr Alert_m_imp_get(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Alert_m_imp_set")]
  public static extern void Alert_m_imp_set(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Alert_message")]
  public static extern IntPtr Alert_message(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Alert_timeTriggered")]
  public static extern uint Alert_timeTriggered(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Alert_tip")]
  public static extern IntPtr Alert_tip(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Alert_tipCount")]
  public static extern uint Alert_tipCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Alert_title")]
  public static extern IntPtr Alert_title(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Alert_type")]
  public static extern IntPtr Alert_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunLog_endTime")]
  public static extern IntPtr ApplicationRunLog_endTime(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunLog_startTime")]
  public static extern IntPtr ApplicationRunLog_startTime(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunLog_type")]
  public static extern IntPtr ApplicationRunLog_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunType_All")]
  public static extern IntPtr ApplicationRunType_All();
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunType_Manual")]
  public static extern IntPtr ApplicationRunType_Manual();
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunType_Scheduled")]
  public static extern IntPtr ApplicationRunType_Scheduled();
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunType_constantCount")]
  public static extern uint ApplicationRunType_constantCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunType_enumValue")]
  public static extern int ApplicationRunType_enumValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunType_getConstantByIndex")]
  public static extern IntPtr ApplicationRunType_getConstantByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunType_getConstantByString")]
  public static extern IntPtr ApplicationRunType_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunType_operatorEquals")]
  public static extern bool ApplicationRunType_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunType_operatorNotEquals")]
  public static extern bool ApplicationRunType_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunType_stringValue")]
  public static extern IntPtr ApplicationRunType_stringValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ApplicationRunType_toString")]
  public static extern IntPtr ApplicationRunType_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AsapiLinkPanel_LinkNodeInfo_get")]
  public static extern IntPtr AsapiLinkPanel_LinkNodeInfo_get(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AsapiLinkPanel_LinkNodeInfo_type")]
  public static extern int AsapiLinkPanel_LinkNodeInfo_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AsapiLocale_customer")]
  public static extern IntPtr AsapiLocale_customer(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AsapiLocale_language")]
  public static extern IntPtr AsapiLocale_language(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AsapiLocale_variant")]
  public static extern IntPtr AsapiLocale_variant(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AuthenticationObserver_director_connect")]
  public static extern void AuthenticationObserver_director_connect(HandleRef a0, AuthenticationObserver.SwigDelegateAuthenticationObserver_0 a1, AuthenticationObserver.SwigDelegateAuthenticationObserver_1 a2, AuthenticationObserver.SwigDelegateAuthenticationObserver_2 a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_AuthenticationObserver_getUUID")]
  public static extern bool AuthenticationObserver_getUUID(HandleRef a0, IntPtr a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_AuthenticationObserver_handleAuthenticationFailed")]
  public static extern bool AuthenticationObserver_handleAuthenticationFailed(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_AuthenticationObserver_handleAuthenticationProcessComplete")]
  public static extern void AuthenticationObserver_handleAuthenticationProcessComplete(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Categorizer_iterate")]
  public static extern void Categorizer_iterate(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Categorizer_root")]
  public static extern IntPtr Categorizer_root(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_CategoryNodeUpcast")]
  public static extern IntPtr CategoryNodeUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_CategoryNode_ModuleAtIndex")]
  public static extern IntPtr CategoryNode_ModuleAtIndex(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_CategoryNode_ModuleCount")]
  public static extern uint CategoryNode_ModuleCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_CategoryNode_description")]
  public static extern IntPtr CategoryNode_description(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_CategoryNode_dispatchToHandler")]
  public static extern bool CategoryNode_dispatchToHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_CategoryNode_icon")]
  public static extern IntPtr CategoryNode_icon(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_CategoryNode_key")]
  public static extern IntPtr CategoryNode_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_CategoryNode_name")]
  public static extern IntPtr CategoryNode_name(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_CategoryNode_script")]
  public static extern IntPtr CategoryNode_script(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_CategoryNode_title")]
  public static extern IntPtr CategoryNode_title(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_CategoryNode_type")]
  public static extern int CategoryNode_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DataTypeUpcast")]
  public static extern IntPtr DataTypeUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_BOOLEAN")]
  public static extern IntPtr DataType_BOOLEAN();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_DISCRETEMEASUREMENT")]
  public static extern IntPtr DataType_DISCRETEMEASUREMENT();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_DISCRETEMEASUREMENTARRAY")]
  public static extern IntPtr DataType_DISCRETEMEASUREMENTARRAY();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_DOUBLE")]
  public static extern IntPtr DataType_DOUBLE();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_INT32")]
  public static extern IntPtr DataType_INT32();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_INT32ARRAY")]
  public static extern IntPtr DataType_INT32ARRAY();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_LOCALIZEDSTRING")]
  public static extern IntPtr DataType_LOCALIZEDSTRING();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_LOCALIZEDSTRINGARRAY")]
  public static extern IntPtr DataType_LOCALIZEDSTRINGARRAY();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_NONDISCRETEMEASUREMENT")]
  public static extern IntPtr DataType_NONDISCRETEMEASUREMENT();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_PERCENT")]
  public static extern IntPtr DataType_PERCENT();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_STRING")]
  public static extern IntPtr DataType_STRING();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_STRINGARRAY")]
  public static extern IntPtr DataType_STRINGARRAY();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_UINT32")]
  public static extern IntPtr DataType_UINT32();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_UINT32ARRAY")]
  public static extern IntPtr DataType_UINT32ARRAY();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_UINT64")]
  public static extern IntPtr DataType_UINT64();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_constantCount")]
  public static extern uint DataType_constantCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_enumValue")]
  public static extern int DataType_enumValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_getConstantByIndex")]
  public static extern IntPtr DataType_getConstantByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_getConstantByString")]
  public static extern IntPtr DataType_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_operatorEquals")]
  public static extern bool DataType_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_operatorNotEquals")]
  public static extern bool DataType_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_stringValue")]
  public static extern IntPtr DataType_stringValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DataType_toString")]
  public static extern IntPtr DataType_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DateTime_YearUnZeroBased_get")]
  public static extern int DateTime_YearUnZeroBased_get(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DateTime_MonthUnZeroBased_get")]
  public static extern int DateTime_MonthUnZeroBased_get(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DateTime_DayUnZeroBased_get")]
  public static extern int DateTime_DayUnZeroBased_get(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DateTime_getUnixTimeStamp")]
  public static extern int DateTime_getUnixTimeStamp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DateTime_operatorEquals")]
  public static extern bool DateTime_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceAddedUpcast")]
  public static extern IntPtr DeviceAddedUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceAdded_device")]
  public static extern IntPtr DeviceAdded_device(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapabilityUpcast")]
  public static extern IntPtr DeviceCapabilityUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ADSLTest")]
  public static extern IntPtr DeviceCapability_ADSLTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AGP")]
  public static extern IntPtr DeviceCapability_AGP();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AGP1X")]
  public static extern IntPtr DeviceCapability_AGP1X();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AGP2X")]
  public static extern IntPtr DeviceCapability_AGP2X();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AGP4X")]
  public static extern IntPtr DeviceCapability_AGP4X();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AGP8X")]
  public static extern IntPtr DeviceCapability_AGP8X();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ALL")]
  public static extern IntPtr DeviceCapability_ALL();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AMD3DNOW")]
  public static extern IntPtr DeviceCapability_AMD3DNOW();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AMD3DNOWEXT")]
  public static extern IntPtr DeviceCapability_AMD3DNOWEXT();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AMDSSEMMX")]
  public static extern IntPtr DeviceCapability_AMDSSEMMX();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AMDTEST")]
  public static extern IntPtr DeviceCapability_AMDTEST();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ATA")]
  public static extern IntPtr DeviceCapability_ATA();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ATITest")]
  public static extern IntPtr DeviceCapability_ATITest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ATM")]
  public static extern IntPtr DeviceCapability_ATM();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AVI")]
  public static extern IntPtr DeviceCapability_AVI();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AgpBus")]
  public static extern IntPtr DeviceCapability_AgpBus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AmbientLight")]
  public static extern IntPtr DeviceCapability_AmbientLight();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AnalogFMRadioTuner")]
  public static extern IntPtr DeviceCapability_AnalogFMRadioTuner();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_AnalogTVTuner")]
  public static extern IntPtr DeviceCapability_AnalogTVTuner();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ArcadyanNetworkTest")]
  public static extern IntPtr DeviceCapability_ArcadyanNetworkTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_BDR")]
  public static extern IntPtr DeviceCapability_BDR();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_BDRE")]
  public static extern IntPtr DeviceCapability_BDRE();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_BDROM")]
  public static extern IntPtr DeviceCapability_BDROM();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_BIOS")]
  public static extern IntPtr DeviceCapability_BIOS();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Battery")]
  public static extern IntPtr DeviceCapability_Battery();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_BiometricDevice")]
  public static extern IntPtr DeviceCapability_BiometricDevice();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_BlueTooth")]
  public static extern IntPtr DeviceCapability_BlueTooth();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_BluetoothDevice")]
  public static extern IntPtr DeviceCapability_BluetoothDevice();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_BluetoothPort")]
  public static extern IntPtr DeviceCapability_BluetoothPort();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_CDDA")]
  public static extern IntPtr DeviceCapability_CDDA();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_CDR")]
  public static extern IntPtr DeviceCapability_CDR();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_CDROM")]
  public static extern IntPtr DeviceCapability_CDROM();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_CDRW")]
  public static extern IntPtr DeviceCapability_CDRW();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_CDRWHIGHSPEED")]
  public static extern IntPtr DeviceCapability_CDRWHIGHSPEED();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_CMOS")]
  public static extern IntPtr DeviceCapability_CMOS();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_CPU")]
  public static extern IntPtr DeviceCapability_CPU();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_CPUCache")]
  public static extern IntPtr DeviceCapability_CPUCache();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_CPUCore")]
  public static extern IntPtr DeviceCapability_CPUCore();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_CPUThread")]
  public static extern IntPtr DeviceCapability_CPUThread();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_CableModem")]
  public static extern IntPtr DeviceCapability_CableModem();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Camera")]
  public static extern IntPtr DeviceCapability_Camera();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_CardReader")]
  public static extern IntPtr DeviceCapability_CardReader();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Channel")]
  public static extern IntPtr DeviceCapability_Channel();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Chassis")]
  public static extern IntPtr DeviceCapability_Chassis();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ClientSecuritySolution")]
  public static extern IntPtr DeviceCapability_ClientSecuritySolution();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ComBus")]
  public static extern IntPtr DeviceCapability_ComBus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_CommunicationsController")]
  public static extern IntPtr DeviceCapability_CommunicationsController();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DSLAdapter")]
  public static extern IntPtr DeviceCapability_DSLAdapter();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DVD")]
  public static extern IntPtr DeviceCapability_DVD();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DVDMINUSR")]
  public static extern IntPtr DeviceCapability_DVDMINUSR();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DVDMINUSRDL")]
  public static extern IntPtr DeviceCapability_DVDMINUSRDL();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DVDMINUSRW")]
  public static extern IntPtr DeviceCapability_DVDMINUSRW();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DVDMINUSRWDL")]
  public static extern IntPtr DeviceCapability_DVDMINUSRWDL();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DVDPLUSR")]
  public static extern IntPtr DeviceCapability_DVDPLUSR();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DVDPLUSRDL")]
  public static extern IntPtr DeviceCapability_DVDPLUSRDL();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DVDPLUSRW")]
  public static extern IntPtr DeviceCapability_DVDPLUSRW();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DVDPLUSRWDL")]
  public static extern IntPtr DeviceCapability_DVDPLUSRWDL();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DVDRAM")]
  public static extern IntPtr DeviceCapability_DVDRAM();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DefaultPrinter")]
  public static extern IntPtr DeviceCapability_DefaultPrinter();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DigitalTVTuner")]
  public static extern IntPtr DeviceCapability_DigitalTVTuner();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Digitizer")]
  public static extern IntPtr DeviceCapability_Digitizer();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DirectX10Compatible")]
  public static extern IntPtr DeviceCapability_DirectX10Compatible();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DockingStation")]
  public static extern IntPtr DeviceCapability_DockingStation();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_DrivePartition")]
  public static extern IntPtr DeviceCapability_DrivePartition();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_EEPROM")]
  public static extern IntPtr DeviceCapability_EEPROM();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_EHCI")]
  public static extern IntPtr DeviceCapability_EHCI();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_EncryptionController")]
  public static extern IntPtr DeviceCapability_EncryptionController();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Ethernet")]
  public static extern IntPtr DeviceCapability_Ethernet();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Fan")]
  public static extern IntPtr DeviceCapability_Fan();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_FaxModem")]
  public static extern IntPtr DeviceCapability_FaxModem();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Firewall")]
  public static extern IntPtr DeviceCapability_Firewall();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Firmware")]
  public static extern IntPtr DeviceCapability_Firmware();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_FixedPipelineTest")]
  public static extern IntPtr DeviceCapability_FixedPipelineTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_FloppyDrive")]
  public static extern IntPtr DeviceCapability_FloppyDrive();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_GPS")]
  public static extern IntPtr DeviceCapability_GPS();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_GenericWindows")]
  public static extern IntPtr DeviceCapability_GenericWindows();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_HDAudioController")]
  public static extern IntPtr DeviceCapability_HDAudioController();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_HDDVDR")]
  public static extern IntPtr DeviceCapability_HDDVDR();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_HDDVDRAM")]
  public static extern IntPtr DeviceCapability_HDDVDRAM();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_HDDVDROM")]
  public static extern IntPtr DeviceCapability_HDDVDROM();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_HID")]
  public static extern IntPtr DeviceCapability_HID();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_HT")]
  public static extern IntPtr DeviceCapability_HT();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_HUB")]
  public static extern IntPtr DeviceCapability_HUB();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_HardDrive")]
  public static extern IntPtr DeviceCapability_HardDrive();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Hardware")]
  public static extern IntPtr DeviceCapability_Hardware();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_I2CBus")]
  public static extern IntPtr DeviceCapability_I2CBus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_IDE")]
  public static extern IntPtr DeviceCapability_IDE();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_IEEE1394")]
  public static extern IntPtr DeviceCapability_IEEE1394();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_IEEE1394Bus")]
  public static extern IntPtr DeviceCapability_IEEE1394Bus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_IEEE1394ConfigRomTest")]
  public static extern IntPtr DeviceCapability_IEEE1394ConfigRomTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_IEEE1394Controller")]
  public static extern IntPtr DeviceCapability_IEEE1394Controller();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_INVALID")]
  public static extern IntPtr DeviceCapability_INVALID();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ISDNAdapter")]
  public static extern IntPtr DeviceCapability_ISDNAdapter();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_IdeBus")]
  public static extern IntPtr DeviceCapability_IdeBus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_InfraredPort")]
  public static extern IntPtr DeviceCapability_InfraredPort();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_InternalHub")]
  public static extern IntPtr DeviceCapability_InternalHub();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_IsaBus")]
  public static extern IntPtr DeviceCapability_IsaBus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Joystick")]
  public static extern IntPtr DeviceCapability_Joystick();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Keyboard")]
  public static extern IntPtr DeviceCapability_Keyboard();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_KeyboardTest")]
  public static extern IntPtr DeviceCapability_KeyboardTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_LSDRIVE")]
  public static extern IntPtr DeviceCapability_LSDRIVE();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_LidSensor")]
  public static extern IntPtr DeviceCapability_LidSensor();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_LptBus")]
  public static extern IntPtr DeviceCapability_LptBus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_MIDI")]
  public static extern IntPtr DeviceCapability_MIDI();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_MMX")]
  public static extern IntPtr DeviceCapability_MMX();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_MT_TapeDrive")]
  public static extern IntPtr DeviceCapability_MT_TapeDrive();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_MassStorageController")]
  public static extern IntPtr DeviceCapability_MassStorageController();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Memory")]
  public static extern IntPtr DeviceCapability_Memory();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_MemoryBus")]
  public static extern IntPtr DeviceCapability_MemoryBus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_MemoryChip")]
  public static extern IntPtr DeviceCapability_MemoryChip();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_MemoryController")]
  public static extern IntPtr DeviceCapability_MemoryController();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Microphone")]
  public static extern IntPtr DeviceCapability_Microphone();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Modem")]
  public static extern IntPtr DeviceCapability_Modem();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Monitor")]
  public static extern IntPtr DeviceCapability_Monitor();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Mouse")]
  public static extern IntPtr DeviceCapability_Mouse();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_MouseTest")]
  public static extern IntPtr DeviceCapability_MouseTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_MultiCore")]
  public static extern IntPtr DeviceCapability_MultiCore();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_MultiHeadCardReader")]
  public static extern IntPtr DeviceCapability_MultiHeadCardReader();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_NIL")]
  public static extern IntPtr DeviceCapability_NIL();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_NVRAM")]
  public static extern IntPtr DeviceCapability_NVRAM();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkCard")]
  public static extern IntPtr DeviceCapability_NetworkCard();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkCardAdvancedTest")]
  public static extern IntPtr DeviceCapability_NetworkCardAdvancedTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkCardCableTest")]
  public static extern IntPtr DeviceCapability_NetworkCardCableTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkCardExternalLoopbackTest")]
  public static extern IntPtr DeviceCapability_NetworkCardExternalLoopbackTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkCardTest")]
  public static extern IntPtr DeviceCapability_NetworkCardTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkShare")]
  public static extern IntPtr DeviceCapability_NetworkShare();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkShares")]
  public static extern IntPtr DeviceCapability_NetworkShares();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_OEMInfo")]
  public static extern IntPtr DeviceCapability_OEMInfo();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_OHCI")]
  public static extern IntPtr DeviceCapability_OHCI();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_OfflinePrinter")]
  public static extern IntPtr DeviceCapability_OfflinePrinter();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_OnBoardDevice")]
  public static extern IntPtr DeviceCapability_OnBoardDevice();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_OperatingSystem")]
  public static extern IntPtr DeviceCapability_OperatingSystem();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Optical")]
  public static extern IntPtr DeviceCapability_Optical();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Other")]
  public static extern IntPtr DeviceCapability_Other();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PCCard")]
  public static extern IntPtr DeviceCapability_PCCard();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PCI")]
  public static extern IntPtr DeviceCapability_PCI();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PCIBridge")]
  public static extern IntPtr DeviceCapability_PCIBridge();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PCICardBusBridge")]
  public static extern IntPtr DeviceCapability_PCICardBusBridge();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PCIEISABridge")]
  public static extern IntPtr DeviceCapability_PCIEISABridge();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PCIExpress")]
  public static extern IntPtr DeviceCapability_PCIExpress();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PCIHostBridge")]
  public static extern IntPtr DeviceCapability_PCIHostBridge();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PCIISABridge")]
  public static extern IntPtr DeviceCapability_PCIISABridge();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PCIPCIBridge")]
  public static extern IntPtr DeviceCapability_PCIPCIBridge();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PCIPCMCIABridge")]
  public static extern IntPtr DeviceCapability_PCIPCMCIABridge();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PCIX")]
  public static extern IntPtr DeviceCapability_PCIX();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PCMCIASlot")]
  public static extern IntPtr DeviceCapability_PCMCIASlot();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PS2Bus")]
  public static extern IntPtr DeviceCapability_PS2Bus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PSE36")]
  public static extern IntPtr DeviceCapability_PSE36();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ParallelPort")]
  public static extern IntPtr DeviceCapability_ParallelPort();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PasswordManager")]
  public static extern IntPtr DeviceCapability_PasswordManager();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PciBus")]
  public static extern IntPtr DeviceCapability_PciBus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PcmciaBus")]
  public static extern IntPtr DeviceCapability_PcmciaBus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PcmciaController")]
  public static extern IntPtr DeviceCapability_PcmciaController();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PhysicsCard")]
  public static extern IntPtr DeviceCapability_PhysicsCard();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Port")]
  public static extern IntPtr DeviceCapability_Port();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_PowerSupply")]
  public static extern IntPtr DeviceCapability_PowerSupply();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Printer")]
  public static extern IntPtr DeviceCapability_Printer();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_QUART")]
  public static extern IntPtr DeviceCapability_QUART();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_RAID")]
  public static extern IntPtr DeviceCapability_RAID();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_RAIDSet")]
  public static extern IntPtr DeviceCapability_RAIDSet();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_RTC")]
  public static extern IntPtr DeviceCapability_RTC();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ReadyBoost")]
  public static extern IntPtr DeviceCapability_ReadyBoost();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_RealTekNetworkTest")]
  public static extern IntPtr DeviceCapability_RealTekNetworkTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_RemoteSupervisorAdapter")]
  public static extern IntPtr DeviceCapability_RemoteSupervisorAdapter();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_RemovableStorage")]
  public static extern IntPtr DeviceCapability_RemovableStorage();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_RescueAndRecovery")]
  public static extern IntPtr DeviceCapability_RescueAndRecovery();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_RunningApplication")]
  public static extern IntPtr DeviceCapability_RunningApplication();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_RunningApplications")]
  public static extern IntPtr DeviceCapability_RunningApplications();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_RunningProcess")]
  public static extern IntPtr DeviceCapability_RunningProcess();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_RunningProcesses")]
  public static extern IntPtr DeviceCapability_RunningProcesses();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SAS")]
  public static extern IntPtr DeviceCapability_SAS();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SATA")]
  public static extern IntPtr DeviceCapability_SATA();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SCSI")]
  public static extern IntPtr DeviceCapability_SCSI();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SCSIMMC")]
  public static extern IntPtr DeviceCapability_SCSIMMC();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SCSIRBC")]
  public static extern IntPtr DeviceCapability_SCSIRBC();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SCSISBC")]
  public static extern IntPtr DeviceCapability_SCSISBC();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SCSISCC")]
  public static extern IntPtr DeviceCapability_SCSISCC();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SCSISES")]
  public static extern IntPtr DeviceCapability_SCSISES();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SCSISPC")]
  public static extern IntPtr DeviceCapability_SCSISPC();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SCSISSC")]
  public static extern IntPtr DeviceCapability_SCSISSC();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SMART")]
  public static extern IntPtr DeviceCapability_SMART();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SMBIOS")]
  public static extern IntPtr DeviceCapability_SMBIOS();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SMBus")]
  public static extern IntPtr DeviceCapability_SMBus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SMBusController")]
  public static extern IntPtr DeviceCapability_SMBusController();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SSE")]
  public static extern IntPtr DeviceCapability_SSE();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SSE2")]
  public static extern IntPtr DeviceCapability_SSE2();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SSE3")]
  public static extern IntPtr DeviceCapability_SSE3();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SSSE3")]
  public static extern IntPtr DeviceCapability_SSSE3();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Scanner")]
  public static extern IntPtr DeviceCapability_Scanner();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ScreenSaver")]
  public static extern IntPtr DeviceCapability_ScreenSaver();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ScsiBus")]
  public static extern IntPtr DeviceCapability_ScsiBus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Security")]
  public static extern IntPtr DeviceCapability_Security();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SerialPort")]
  public static extern IntPtr DeviceCapability_SerialPort();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ServeRaid")]
  public static extern IntPtr DeviceCapability_ServeRaid();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Service")]
  public static extern IntPtr DeviceCapability_Service();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Slot")]
  public static extern IntPtr DeviceCapability_Slot();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Software")]
  public static extern IntPtr DeviceCapability_Software();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SoundCard")]
  public static extern IntPtr DeviceCapability_SoundCard();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Speaker")]
  public static extern IntPtr DeviceCapability_Speaker();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SpywareScanner")]
  public static extern IntPtr DeviceCapability_SpywareScanner();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_StandbyHibernate")]
  public static extern IntPtr DeviceCapability_StandbyHibernate();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SynapticsMouse")]
  public static extern IntPtr DeviceCapability_SynapticsMouse();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SynapticsTouchPad")]
  public static extern IntPtr DeviceCapability_SynapticsTouchPad();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SynapticsTrackpoint")]
  public static extern IntPtr DeviceCapability_SynapticsTrackpoint();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_System")]
  public static extern IntPtr DeviceCapability_System();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SystemBoard")]
  public static extern IntPtr DeviceCapability_SystemBoard();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SystemBus")]
  public static extern IntPtr DeviceCapability_SystemBus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SystemDrive")]
  public static extern IntPtr DeviceCapability_SystemDrive();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SystemRestorePoint")]
  public static extern IntPtr DeviceCapability_SystemRestorePoint();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SystemRestorePoints")]
  public static extern IntPtr DeviceCapability_SystemRestorePoints();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SystemUpdate")]
  public static extern IntPtr DeviceCapability_SystemUpdate();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_SystemboardAdvancedTest")]
  public static extern IntPtr DeviceCapability_SystemboardAdvancedTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_TCPIP")]
  public static extern IntPtr DeviceCapability_TCPIP();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_TVTuner")]
  public static extern IntPtr DeviceCapability_TVTuner();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_TapeDrive")]
  public static extern IntPtr DeviceCapability_TapeDrive();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_TempSensor")]
  public static extern IntPtr DeviceCapability_TempSensor();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ThermalZone")]
  public static extern IntPtr DeviceCapability_ThermalZone();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_TokenRing")]
  public static extern IntPtr DeviceCapability_TokenRing();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_TouchScreen")]
  public static extern IntPtr DeviceCapability_TouchScreen();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_UHCI")]
  public static extern IntPtr DeviceCapability_UHCI();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_USB")]
  public static extern IntPtr DeviceCapability_USB();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_USB2")]
  public static extern IntPtr DeviceCapability_USB2();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_USBComposite")]
  public static extern IntPtr DeviceCapability_USBComposite();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_USBConfiguration")]
  public static extern IntPtr DeviceCapability_USBConfiguration();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_USBController")]
  public static extern IntPtr DeviceCapability_USBController();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_USBEndPoint")]
  public static extern IntPtr DeviceCapability_USBEndPoint();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_USBInterface")]
  public static extern IntPtr DeviceCapability_USBInterface();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_USBMassStorage")]
  public static extern IntPtr DeviceCapability_USBMassStorage();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_USBPorts")]
  public static extern IntPtr DeviceCapability_USBPorts();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_USB_UFI")]
  public static extern IntPtr DeviceCapability_USB_UFI();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_UnitTester")]
  public static extern IntPtr DeviceCapability_UnitTester();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_UsbBus")]
  public static extern IntPtr DeviceCapability_UsbBus();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_UserAccount")]
  public static extern IntPtr DeviceCapability_UserAccount();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_UserAccounts")]
  public static extern IntPtr DeviceCapability_UserAccounts();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VendorRAIDController")]
  public static extern IntPtr DeviceCapability_VendorRAIDController();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VendorRAIDDrive")]
  public static extern IntPtr DeviceCapability_VendorRAIDDrive();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VendorRAIDPort")]
  public static extern IntPtr DeviceCapability_VendorRAIDPort();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VendorRAIDUnit")]
  public static extern IntPtr DeviceCapability_VendorRAIDUnit();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VendorSpecific0")]
  public static extern IntPtr DeviceCapability_VendorSpecific0();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VendorSpecific1")]
  public static extern IntPtr DeviceCapability_VendorSpecific1();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VendorSpecific2")]
  public static extern IntPtr DeviceCapability_VendorSpecific2();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VendorSpecific3")]
  public static extern IntPtr DeviceCapability_VendorSpecific3();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VendorSpecific4")]
  public static extern IntPtr DeviceCapability_VendorSpecific4();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VideoCapture")]
  public static extern IntPtr DeviceCapability_VideoCapture();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VideoCaptureBaseFilter")]
  public static extern IntPtr DeviceCapability_VideoCaptureBaseFilter();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VideoCard")]
  public static extern IntPtr DeviceCapability_VideoCard();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VideoMemoryTest")]
  public static extern IntPtr DeviceCapability_VideoMemoryTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VirusScanner")]
  public static extern IntPtr DeviceCapability_VirusScanner();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_VoltSensor")]
  public static extern IntPtr DeviceCapability_VoltSensor();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_WebBrowser")]
  public static extern IntPtr DeviceCapability_WebBrowser();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_WiKeyboard")]
  public static extern IntPtr DeviceCapability_WiKeyboard();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_WiMouse")]
  public static extern IntPtr DeviceCapability_WiMouse();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_WiMouseTest")]
  public static extern IntPtr DeviceCapability_WiMouseTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_WindowsPassword")]
  public static extern IntPtr DeviceCapability_WindowsPassword();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_WindowsUpdate")]
  public static extern IntPtr DeviceCapability_WindowsUpdate();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_Wireless")]
  public static extern IntPtr DeviceCapability_Wireless();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_WirelessNetworkCardAdvancedTest")]
  public static extern IntPtr DeviceCapability_WirelessNetworkCardAdvancedTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_WirelessNetworkCardTest")]
  public static extern IntPtr DeviceCapability_WirelessNetworkCardTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_ZipDrive")]
  public static extern IntPtr DeviceCapability_ZipDrive();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_allPrimitiveCapabilitiesCount")]
  public static extern uint DeviceCapability_allPrimitiveCapabilitiesCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_constantCount")]
  public static extern uint DeviceCapability_constantCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_getConstantByIndex")]
  public static extern IntPtr DeviceCapability_getConstantByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_getConstantByString__SWIG_0")]
  public static extern IntPtr DeviceCapability_getConstantByString__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_getConstantByString__SWIG_1")]
  public static extern IntPtr DeviceCapability_getConstantByString__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_getFromAllPrimitiveCapabilities")]
  public static extern IntPtr DeviceCapability_getFromAllPrimitiveCapabilities(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_getHighestPriorityCapabilities")]
  public static extern IntPtr DeviceCapability_getHighestPriorityCapabilities(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_getImp")]
  public static extern IntPtr DeviceCapability_getImp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_getPrimitiveCapability")]
  public static extern IntPtr DeviceCapability_getPrimitiveCapability(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_iconName")]
  public static extern IntPtr DeviceCapability_iconName(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_intersect")]
  public static extern bool DeviceCapability_intersect(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_isCapable")]
  public static extern bool DeviceCapability_isCapable(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_localizedDescription")]
  public static extern IntPtr DeviceCapability_localizedDescription(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_operatorAssign")]
  public static extern IntPtr DeviceCapability_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_operatorEquals")]
  public static extern bool DeviceCapability_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_operatorNotEquals")]
  public static extern bool DeviceCapability_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_operatorOr")]
  public static extern IntPtr DeviceCapability_operatorOr(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_primitiveCapabilityCount")]
  public static extern uint DeviceCapability_primitiveCapabilityCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_priorityLevel")]
  public static extern int DeviceCapability_priorityLevel(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_setIconResourceBasePath")]
  public static extern void DeviceCapability_setIconResourceBasePath([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceCapability_toString")]
  public static extern IntPtr DeviceCapability_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceChangedUpcast")]
  public static extern IntPtr DeviceChangedUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceChanged_newDevice")]
  public static extern IntPtr DeviceChanged_newDevice(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceChanged_oldDevice")]
  public static extern IntPtr DeviceChanged_oldDevice(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatchUpcast")]
  public static extern IntPtr DeviceMatchUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_capabilities")]
  public static extern IntPtr DeviceMatch_capabilities(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_classId")]
  public static extern int DeviceMatch_classId(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_createFromXmlNode")]
  public static extern IntPtr DeviceMatch_createFromXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_createXmlNode")]
  public static extern IntPtr DeviceMatch_createXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_deviceIndex")]
  public static extern uint DeviceMatch_deviceIndex(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_enumerateSystemObjects")]
  public static extern IntPtr DeviceMatch_enumerateSystemObjects(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_getItemHasNoAssociationsMessage")]
  public static extern IntPtr DeviceMatch_getItemHasNoAssociationsMessage(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_getItemNotAssociatedMessage")]
  public static extern IntPtr DeviceMatch_getItemNotAssociatedMessage(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_getItemNotEnumeratedMessage")]
  public static extern IntPtr DeviceMatch_getItemNotEnumeratedMessage(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_hwLocator")]
  public static extern IntPtr DeviceMatch_hwLocator(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_module")]
  public static extern IntPtr DeviceMatch_module(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_operatorEquals")]
  public static extern bool DeviceMatch_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_osLocator")]
  public static extern IntPtr DeviceMatch_osLocator(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_required")]
  public static extern bool DeviceMatch_required(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_setCapabilities")]
  public static extern void DeviceMatch_setCapabilities(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_setDeviceIndex")]
  public static extern void DeviceMatch_setDeviceIndex(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_setHwLocator")]
  public static extern void DeviceMatch_setHwLocator(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_setModule")]
  public static extern void DeviceMatch_setModule(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_setOsLocator")]
  public static extern void DeviceMatch_setOsLocator(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_setRequired")]
  public static extern void DeviceMatch_setRequired(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_setType")]
  public static extern void DeviceMatch_setType(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_toShortString")]
  public static extern IntPtr DeviceMatch_toShortString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_toString")]
  public static extern IntPtr DeviceMatch_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_type")]
  public static extern IntPtr DeviceMatch_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_viewAssociationWith")]
  public static extern void DeviceMatch_viewAssociationWith(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMatch_viewAssociationWithTestMatch")]
  public static extern void DeviceMatch_viewAssociationWithTestMatch(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMovedUpcast")]
  public static extern IntPtr DeviceMovedUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMoved_newDevice")]
  public static extern IntPtr DeviceMoved_newDevice(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceMoved_oldDevice")]
  public static extern IntPtr DeviceMoved_oldDevice(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceNodeUpcast")]
  public static extern IntPtr DeviceNodeUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceNode_description")]
  public static extern IntPtr DeviceNode_description(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceNode_device")]
  public static extern IntPtr DeviceNode_device(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceNode_dispatchToHandler")]
  public static extern bool DeviceNode_dispatchToHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceNode_icon")]
  public static extern IntPtr DeviceNode_icon(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceNode_name")]
  public static extern IntPtr DeviceNode_name(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceNode_script")]
  public static extern IntPtr DeviceNode_script(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceNode_showHeader")]
  public static extern bool DeviceNode_showHeader(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceNode_type")]
  public static extern int DeviceNode_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_director_connect")]
  public static extern void DeviceObserver_director_connect(HandleRef a0, DeviceObserver.SwigDelegateDeviceObserver_0 a1, DeviceObserver.SwigDelegateDeviceObserver_1 a2, DeviceObserver.SwigDelegateDeviceObserver_2 a3, DeviceObserver.SwigDelegateDeviceObserver_3 a4, DeviceObserver.SwigDelegateDeviceObserver_4 a5, DeviceObserver.SwigDelegateDeviceObserver_5 a6, DeviceObserver.SwigDelegateDeviceObserver_6 a7);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handleDeviceAboutToBeRemoved")]
  public static extern void DeviceObserver_handleDeviceAboutToBeRemoved(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handleDeviceAboutToBeRemovedSwigExplicitDeviceObserver")]
  public static extern void DeviceObserver_handleDeviceAboutToBeRemovedSwigExplicitDeviceObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handleDevicePropertyChanged")]
  public static extern void DeviceObserver_handleDevicePropertyChanged(HandleRef a0, HandleRef a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handleDevicePropertyChangedSwigExplicitDeviceObserver")]
  public static extern void DeviceObserver_handleDevicePropertyChangedSwigExplicitDeviceObserver(HandleRef a0, HandleRef a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handleDeviceRemoved")]
  public static extern void DeviceObserver_handleDeviceRemoved(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handleDeviceRemovedSwigExplicitDeviceObserver")]
  public static extern void DeviceObserver_handleDeviceRemovedSwigExplicitDeviceObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handleNewProperty")]
  public static extern void DeviceObserver_handleNewProperty(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handleNewPropertySwigExplicitDeviceObserver")]
  public static extern void DeviceObserver_handleNewPropertySwigExplicitDeviceObserver(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handlePropertyAboutToBeChanged")]
  public static extern void DeviceObserver_handlePropertyAboutToBeChanged(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handlePropertyAboutToBeChangedSwigExplicitDeviceObserver")]
  public static extern void DeviceObserver_handlePropertyAboutToBeChangedSwigExplicitDeviceObserver(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handlePropertyAboutToBeRemoved")]
  public static extern void DeviceObserver_handlePropertyAboutToBeRemoved(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handlePropertyAboutToBeRemovedSwigExplicitDeviceObserver")]
  public static extern void DeviceObserver_handlePropertyAboutToBeRemovedSwigExplicitDeviceObserver(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handlePropertyChanged")]
  public static extern void DeviceObserver_handlePropertyChanged(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceObserver_handlePropertyChangedSwigExplicitDeviceObserver")]
  public static extern void DeviceObserver_handlePropertyChangedSwigExplicitDeviceObserver(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_DevicePropertyUpcast")]
  public static extern IntPtr DevicePropertyUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_category")]
  public static extern IntPtr DeviceProperty_category(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_childProperty")]
  public static extern IntPtr DeviceProperty_childProperty(HandleRef a0, int a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_childPropertyByKey")]
  public static extern IntPtr DeviceProperty_childPropertyByKey(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_childPropertyCount")]
  public static extern uint DeviceProperty_childPropertyCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_deviceGuid")]
  public static extern IntPtr DeviceProperty_deviceGuid(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_key")]
  public static extern IntPtr DeviceProperty_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_localizedDescription")]
  public static extern IntPtr DeviceProperty_localizedDescription(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_localizedName")]
  public static extern IntPtr DeviceProperty_localizedName(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_observerAtIndex")]
  public static extern IntPtr DeviceProperty_observerAtIndex(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_observerCount")]
  public static extern uint DeviceProperty_observerCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_observerLock")]
  public static extern IntPtr DeviceProperty_observerLock(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_registerObserver")]
  public static extern void DeviceProperty_registerObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_sourceModule")]
  public static extern IntPtr DeviceProperty_sourceModule(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_toArray")]
  public static extern IntPtr DeviceProperty_toArray(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_type")]
  public static extern IntPtr DeviceProperty_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_unRegisterObserver")]
  public static extern void DeviceProperty_unRegisterObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_value")]
  public static extern IntPtr DeviceProperty_value(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceProperty_willBeDiscoveredLater")]
  public static extern bool DeviceProperty_willBeDiscoveredLater(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceRemovedUpcast")]
  public static extern IntPtr DeviceRemovedUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceRemoved_device")]
  public static extern IntPtr DeviceRemoved_device(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceStateUpcast")]
  public static extern IntPtr DeviceStateUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceState_DISABLED")]
  public static extern IntPtr DeviceState_DISABLED();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceState_FUNCTIONAL")]
  public static extern IntPtr DeviceState_FUNCTIONAL();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceState_MISCONFIGURED")]
  public static extern IntPtr DeviceState_MISCONFIGURED();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceState_OTHER")]
  public static extern IntPtr DeviceState_OTHER();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceState_constantCount")]
  public static extern uint DeviceState_constantCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceState_enumValue")]
  public static extern int DeviceState_enumValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceState_getConstantByIndex")]
  public static extern IntPtr DeviceState_getConstantByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceState_getConstantByString")]
  public static extern IntPtr DeviceState_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceState_operatorEquals")]
  public static extern bool DeviceState_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceState_operatorNotEquals")]
  public static extern bool DeviceState_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceState_stringValue")]
  public static extern IntPtr DeviceState_stringValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceState_toString")]
  public static extern IntPtr DeviceState_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceToTestUpcast")]
  public static extern IntPtr DeviceToTestUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceToTest_canAssociateWith")]
  public static extern bool DeviceToTest_canAssociateWith(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceToTest_canAssociateWithTestToRun")]
  public static extern bool DeviceToTest_canAssociateWithTestToRun(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceToTest_classId")]
  public static extern int DeviceToTest_classId(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceToTest_getAsapiObject")]
  public static extern IntPtr DeviceToTest_getAsapiObject(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceToTest_getAssociationWith")]
  public static extern IntPtr DeviceToTest_getAssociationWith(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceToTest_getAssociationWithTestToRun")]
  public static extern IntPtr DeviceToTest_getAssociationWithTestToRun(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceToTest_getDefaultAssociations")]
  public static extern IntPtr DeviceToTest_getDefaultAssociations(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceToTest_guid")]
  public static extern IntPtr DeviceToTest_guid(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceToTest_hasDefaultAssociations")]
  public static extern bool DeviceToTest_hasDefaultAssociations(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceToTest_sourceScriptElement")]
  public static extern IntPtr DeviceToTest_sourceScriptElement(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_DeviceUpcast")]
  public static extern IntPtr DeviceUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_capabilities")]
  public static extern IntPtr Device_capabilities(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_description")]
  public static extern IntPtr Device_description(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_deviceState")]
  public static extern IntPtr Device_deviceState(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_deviceType")]
  public static extern IntPtr Device_deviceType(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_ejectOpticalDrive")]
  public static extern void Device_ejectOpticalDrive(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_firstChild")]
  public static extern IntPtr Device_firstChild(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_firstModule")]
  public static extern IntPtr Device_firstModule(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_firstProperty")]
  public static extern IntPtr Device_firstProperty(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_firstTest")]
  public static extern IntPtr Device_firstTest(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_getImp")]
  public static extern IntPtr Device_getImp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_guid")]
  public static extern IntPtr Device_guid(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_hwLocator")]
  public static extern IntPtr Device_hwLocator(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_manufacturer")]
  public static extern IntPtr Device_manufacturer(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_name")]
  public static extern IntPtr Device_name(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_nextChild")]
  public static extern IntPtr Device_nextChild(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_nextModule")]
  public static extern IntPtr Device_nextModule(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_nextProperty")]
  public static extern IntPtr Device_nextProperty(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_nextTest")]
  public static extern IntPtr Device_nextTest(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_observerAtIndex")]
  public static extern IntPtr Device_observerAtIndex(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_observerCount")]
  public static extern uint Device_observerCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_observerLock")]
  public static extern IntPtr Device_observerLock(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_operatorAssign")]
  public static extern IntPtr Device_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_osLocator")]
  public static extern IntPtr Device_osLocator(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_parent")]
  public static extern IntPtr Device_parent(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_property")]
  public static extern IntPtr Device_property(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_registerObserver")]
  public static extern void Device_registerObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_toString__SWIG_0")]
  public static extern IntPtr Device_toString__SWIG_0(HandleRef a0, uint a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_toString__SWIG_1")]
  public static extern IntPtr Device_toString__SWIG_1(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_toString__SWIG_2")]
  public static extern IntPtr Device_toString__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_topProperty")]
  public static extern IntPtr Device_topProperty(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_topPropertyCount")]
  public static extern uint Device_topPropertyCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Device_unRegisterObserver")]
  public static extern void Device_unRegisterObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_DiagLog_handleScriptlet")]
  public static extern void DiagLog_handleScriptlet(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_DiagLog_handleTypeOfApplicationRun")]
  public static extern void DiagLog_handleTypeOfApplicationRun(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Diff_numberOfChanges")]
  public static extern uint Diff_numberOfChanges(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Diff_toString")]
  public static extern IntPtr Diff_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Diff_visit")]
  public static extern void Diff_visit(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_director_connect")]
  public static extern void EnumerationObserver_director_connect(HandleRef a0, EnumerationObserver.SwigDelegateEnumerationObserver_0 a1, EnumerationObserver.SwigDelegateEnumerationObserver_1 a2, EnumerationObserver.SwigDelegateEnumerationObserver_2 a3, EnumerationObserver.SwigDelegateEnumerationObserver_3 a4, EnumerationObserver.SwigDelegateEnumerationObserver_4 a5, EnumerationObserver.SwigDelegateEnumerationObserver_5 a6, EnumerationObserver.SwigDelegateEnumerationObserver_6 a7, EnumerationObserver.SwigDelegateEnumerationObserver_7 a8, EnumerationObserver.SwigDelegateEnumerationObserver_8 a9, EnumerationObserver.SwigDelegateEnumerationObserver_9 a10, EnumerationObserver.SwigDelegateEnumerationObserver_10 a11, EnumerationObserver.SwigDelegateEnumerationObserver_11 a12, EnumerationObserver.SwigDelegateEnumerationObserver_12 a13, EnumerationObserver.SwigDelegateEnumerationObserver_13 a14);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleAlert")]
  public static extern void EnumerationObserver_handleAlert(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleAlertAboutToBeRemoved")]
  public static extern void EnumerationObserver_handleAlertAboutToBeRemoved(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleAlertAboutToBeRemovedSwigExplicitEnumerationObserver")]
  public static extern void EnumerationObserver_handleAlertAboutToBeRemovedSwigExplicitEnumerationObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleAlertRemoved")]
  public static extern void EnumerationObserver_handleAlertRemoved(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleAlertRemovedSwigExplicitEnumerationObserver")]
  public static extern void EnumerationObserver_handleAlertRemovedSwigExplicitEnumerationObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleAlertSwigExplicitEnumerationObserver")]
  public static extern void EnumerationObserver_handleAlertSwigExplicitEnumerationObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleDeviceAboutToBeRemoved")]
  public static extern void EnumerationObserver_handleDeviceAboutToBeRemoved(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleDeviceAboutToBeRemovedSwigExplicitEnumerationObserver")]
  public static extern void EnumerationObserver_handleDeviceAboutToBeRemovedSwigExplicitEnumerationObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleDeviceEnumerationCompleted")]
  public static extern void EnumerationObserver_handleDeviceEnumerationCompleted(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, uint a2, double a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleDeviceEnumerationFailed")]
  public static extern void EnumerationObserver_handleDeviceEnumerationFailed(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, double a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleDeviceRemoved")]
  public static extern void EnumerationObserver_handleDeviceRemoved(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleDeviceRemovedSwigExplicitEnumerationObserver")]
  public static extern void EnumerationObserver_handleDeviceRemovedSwigExplicitEnumerationObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleNewDevice")]
  public static extern void EnumerationObserver_handleNewDevice(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleNewDeviceSwigExplicitEnumerationObserver")]
  public static extern void EnumerationObserver_handleNewDeviceSwigExplicitEnumerationObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleNewProperty")]
  public static extern void EnumerationObserver_handleNewProperty(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleNewPropertySwigExplicitEnumerationObserver")]
  public static extern void EnumerationObserver_handleNewPropertySwigExplicitEnumerationObserver(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handlePropertyAboutToBeChanged")]
  public static extern void EnumerationObserver_handlePropertyAboutToBeChanged(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handlePropertyAboutToBeChangedSwigExplicitEnumerationObserver")]
  public static extern void EnumerationObserver_handlePropertyAboutToBeChangedSwigExplicitEnumerationObserver(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handlePropertyAboutToBeRemoved")]
  public static extern void EnumerationObserver_handlePropertyAboutToBeRemoved(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handlePropertyAboutToBeRemovedSwigExplicitEnumerationObserver")]
  public static extern void EnumerationObserver_handlePropertyAboutToBeRemovedSwigExplicitEnumerationObserver(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handlePropertyChanged")]
  public static extern void EnumerationObserver_handlePropertyChanged(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handlePropertyChangedSwigExplicitEnumerationObserver")]
  public static extern void EnumerationObserver_handlePropertyChangedSwigExplicitEnumerationObserver(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleTestEnumerationCompleted")]
  public static extern void EnumerationObserver_handleTestEnumerationCompleted(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, uint a2, double a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_EnumerationObserver_handleTestEnumerationFailed")]
  public static extern void EnumerationObserver_handleTestEnumerationFailed(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, double a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_alerts__SWIG_0")]
  public static extern IntPtr EventDataStore_alerts__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, uint a4);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_alerts__SWIG_1")]
  public static extern IntPtr EventDataStore_alerts__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_alerts__SWIG_2")]
  public static extern IntPtr EventDataStore_alerts__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_alerts__SWIG_3")]
  public static extern IntPtr EventDataStore_alerts__SWIG_3(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_alerts__SWIG_4")]
  public static extern IntPtr EventDataStore_alerts__SWIG_4(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_firstApplicationRun")]
  public static extern IntPtr EventDataStore_firstApplicationRun(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_firstApplicationRunLog__SWIG_0")]
  public static extern IntPtr EventDataStore_firstApplicationRunLog__SWIG_0(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_firstApplicationRunLog__SWIG_1")]
  public static extern IntPtr EventDataStore_firstApplicationRunLog__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_lastApplicationRun")]
  public static extern IntPtr EventDataStore_lastApplicationRun(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_lastApplicationRunLog__SWIG_0")]
  public static extern IntPtr EventDataStore_lastApplicationRunLog__SWIG_0(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_lastApplicationRunLog__SWIG_1")]
  public static extern IntPtr EventDataStore_lastApplicationRunLog__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_profilerDiffs__SWIG_0")]
  public static extern IntPtr EventDataStore_profilerDiffs__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, [MarshalAs(UnmanagedType.LPWStr)] string a3, uint a4);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_profilerDiffs__SWIG_1")]
  public static extern IntPtr EventDataStore_profilerDiffs__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, [MarshalAs(UnmanagedType.LPWStr)] string a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_profilerDiffs__SWIG_2")]
  public static extern IntPtr EventDataStore_profilerDiffs__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_profilerDiffs__SWIG_3")]
  public static extern IntPtr EventDataStore_profilerDiffs__SWIG_3(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_profilerDiffs__SWIG_4")]
  public static extern IntPtr EventDataStore_profilerDiffs__SWIG_4(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_scriptResults__SWIG_0")]
  public static extern IntPtr EventDataStore_scriptResults__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, [MarshalAs(UnmanagedType.LPWStr)] string a4, uint a5);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_scriptResults__SWIG_1")]
  public static extern IntPtr EventDataStore_scriptResults__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, [MarshalAs(UnmanagedType.LPWStr)] string a4);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_scriptResults__SWIG_2")]
  public static extern IntPtr EventDataStore_scriptResults__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_scriptResults__SWIG_3")]
  public static extern IntPtr EventDataStore_scriptResults__SWIG_3(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_scriptResults__SWIG_4")]
  public static extern IntPtr EventDataStore_scriptResults__SWIG_4(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_scriptResults__SWIG_5")]
  public static extern IntPtr EventDataStore_scriptResults__SWIG_5(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_scriptletResults__SWIG_0")]
  public static extern IntPtr EventDataStore_scriptletResults__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, uint a4);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_scriptletResults__SWIG_1")]
  public static extern IntPtr EventDataStore_scriptletResults__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_scriptletResults__SWIG_2")]
  public static extern IntPtr EventDataStore_scriptletResults__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_scriptletResults__SWIG_3")]
  public static extern IntPtr EventDataStore_scriptletResults__SWIG_3(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDataStore_scriptletResults__SWIG_4")]
  public static extern IntPtr EventDataStore_scriptletResults__SWIG_4(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDateTime_day")]
  public static extern uint EventDateTime_day(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDateTime_hour")]
  public static extern uint EventDateTime_hour(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDateTime_minute")]
  public static extern uint EventDateTime_minute(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDateTime_month")]
  public static extern uint EventDateTime_month(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDateTime_second")]
  public static extern uint EventDateTime_second(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventDateTime_year")]
  public static extern uint EventDateTime_year(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventTypeUpcast")]
  public static extern IntPtr EventTypeUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_ERR")]
  public static extern IntPtr EventType_ERR();
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_INFORMATIVE")]
  public static extern IntPtr EventType_INFORMATIVE();
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_PROGRESS")]
  public static extern IntPtr EventType_PROGRESS();
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_UNINITIALIZED")]
  public static extern IntPtr EventType_UNINITIALIZED();
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_WARNING")]
  public static extern IntPtr EventType_WARNING();
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_constantCount")]
  public static extern uint EventType_constantCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_enumValue")]
  public static extern int EventType_enumValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_getConstantByIndex")]
  public static extern IntPtr EventType_getConstantByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_getConstantByString")]
  public static extern IntPtr EventType_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_localizedString")]
  public static extern IntPtr EventType_localizedString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_operatorEquals")]
  public static extern bool EventType_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_operatorNotEquals")]
  public static extern bool EventType_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_stringValue")]
  public static extern IntPtr EventType_stringValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_EventType_toString")]
  public static extern IntPtr EventType_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ExcludeTestMatchUpcast")]
  public static extern IntPtr ExcludeTestMatchUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ExcludeTestMatch_classId")]
  public static extern int ExcludeTestMatch_classId(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ExcludeTestMatch_createFromXmlNode")]
  public static extern IntPtr ExcludeTestMatch_createFromXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ExcludeTestMatch_createXmlNode")]
  public static extern IntPtr ExcludeTestMatch_createXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ExcludeTestMatch_key")]
  public static extern IntPtr ExcludeTestMatch_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ExcludeTestMatch_operatorEquals")]
  public static extern bool ExcludeTestMatch_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ExcludeTestMatch_setKey")]
  public static extern void ExcludeTestMatch_setKey(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ExcludeTestMatch_toShortString")]
  public static extern IntPtr ExcludeTestMatch_toShortString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ExcludeTestMatch_toString")]
  public static extern IntPtr ExcludeTestMatch_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_GenericDeviceAddedUpcast")]
  public static extern IntPtr GenericDeviceAddedUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_GenericDeviceAdded_device")]
  public static extern IntPtr GenericDeviceAdded_device(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_GenericDeviceChangedUpcast")]
  public static extern IntPtr GenericDeviceChangedUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_GenericDeviceChanged_newDevice")]
  public static extern IntPtr GenericDeviceChanged_newDevice(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_GenericDeviceChanged_oldDevice")]
  public static extern IntPtr GenericDeviceChanged_oldDevice(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_GenericDeviceRemovedUpcast")]
  public static extern IntPtr GenericDeviceRemovedUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_GenericDeviceRemoved_device")]
  public static extern IntPtr GenericDeviceRemoved_device(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_GetSplashText__SWIG_0")]
  public static extern bool GetSplashText__SWIG_0(IntPtr a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, [MarshalAs(UnmanagedType.LPWStr)] string a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_GetSplashText__SWIG_1")]
  public static extern bool GetSplashText__SWIG_1(IntPtr a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_GetSplashText__SWIG_2")]
  public static extern bool GetSplashText__SWIG_2(IntPtr a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_GetSplashText__SWIG_3")]
  public static extern bool GetSplashText__SWIG_3(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_HelpNode_childAt")]
  public static extern IntPtr HelpNode_childAt(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_HelpNode_content")]
  public static extern IntPtr HelpNode_content(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_HelpNode_key")]
  public static extern IntPtr HelpNode_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_HelpNode_name")]
  public static extern IntPtr HelpNode_name(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_HelpNode_numChildren")]
  public static extern uint HelpNode_numChildren(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_HelpNode_operatorAssign")]
  public static extern IntPtr HelpNode_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_HelpProvider_childAt")]
  public static extern IntPtr HelpProvider_childAt(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_HelpProvider_numChildren")]
  public static extern uint HelpProvider_numChildren(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_director_connect")]
  public static extern void ICategoryHandler_director_connect(HandleRef a0, ICategoryHandler.SwigDelegateICategoryHandler_0 a1, ICategoryHandler.SwigDelegateICategoryHandler_1 a2, ICategoryHandler.SwigDelegateICategoryHandler_2 a3, ICategoryHandler.SwigDelegateICategoryHandler_3 a4, ICategoryHandler.SwigDelegateICategoryHandler_4 a5, ICategoryHandler.SwigDelegateICategoryHandler_5 a6, ICategoryHandler.SwigDelegateICategoryHandler_6 a7, ICategoryHandler.SwigDelegateICategoryHandler_7 a8, ICategoryHandler.SwigDelegateICategoryHandler_8 a9);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleAlert")]
  public static extern bool ICategoryHandler_handleAlert(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleAlertSwigExplicitICategoryHandler")]
  public static extern bool ICategoryHandler_handleAlertSwigExplicitICategoryHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleCategory")]
  public static extern bool ICategoryHandler_handleCategory(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleCategoryExit")]
  public static extern bool ICategoryHandler_handleCategoryExit(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleCategoryExitSwigExplicitICategoryHandler")]
  public static extern bool ICategoryHandler_handleCategoryExitSwigExplicitICategoryHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleCategorySwigExplicitICategoryHandler")]
  public static extern bool ICategoryHandler_handleCategorySwigExplicitICategoryHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleDevice")]
  public static extern bool ICategoryHandler_handleDevice(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleDeviceExit")]
  public static extern bool ICategoryHandler_handleDeviceExit(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleDeviceExitSwigExplicitICategoryHandler")]
  public static extern bool ICategoryHandler_handleDeviceExitSwigExplicitICategoryHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleDeviceSwigExplicitICategoryHandler")]
  public static extern bool ICategoryHandler_handleDeviceSwigExplicitICategoryHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleProperty")]
  public static extern bool ICategoryHandler_handleProperty(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handlePropertyExit")]
  public static extern bool ICategoryHandler_handlePropertyExit(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handlePropertyExitSwigExplicitICategoryHandler")]
  public static extern bool ICategoryHandler_handlePropertyExitSwigExplicitICategoryHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handlePropertySwigExplicitICategoryHandler")]
  public static extern bool ICategoryHandler_handlePropertySwigExplicitICategoryHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleTool")]
  public static extern bool ICategoryHandler_handleTool(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleToolSwigExplicitICategoryHandler")]
  public static extern bool ICategoryHandler_handleToolSwigExplicitICategoryHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleUIElement")]
  public static extern bool ICategoryHandler_handleUIElement(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryHandler_handleUIElementSwigExplicitICategoryHandler")]
  public static extern bool ICategoryHandler_handleUIElementSwigExplicitICategoryHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryNode_childAt")]
  public static extern IntPtr ICategoryNode_childAt(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryNode_childrenCount")]
  public static extern uint ICategoryNode_childrenCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryNode_description")]
  public static extern IntPtr ICategoryNode_description(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryNode_dispatchToHandler")]
  public static extern bool ICategoryNode_dispatchToHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryNode_hasExplicitScript")]
  public static extern bool ICategoryNode_hasExplicitScript(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryNode_icon")]
  public static extern IntPtr ICategoryNode_icon(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryNode_iterate")]
  public static extern void ICategoryNode_iterate(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryNode_name")]
  public static extern IntPtr ICategoryNode_name(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryNode_script")]
  public static extern IntPtr ICategoryNode_script(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryNode_title")]
  public static extern IntPtr ICategoryNode_title(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ICategoryNode_type")]
  public static extern int ICategoryNode_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_IDeviceChangeUpcast")]
  public static extern IntPtr IDeviceChangeUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_IDeviceChangedUpcast")]
  public static extern IntPtr IDeviceChangedUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_director_connect")]
  public static extern void IProfilingChangeVisitor_director_connect(HandleRef a0, IProfilingChangeVisitor.SwigDelegateIProfilingChangeVisitor_0 a1, IProfilingChangeVisitor.SwigDelegateIProfilingChangeVisitor_1 a2, IProfilingChangeVisitor.SwigDelegateIProfilingChangeVisitor_2 a3, IProfilingChangeVisitor.SwigDelegateIProfilingChangeVisitor_3 a4, IProfilingChangeVisitor.SwigDelegateIProfilingChangeVisitor_4 a5, IProfilingChangeVisitor.SwigDelegateIProfilingChangeVisitor_5 a6, IProfilingChangeVisitor.SwigDelegateIProfilingChangeVisitor_6 a7, IProfilingChangeVisitor.SwigDelegateIProfilingChangeVisitor_7 a8, IProfilingChangeVisitor.SwigDelegateIProfilingChangeVisitor_8 a9, IProfilingChangeVisitor.SwigDelegateIProfilingChangeVisitor_9 a10);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_exitDeviceChanged")]
  public static extern void IProfilingChangeVisitor_exitDeviceChanged(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_exitDeviceChangedSwigExplicitIProfilingChangeVisitor")]
  public static extern void IProfilingChangeVisitor_exitDeviceChangedSwigExplicitIProfilingChangeVisitor(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_exitGenericDeviceChanged")]
  public static extern void IProfilingChangeVisitor_exitGenericDeviceChanged(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_exitGenericDeviceChangedSwigExplicitIProfilingChangeVisitor")]
  public static extern void IProfilingChangeVisitor_exitGenericDeviceChangedSwigExplicitIProfilingChangeVisitor(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitDeviceAdded")]
  public static extern void IProfilingChangeVisitor_visitDeviceAdded(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitDeviceAddedSwigExplicitIProfilingChangeVisitor")]
  public static extern void IProfilingChangeVisitor_visitDeviceAddedSwigExplicitIProfilingChangeVisitor(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitDeviceChanged")]
  public static extern void IProfilingChangeVisitor_visitDeviceChanged(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitDeviceChangedSwigExplicitIProfilingChangeVisitor")]
  public static extern void IProfilingChangeVisitor_visitDeviceChangedSwigExplicitIProfilingChangeVisitor(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitDeviceMoved")]
  public static extern void IProfilingChangeVisitor_visitDeviceMoved(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitDeviceMovedSwigExplicitIProfilingChangeVisitor")]
  public static extern void IProfilingChangeVisitor_visitDeviceMovedSwigExplicitIProfilingChangeVisitor(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitDeviceRemoved")]
  public static extern void IProfilingChangeVisitor_visitDeviceRemoved(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitDeviceRemovedSwigExplicitIProfilingChangeVisitor")]
  public static extern void IProfilingChangeVisitor_visitDeviceRemovedSwigExplicitIProfilingChangeVisitor(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitGenericDeviceAdded")]
  public static extern void IProfilingChangeVisitor_visitGenericDeviceAdded(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitGenericDeviceAddedSwigExplicitIProfilingChangeVisitor")]
  public static extern void IProfilingChangeVisitor_visitGenericDeviceAddedSwigExplicitIProfilingChangeVisitor(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitGenericDeviceChanged")]
  public static extern void IProfilingChangeVisitor_visitGenericDeviceChanged(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitGenericDeviceChangedSwigExplicitIProfilingChangeVisitor")]
  public static extern void IProfilingChangeVisitor_visitGenericDeviceChangedSwigExplicitIProfilingChangeVisitor(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitGenericDeviceRemoved")]
  public static extern void IProfilingChangeVisitor_visitGenericDeviceRemoved(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitGenericDeviceRemovedSwigExplicitIProfilingChangeVisitor")]
  public static extern void IProfilingChangeVisitor_visitGenericDeviceRemovedSwigExplicitIProfilingChangeVisitor(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitPropertyChanged")]
  public static extern void IProfilingChangeVisitor_visitPropertyChanged(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IProfilingChangeVisitor_visitPropertyChangedSwigExplicitIProfilingChangeVisitor")]
  public static extern void IProfilingChangeVisitor_visitPropertyChangedSwigExplicitIProfilingChangeVisitor(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_IPropertyChangeUpcast")]
  public static extern IntPtr IPropertyChangeUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_IsSplashRequired")]
  public static extern bool IsSplashRequired(bool a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Observer_addToTestRun")]
  public static extern bool MessageBox2Observer_addToTestRun(HandleRef a0, HandleRef a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Observer_createMessageBox2")]
  public static extern bool MessageBox2Observer_createMessageBox2(HandleRef a0, HandleRef a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, uint a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Observer_director_connect")]
  public static extern void MessageBox2Observer_director_connect(HandleRef a0, MessageBox2Observer.SwigDelegateMessageBox2Observer_0 a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Observer_handleCancel")]
  public static extern bool MessageBox2Observer_handleCancel(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Observer_handleRequest")]
  public static extern bool MessageBox2Observer_handleRequest(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Observer_registerObserver")]
  public static extern void MessageBox2Observer_registerObserver(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Observer_unregisterObserver")]
  public static extern void MessageBox2Observer_unregisterObserver(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Request_getMessage")]
  public static extern IntPtr MessageBox2Request_getMessage(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Request_getTitle")]
  public static extern IntPtr MessageBox2Request_getTitle(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Request_look_get")]
  public static extern int MessageBox2Request_look_get(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Request_look_set")]
  public static extern void MessageBox2Request_look_set(HandleRef a0, int a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Request_modal_get")]
  public static extern bool MessageBox2Request_modal_get(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Request_modal_set")]
  public static extern void MessageBox2Request_modal_set(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Request_option_get")]
  public static extern int MessageBox2Request_option_get(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Request_option_set")]
  public static extern void MessageBox2Request_option_set(HandleRef a0, int a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Request_type_get")]
  public static extern int MessageBox2Request_type_get(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Request_type_set")]
  public static extern void MessageBox2Request_type_set(HandleRef a0, int a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Result_returnValue_get")]
  public static extern int MessageBox2Result_returnValue_get(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Result_returnValue_set")]
  public static extern void MessageBox2Result_returnValue_set(HandleRef a0, int a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2Result_setInput")]
  public static extern void MessageBox2Result_setInput(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2__predestruct")]
  public static extern void MessageBox2__predestruct(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_cancel")]
  public static extern bool MessageBox2_cancel(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_cancelSwigExplicitMessageBox2")]
  public static extern bool MessageBox2_cancelSwigExplicitMessageBox2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_director_connect")]
  public static extern void MessageBox2_director_connect(HandleRef a0, MessageBox2.SwigDelegateMessageBox2_0 a1, MessageBox2.SwigDelegateMessageBox2_1 a2, MessageBox2.SwigDelegateMessageBox2_2 a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_display")]
  public static extern bool MessageBox2_display(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_doDisplay")]
  public static extern bool MessageBox2_doDisplay(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_doDisplaySwigExplicitMessageBox2")]
  public static extern bool MessageBox2_doDisplaySwigExplicitMessageBox2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_doDisplayThread")]
  public static extern bool MessageBox2_doDisplayThread(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_doDisplayThreadSwigExplicitMessageBox2")]
  public static extern bool MessageBox2_doDisplayThreadSwigExplicitMessageBox2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_getRequestData")]
  public static extern IntPtr MessageBox2_getRequestData(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_getUniqueId")]
  public static extern uint MessageBox2_getUniqueId(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_setResultData")]
  public static extern void MessageBox2_setResultData(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_testCancel__SWIG_0")]
  public static extern bool MessageBox2_testCancel__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_testCancel__SWIG_1")]
  public static extern bool MessageBox2_testCancel__SWIG_1(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_toString")]
  public static extern void MessageBox2_toString(HandleRef a0, IntPtr a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_tryWait")]
  public static extern bool MessageBox2_tryWait(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_wait__SWIG_0")]
  public static extern bool MessageBox2_wait__SWIG_0(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox2_wait__SWIG_1")]
  public static extern bool MessageBox2_wait__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBoxUpcast")]
  public static extern IntPtr MessageBoxUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_INFINITE_TIMEOUT")]
  public static extern uint MessageBox_INFINITE_TIMEOUT();
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_NO_INPUT_YET")]
  public static extern IntPtr MessageBox_NO_INPUT_YET();
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_getHostGuid")]
  public static extern IntPtr MessageBox_getHostGuid(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_getReturn")]
  public static extern int MessageBox_getReturn(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_input")]
  public static extern IntPtr MessageBox_input(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_lookAndFeel")]
  public static extern int MessageBox_lookAndFeel(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_message")]
  public static extern IntPtr MessageBox_message(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_modal")]
  public static extern bool MessageBox_modal(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_needSendReturn")]
  public static extern bool MessageBox_needSendReturn(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_operatorAssign")]
  public static extern IntPtr MessageBox_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_option")]
  public static extern int MessageBox_option(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_quitConsoleMessageBox")]
  public static extern void MessageBox_quitConsoleMessageBox(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_runningConsoleMsgBox")]
  public static extern IntPtr MessageBox_runningConsoleMsgBox();
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_sendReturn")]
  public static extern void MessageBox_sendReturn(HandleRef a0, int a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_setInput")]
  public static extern void MessageBox_setInput(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_setNeedSendReturn")]
  public static extern void MessageBox_setNeedSendReturn(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_startPopupConsoleMsgBox")]
  public static extern void MessageBox_startPopupConsoleMsgBox(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_timeout")]
  public static extern uint MessageBox_timeout(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_title")]
  public static extern IntPtr MessageBox_title(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_toString")]
  public static extern IntPtr MessageBox_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MessageBox_type")]
  public static extern int MessageBox_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleTypeUpcast")]
  public static extern IntPtr ModuleTypeUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleType_ALL")]
  public static extern IntPtr ModuleType_ALL();
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleType_DIAG")]
  public static extern IntPtr ModuleType_DIAG();
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleType_INDICATOR")]
  public static extern IntPtr ModuleType_INDICATOR();
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleType_SYSINFO")]
  public static extern IntPtr ModuleType_SYSINFO();
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleType_constantCount")]
  public static extern uint ModuleType_constantCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleType_enumValue")]
  public static extern int ModuleType_enumValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleType_getConstantByIndex")]
  public static extern IntPtr ModuleType_getConstantByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleType_getConstantByString")]
  public static extern IntPtr ModuleType_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleType_operatorEquals")]
  public static extern bool ModuleType_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleType_operatorNotEquals")]
  public static extern bool ModuleType_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleType_stringValue")]
  public static extern IntPtr ModuleType_stringValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleType_toString")]
  public static extern IntPtr ModuleType_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ModuleUpcast")]
  public static extern IntPtr ModuleUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_buildDate")]
  public static extern IntPtr Module_buildDate(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_company")]
  public static extern IntPtr Module_company(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_firstDevice")]
  public static extern IntPtr Module_firstDevice(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_firstTest")]
  public static extern IntPtr Module_firstTest(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_getImp")]
  public static extern IntPtr Module_getImp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_guid")]
  public static extern IntPtr Module_guid(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_helpConcept")]
  public static extern IntPtr Module_helpConcept(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_localizedDescription")]
  public static extern IntPtr Module_localizedDescription(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_localizedName")]
  public static extern IntPtr Module_localizedName(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_nextDevice")]
  public static extern IntPtr Module_nextDevice(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_nextTest")]
  public static extern IntPtr Module_nextTest(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_supportedCapabilities")]
  public static extern IntPtr Module_supportedCapabilities(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_tip")]
  public static extern IntPtr Module_tip(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_tipCount")]
  public static extern uint Module_tipCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_toString__SWIG_0")]
  public static extern IntPtr Module_toString__SWIG_0(HandleRef a0, uint a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_toString__SWIG_1")]
  public static extern IntPtr Module_toString__SWIG_1(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_toString__SWIG_2")]
  public static extern IntPtr Module_toString__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_type")]
  public static extern IntPtr Module_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Module_version")]
  public static extern IntPtr Module_version(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_completedPasses")]
  public static extern uint MultiPassTestRun_completedPasses(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_currentPass")]
  public static extern uint MultiPassTestRun_currentPass(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_endTimeForPass")]
  public static extern uint MultiPassTestRun_endTimeForPass(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_errorCountForPass")]
  public static extern uint MultiPassTestRun_errorCountForPass(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_eventAtForPass")]
  public static extern IntPtr MultiPassTestRun_eventAtForPass(HandleRef a0, uint a1, uint a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_eventCountForPass")]
  public static extern uint MultiPassTestRun_eventCountForPass(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_hasEventForPass")]
  public static extern bool MultiPassTestRun_hasEventForPass(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_isPassCompleted")]
  public static extern bool MultiPassTestRun_isPassCompleted(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_isPassInProgress")]
  public static extern bool MultiPassTestRun_isPassInProgress(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_isPassNotStarted")]
  public static extern bool MultiPassTestRun_isPassNotStarted(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_overallPercentComplete")]
  public static extern uint MultiPassTestRun_overallPercentComplete(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_overallResult")]
  public static extern IntPtr MultiPassTestRun_overallResult(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_passes")]
  public static extern uint MultiPassTestRun_passes(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_percentCompleteForPass")]
  public static extern uint MultiPassTestRun_percentCompleteForPass(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_progressInformationForPass")]
  public static extern IntPtr MultiPassTestRun_progressInformationForPass(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_removeNextEventForPass")]
  public static extern IntPtr MultiPassTestRun_removeNextEventForPass(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_resultForPass")]
  public static extern IntPtr MultiPassTestRun_resultForPass(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_startTimeForPass")]
  public static extern uint MultiPassTestRun_startTimeForPass(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_stateForPass")]
  public static extern IntPtr MultiPassTestRun_stateForPass(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_testResultType")]
  public static extern IntPtr MultiPassTestRun_testResultType(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_testResultTypeCount")]
  public static extern uint MultiPassTestRun_testResultTypeCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_testResultTypeOccurrences")]
  public static extern uint MultiPassTestRun_testResultTypeOccurrences(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_testRunSpec")]
  public static extern IntPtr MultiPassTestRun_testRunSpec(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_toString__SWIG_0")]
  public static extern IntPtr MultiPassTestRun_toString__SWIG_0(HandleRef a0, uint a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_toString__SWIG_1")]
  public static extern IntPtr MultiPassTestRun_toString__SWIG_1(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_MultiPassTestRun_toString__SWIG_2")]
  public static extern IntPtr MultiPassTestRun_toString__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ParameterSourceUpcast")]
  public static extern IntPtr ParameterSourceUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ParameterSource_CLIENT")]
  public static extern IntPtr ParameterSource_CLIENT();
  [DllImport("asapicsharp", EntryPoint="CSharp_ParameterSource_NOTSET")]
  public static extern IntPtr ParameterSource_NOTSET();
  [DllImport("asapicsharp", EntryPoint="CSharp_ParameterSource_SETTINGSFILE")]
  public static extern IntPtr ParameterSource_SETTINGSFILE();
  [DllImport("asapicsharp", EntryPoint="CSharp_ParameterSource_constantCount")]
  public static extern uint ParameterSource_constantCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_ParameterSource_enumValue")]
  public static extern int ParameterSource_enumValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ParameterSource_getConstantByIndex")]
  public static extern IntPtr ParameterSource_getConstantByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ParameterSource_getConstantByString")]
  public static extern IntPtr ParameterSource_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ParameterSource_operatorEquals")]
  public static extern bool ParameterSource_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ParameterSource_operatorNotEquals")]
  public static extern bool ParameterSource_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ParameterSource_stringValue")]
  public static extern IntPtr ParameterSource_stringValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ParameterSource_toString")]
  public static extern IntPtr ParameterSource_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ProfilerDiffLog_diff")]
  public static extern IntPtr ProfilerDiffLog_diff(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Profiler_diff")]
  public static extern IntPtr Profiler_diff(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_Profiler_diffIgnoreIncompatibleSnapshots")]
  public static extern IntPtr Profiler_diffIgnoreIncompatibleSnapshots(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_Profiler_generateSnapshot")]
  public static extern IntPtr Profiler_generateSnapshot(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Profiler_listSnapshots")]
  public static extern IntPtr Profiler_listSnapshots(HandleRef a0, HandleRef a1, HandleRef a2, uint a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_Profiler_listSnapshotsReverse")]
  public static extern IntPtr Profiler_listSnapshotsReverse(HandleRef a0, HandleRef a1, HandleRef a2, uint a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_Profiler_setSnapshotPath")]
  public static extern void Profiler_setSnapshotPath(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategoryUpcast")]
  public static extern IntPtr PropertyCategoryUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_ALL")]
  public static extern IntPtr PropertyCategory_ALL();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_ArchitectureVersion")]
  public static extern IntPtr PropertyCategory_ArchitectureVersion();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_ChildBusId")]
  public static extern IntPtr PropertyCategory_ChildBusId();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_CompositeKey")]
  public static extern IntPtr PropertyCategory_CompositeKey();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_FRU")]
  public static extern IntPtr PropertyCategory_FRU();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_Group")]
  public static extern IntPtr PropertyCategory_Group();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_ID")]
  public static extern IntPtr PropertyCategory_ID();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_INVALID")]
  public static extern IntPtr PropertyCategory_INVALID();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_Internal")]
  public static extern IntPtr PropertyCategory_Internal();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_Inventory")]
  public static extern IntPtr PropertyCategory_Inventory();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_Key")]
  public static extern IntPtr PropertyCategory_Key();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_LinkInFromDevice")]
  public static extern IntPtr PropertyCategory_LinkInFromDevice();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_ParentKey")]
  public static extern IntPtr PropertyCategory_ParentKey();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_Profile")]
  public static extern IntPtr PropertyCategory_Profile();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_RequiredForEnumeration")]
  public static extern IntPtr PropertyCategory_RequiredForEnumeration();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_RequiredForTests")]
  public static extern IntPtr PropertyCategory_RequiredForTests();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_SecurityInfo")]
  public static extern IntPtr PropertyCategory_SecurityInfo();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_SmbiosData")]
  public static extern IntPtr PropertyCategory_SmbiosData();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_Summary")]
  public static extern IntPtr PropertyCategory_Summary();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_SysInfo")]
  public static extern IntPtr PropertyCategory_SysInfo();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_Tier1")]
  public static extern IntPtr PropertyCategory_Tier1();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_Tier2")]
  public static extern IntPtr PropertyCategory_Tier2();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_Tier3")]
  public static extern IntPtr PropertyCategory_Tier3();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_Volatile")]
  public static extern IntPtr PropertyCategory_Volatile();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_constantCount")]
  public static extern uint PropertyCategory_constantCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_getConstantByIndex")]
  public static extern IntPtr PropertyCategory_getConstantByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_getConstantByString__SWIG_0")]
  public static extern IntPtr PropertyCategory_getConstantByString__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_getConstantByString__SWIG_1")]
  public static extern IntPtr PropertyCategory_getConstantByString__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_imp")]
  public static extern IntPtr PropertyCategory_imp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_isCapable")]
  public static extern bool PropertyCategory_isCapable(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_operatorAssign")]
  public static extern IntPtr PropertyCategory_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_operatorEquals")]
  public static extern bool PropertyCategory_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_operatorNotEquals")]
  public static extern bool PropertyCategory_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_operatorOr")]
  public static extern IntPtr PropertyCategory_operatorOr(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_operatorOrEquals")]
  public static extern IntPtr PropertyCategory_operatorOrEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyCategory_toString")]
  public static extern IntPtr PropertyCategory_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyChangedUpcast")]
  public static extern IntPtr PropertyChangedUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyChanged_newProperty")]
  public static extern IntPtr PropertyChanged_newProperty(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyChanged_oldProperty")]
  public static extern IntPtr PropertyChanged_oldProperty(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyNodeUpcast")]
  public static extern IntPtr PropertyNodeUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyNode_description")]
  public static extern IntPtr PropertyNode_description(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyNode_dispatchToHandler")]
  public static extern bool PropertyNode_dispatchToHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyNode_name")]
  public static extern IntPtr PropertyNode_name(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyNode_property")]
  public static extern IntPtr PropertyNode_property(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyNode_type")]
  public static extern int PropertyNode_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyObserver_director_connect")]
  public static extern void PropertyObserver_director_connect(HandleRef a0, PropertyObserver.SwigDelegatePropertyObserver_0 a1, PropertyObserver.SwigDelegatePropertyObserver_1 a2, PropertyObserver.SwigDelegatePropertyObserver_2 a3, PropertyObserver.SwigDelegatePropertyObserver_3 a4);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyObserver_handleNewProperty")]
  public static extern void PropertyObserver_handleNewProperty(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyObserver_handleNewPropertySwigExplicitPropertyObserver")]
  public static extern void PropertyObserver_handleNewPropertySwigExplicitPropertyObserver(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyObserver_handlePropertyAboutToBeChanged")]
  public static extern void PropertyObserver_handlePropertyAboutToBeChanged(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyObserver_handlePropertyAboutToBeChangedSwigExplicitPropertyObserver")]
  public static extern void PropertyObserver_handlePropertyAboutToBeChangedSwigExplicitPropertyObserver(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyObserver_handlePropertyAboutToBeRemoved")]
  public static extern void PropertyObserver_handlePropertyAboutToBeRemoved(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyObserver_handlePropertyAboutToBeRemovedSwigExplicitPropertyObserver")]
  public static extern void PropertyObserver_handlePropertyAboutToBeRemovedSwigExplicitPropertyObserver(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyObserver_handlePropertyChanged")]
  public static extern void PropertyObserver_handlePropertyChanged(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_PropertyObserver_handlePropertyChangedSwigExplicitPropertyObserver")]
  public static extern void PropertyObserver_handlePropertyChangedSwigExplicitPropertyObserver(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElementDispatch_canContain")]
  public static extern bool ScriptElementDispatch_canContain(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_addTestSetting")]
  public static extern void ScriptElement_addTestSetting(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_appendChildCopy")]
  public static extern IntPtr ScriptElement_appendChildCopy(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_appendChildTransfer")]
  public static extern void ScriptElement_appendChildTransfer(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_canContain")]
  public static extern bool ScriptElement_canContain(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_childCount")]
  public static extern uint ScriptElement_childCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_classId")]
  public static extern int ScriptElement_classId(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_clearChildren")]
  public static extern void ScriptElement_clearChildren(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_createXmlNode")]
  public static extern IntPtr ScriptElement_createXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_detachChild")]
  public static extern void ScriptElement_detachChild(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_enumerateSystemObjects")]
  public static extern IntPtr ScriptElement_enumerateSystemObjects(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_getChild")]
  public static extern IntPtr ScriptElement_getChild(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_getItemHasNoAssociationsMessage")]
  public static extern IntPtr ScriptElement_getItemHasNoAssociationsMessage(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_getItemNotAssociatedMessage")]
  public static extern IntPtr ScriptElement_getItemNotAssociatedMessage(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_getItemNotEnumeratedMessage")]
  public static extern IntPtr ScriptElement_getItemNotEnumeratedMessage(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_getTestSetting")]
  public static extern IntPtr ScriptElement_getTestSetting(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_indexInParent")]
  public static extern uint ScriptElement_indexInParent(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_insertChildCopy")]
  public static extern IntPtr ScriptElement_insertChildCopy(HandleRef a0, uint a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_insertChildTransfer")]
  public static extern void ScriptElement_insertChildTransfer(HandleRef a0, uint a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_operatorAssign")]
  public static extern IntPtr ScriptElement_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_operatorEquals")]
  public static extern bool ScriptElement_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_parent")]
  public static extern IntPtr ScriptElement_parent(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_removeChild")]
  public static extern void ScriptElement_removeChild(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_removeTestSetting")]
  public static extern void ScriptElement_removeTestSetting(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_testSettingCount")]
  public static extern uint ScriptElement_testSettingCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_toShortString")]
  public static extern IntPtr ScriptElement_toShortString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_toString")]
  public static extern IntPtr ScriptElement_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_viewAssociationWith")]
  public static extern void ScriptElement_viewAssociationWith(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptElement_viewAssociationWithDefault")]
  public static extern void ScriptElement_viewAssociationWithDefault(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptLet_load")]
  public static extern void ScriptLet_load(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptLet_script__SWIG_0")]
  public static extern IntPtr ScriptLet_script__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptLet_script__SWIG_1")]
  public static extern IntPtr ScriptLet_script__SWIG_1(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptLogList_get")]
  public static extern IntPtr ScriptLogList_get(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptLogList_overallResult")]
  public static extern IntPtr ScriptLogList_overallResult(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptLogList_size")]
  public static extern uint ScriptLogList_size(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptLog_name")]
  public static extern IntPtr ScriptLog_name(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptLog_result")]
  public static extern IntPtr ScriptLog_result(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptLog_testRunLogAtIndex")]
  public static extern IntPtr ScriptLog_testRunLogAtIndex(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptLog_testRunLogCount")]
  public static extern uint ScriptLog_testRunLogCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptLog_timeStamp")]
  public static extern IntPtr ScriptLog_timeStamp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_director_connect")]
  public static extern void ScriptObserver_director_connect(HandleRef a0, ScriptObserver.SwigDelegateScriptObserver_0 a1, ScriptObserver.SwigDelegateScriptObserver_1 a2, ScriptObserver.SwigDelegateScriptObserver_2 a3, ScriptObserver.SwigDelegateScriptObserver_3 a4, ScriptObserver.SwigDelegateScriptObserver_4 a5, ScriptObserver.SwigDelegateScriptObserver_5 a6, ScriptObserver.SwigDelegateScriptObserver_6 a7, ScriptObserver.SwigDelegateScriptObserver_7 a8, ScriptObserver.SwigDelegateScriptObserver_8 a9, ScriptObserver.SwigDelegateScriptObserver_9 a10, ScriptObserver.SwigDelegateScriptObserver_10 a11, ScriptObserver.SwigDelegateScriptObserver_11 a12, ScriptObserver.SwigDelegateScriptObserver_12 a13);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleEngineShutDown")]
  public static extern void ScriptObserver_handleEngineShutDown(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleEngineShutDownSwigExplicitScriptObserver")]
  public static extern void ScriptObserver_handleEngineShutDownSwigExplicitScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleMissingItemForTestRun")]
  public static extern void ScriptObserver_handleMissingItemForTestRun(HandleRef a0, HandleRef a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleMissingItemForTestRunSwigExplicitScriptObserver")]
  public static extern void ScriptObserver_handleMissingItemForTestRunSwigExplicitScriptObserver(HandleRef a0, HandleRef a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handlePassFinished")]
  public static extern void ScriptObserver_handlePassFinished(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handlePassFinishedSwigExplicitScriptObserver")]
  public static extern void ScriptObserver_handlePassFinishedSwigExplicitScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handlePassStart")]
  public static extern void ScriptObserver_handlePassStart(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handlePassStartSwigExplicitScriptObserver")]
  public static extern void ScriptObserver_handlePassStartSwigExplicitScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptAborted")]
  public static extern void ScriptObserver_handleScriptAborted(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptAbortedSwigExplicitScriptObserver")]
  public static extern void ScriptObserver_handleScriptAbortedSwigExplicitScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptAborting")]
  public static extern void ScriptObserver_handleScriptAborting(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptAbortingSwigExplicitScriptObserver")]
  public static extern void ScriptObserver_handleScriptAbortingSwigExplicitScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptCompleted")]
  public static extern void ScriptObserver_handleScriptCompleted(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptCompletedSwigExplicitScriptObserver")]
  public static extern void ScriptObserver_handleScriptCompletedSwigExplicitScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptEvent")]
  public static extern void ScriptObserver_handleScriptEvent(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptEventSwigExplicitScriptObserver")]
  public static extern void ScriptObserver_handleScriptEventSwigExplicitScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptFinalSummary")]
  public static extern void ScriptObserver_handleScriptFinalSummary(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptFinalSummarySwigExplicitScriptObserver")]
  public static extern void ScriptObserver_handleScriptFinalSummarySwigExplicitScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptFinished")]
  public static extern void ScriptObserver_handleScriptFinished(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptFinishedSwigExplicitScriptObserver")]
  public static extern void ScriptObserver_handleScriptFinishedSwigExplicitScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptMaxTimeExceeded")]
  public static extern void ScriptObserver_handleScriptMaxTimeExceeded(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptMaxTimeExceededSwigExplicitScriptObserver")]
  public static extern void ScriptObserver_handleScriptMaxTimeExceededSwigExplicitScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptStart")]
  public static extern void ScriptObserver_handleScriptStart(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleScriptStartSwigExplicitScriptObserver")]
  public static extern void ScriptObserver_handleScriptStartSwigExplicitScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleTestProgressMessage")]
  public static extern void ScriptObserver_handleTestProgressMessage(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptObserver_handleTestProgressMessageSwigExplicitScriptObserver")]
  public static extern void ScriptObserver_handleTestProgressMessageSwigExplicitScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptRunner_abort")]
  public static extern void ScriptRunner_abort(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptRunner_areTestsRunning")]
  public static extern bool ScriptRunner_areTestsRunning(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptRunner_clear__SWIG_0")]
  public static extern void ScriptRunner_clear__SWIG_0(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptRunner_clear__SWIG_1")]
  public static extern void ScriptRunner_clear__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptRunner_currentScript")]
  public static extern IntPtr ScriptRunner_currentScript(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptRunner_instance")]
  public static extern IntPtr ScriptRunner_instance();
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptRunner_runScript__SWIG_0")]
  public static extern void ScriptRunner_runScript__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptRunner_runScript__SWIG_1")]
  public static extern void ScriptRunner_runScript__SWIG_1(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptRunner_setScript")]
  public static extern void ScriptRunner_setScript(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptSystemObject_canAssociateWith")]
  public static extern bool ScriptSystemObject_canAssociateWith(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptSystemObject_canAssociateWithDefault")]
  public static extern bool ScriptSystemObject_canAssociateWithDefault(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptSystemObject_classId")]
  public static extern int ScriptSystemObject_classId(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptSystemObject_getAsapiObject")]
  public static extern IntPtr ScriptSystemObject_getAsapiObject(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptSystemObject_getAssociationWith")]
  public static extern IntPtr ScriptSystemObject_getAssociationWith(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptSystemObject_getAssociationWithDefault")]
  public static extern IntPtr ScriptSystemObject_getAssociationWithDefault(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptSystemObject_getDefaultAssociations")]
  public static extern IntPtr ScriptSystemObject_getDefaultAssociations(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptSystemObject_guid")]
  public static extern IntPtr ScriptSystemObject_guid(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptSystemObject_hasDefaultAssociations")]
  public static extern bool ScriptSystemObject_hasDefaultAssociations(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptSystemObject_sourceScriptElement")]
  public static extern IntPtr ScriptSystemObject_sourceScriptElement(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptTestSetting_createXmlNode")]
  public static extern IntPtr ScriptTestSetting_createXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptTestSetting_isSet")]
  public static extern bool ScriptTestSetting_isSet(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptTestSetting_key")]
  public static extern IntPtr ScriptTestSetting_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptTestSetting_operatorEquals")]
  public static extern bool ScriptTestSetting_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptTestSetting_toShortString")]
  public static extern IntPtr ScriptTestSetting_toShortString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptTestSetting_toString")]
  public static extern IntPtr ScriptTestSetting_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptTestSetting_value")]
  public static extern IntPtr ScriptTestSetting_value(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_NOT_SET_VALUE")]
  public static extern uint Script_NOT_SET_VALUE();
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_abort")]
  public static extern void Script_abort(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_aborted")]
  public static extern void Script_aborted(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_addHaltOnAllResultsExcept")]
  public static extern void Script_addHaltOnAllResultsExcept(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_addHaltOnResult")]
  public static extern void Script_addHaltOnResult(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_addSkipDevicesOnResult")]
  public static extern void Script_addSkipDevicesOnResult(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_append")]
  public static extern void Script_append(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_beginningTimeStamp")]
  public static extern uint Script_beginningTimeStamp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_checkResultConditions")]
  public static extern void Script_checkResultConditions(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_clearTestRunSpecs")]
  public static extern void Script_clearTestRunSpecs(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_currentPass")]
  public static extern uint Script_currentPass(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_description")]
  public static extern IntPtr Script_description(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_elapsedTimeInSeconds")]
  public static extern uint Script_elapsedTimeInSeconds(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_errorCount")]
  public static extern uint Script_errorCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_errorLimit")]
  public static extern uint Script_errorLimit(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_finalSummary")]
  public static extern IntPtr Script_finalSummary(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_getDevicesUsed")]
  public static extern IntPtr Script_getDevicesUsed(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_getTestsUsed")]
  public static extern IntPtr Script_getTestsUsed(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_getXmlScript")]
  public static extern IntPtr Script_getXmlScript(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_haltOnAllResultsExceptAtIndex")]
  public static extern IntPtr Script_haltOnAllResultsExceptAtIndex(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_haltOnAllResultsExceptCount")]
  public static extern uint Script_haltOnAllResultsExceptCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_haltOnResultAtIndex")]
  public static extern IntPtr Script_haltOnResultAtIndex(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_haltOnResultCount")]
  public static extern uint Script_haltOnResultCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_handleClear")]
  public static extern bool Script_handleClear(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_insert")]
  public static extern void Script_insert(HandleRef a0, uint a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_isTestRunning")]
  public static extern bool Script_isTestRunning(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_loadFromFile")]
  public static extern void Script_loadFromFile(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_loadFromScript")]
  public static extern void Script_loadFromScript(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_loadFromString")]
  public static extern void Script_loadFromString(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_maxTimePerPassInSeconds")]
  public static extern uint Script_maxTimePerPassInSeconds(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_maxTimePerTestInSeconds")]
  public static extern uint Script_maxTimePerTestInSeconds(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_maxTimeReachs")]
  public static extern void Script_maxTimeReachs(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_minTimePerTestInSeconds")]
  public static extern uint Script_minTimePerTestInSeconds(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_msgBoxSupported")]
  public static extern bool Script_msgBoxSupported(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_multiPassTestRunAtIndex__SWIG_0")]
  public static extern IntPtr Script_multiPassTestRunAtIndex__SWIG_0(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_multiPassTestRunCount")]
  public static extern uint Script_multiPassTestRunCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_name")]
  public static extern IntPtr Script_name(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_operatorAssign")]
  public static extern IntPtr Script_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_passes")]
  public static extern uint Script_passes(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_percentComplete__SWIG_0")]
  public static extern uint Script_percentComplete__SWIG_0(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_percentComplete__SWIG_1")]
  public static extern uint Script_percentComplete__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_promptingEnabled")]
  public static extern bool Script_promptingEnabled(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_referenceEquals")]
  public static extern bool Script_referenceEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_registerScriptObserver")]
  public static extern void Script_registerScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_registerTestRunObserver")]
  public static extern void Script_registerTestRunObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_remove")]
  public static extern void Script_remove(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_result")]
  public static extern IntPtr Script_result(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_run")]
  public static extern void Script_run(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_save")]
  public static extern void Script_save(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_saveToString")]
  public static extern void Script_saveToString(HandleRef a0, IntPtr a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_sendMissingItemMessages")]
  public static extern void Script_sendMissingItemMessages(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_setDescription")]
  public static extern void Script_setDescription(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_setErrorLimit")]
  public static extern void Script_setErrorLimit(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_setMaxTimePerPassInSeconds")]
  public static extern void Script_setMaxTimePerPassInSeconds(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_setMaxTimePerTestInSeconds")]
  public static extern void Script_setMaxTimePerTestInSeconds(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_setMinTimePerTestInSeconds")]
  public static extern void Script_setMinTimePerTestInSeconds(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_setMsgBoxSupported")]
  public static extern void Script_setMsgBoxSupported(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_setName")]
  public static extern void Script_setName(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_setPasses")]
  public static extern void Script_setPasses(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_setStateManager")]
  public static extern void Script_setStateManager(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_skipDevicesOnResultAtIndex")]
  public static extern IntPtr Script_skipDevicesOnResultAtIndex(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_skipDevicesOnResultCount")]
  public static extern uint Script_skipDevicesOnResultCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_state")]
  public static extern IntPtr Script_state(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_testRunSpecAtIndex")]
  public static extern IntPtr Script_testRunSpecAtIndex(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_testRunSpecCount")]
  public static extern uint Script_testRunSpecCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Script_unRegisterScriptObserver")]
  public static extern void Script_unRegisterScriptObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_All")]
  public static extern IntPtr ScriptletCategory_All();
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_HealthActionItem")]
  public static extern IntPtr ScriptletCategory_HealthActionItem();
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_Information")]
  public static extern IntPtr ScriptletCategory_Information();
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_Offer")]
  public static extern IntPtr ScriptletCategory_Offer();
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_SecurityActionItem")]
  public static extern IntPtr ScriptletCategory_SecurityActionItem();
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_Solution")]
  public static extern IntPtr ScriptletCategory_Solution();
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_constantCount")]
  public static extern uint ScriptletCategory_constantCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_enumValue")]
  public static extern int ScriptletCategory_enumValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_getConstantByIndex")]
  public static extern IntPtr ScriptletCategory_getConstantByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_getConstantByString")]
  public static extern IntPtr ScriptletCategory_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_operatorEquals")]
  public static extern bool ScriptletCategory_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_operatorNotEquals")]
  public static extern bool ScriptletCategory_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_stringValue")]
  public static extern IntPtr ScriptletCategory_stringValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletCategory_toString")]
  public static extern IntPtr ScriptletCategory_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletLogList_get")]
  public static extern IntPtr ScriptletLogList_get(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletLogList_size")]
  public static extern uint ScriptletLogList_size(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletLog_category")]
  public static extern IntPtr ScriptletLog_category(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletLog_key")]
  public static extern IntPtr ScriptletLog_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletLog_result")]
  public static extern IntPtr ScriptletLog_result(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ScriptletLog_timeStamp")]
  public static extern IntPtr ScriptletLog_timeStamp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_SnapshotList_get")]
  public static extern IntPtr SnapshotList_get(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_SnapshotList_size")]
  public static extern uint SnapshotList_size(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Snapshot_deviceAtIndex")]
  public static extern IntPtr Snapshot_deviceAtIndex(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Snapshot_deviceCount")]
  public static extern uint Snapshot_deviceCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Snapshot_locale")]
  public static extern IntPtr Snapshot_locale(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Snapshot_remove")]
  public static extern void Snapshot_remove(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Snapshot_save")]
  public static extern void Snapshot_save(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Snapshot_timeStamp")]
  public static extern IntPtr Snapshot_timeStamp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatchParameterUpcast")]
  public static extern IntPtr TestMatchParameterUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatchParameter_createFromXmlNode")]
  public static extern IntPtr TestMatchParameter_createFromXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatchParameter_createXmlNode")]
  public static extern IntPtr TestMatchParameter_createXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatchParameter_isSet")]
  public static extern bool TestMatchParameter_isSet(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatchParameter_key")]
  public static extern IntPtr TestMatchParameter_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatchParameter_operatorEquals")]
  public static extern bool TestMatchParameter_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatchParameter_toShortString")]
  public static extern IntPtr TestMatchParameter_toShortString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatchParameter_toString")]
  public static extern IntPtr TestMatchParameter_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatchParameter_value")]
  public static extern IntPtr TestMatchParameter_value(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatchUpcast")]
  public static extern IntPtr TestMatchUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_capabilities")]
  public static extern IntPtr TestMatch_capabilities(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_classId")]
  public static extern int TestMatch_classId(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_createFromXmlNode")]
  public static extern IntPtr TestMatch_createFromXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_createXmlNode")]
  public static extern IntPtr TestMatch_createXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_enumerateSystemObjects")]
  public static extern IntPtr TestMatch_enumerateSystemObjects(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_getItemHasNoAssociationsMessage")]
  public static extern IntPtr TestMatch_getItemHasNoAssociationsMessage(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_getItemNotAssociatedMessage")]
  public static extern IntPtr TestMatch_getItemNotAssociatedMessage(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_getItemNotEnumeratedMessage")]
  public static extern IntPtr TestMatch_getItemNotEnumeratedMessage(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_isDestructive")]
  public static extern IntPtr TestMatch_isDestructive(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_isEnabled")]
  public static extern IntPtr TestMatch_isEnabled(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_isInteractive")]
  public static extern IntPtr TestMatch_isInteractive(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_isRequired")]
  public static extern bool TestMatch_isRequired(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_key")]
  public static extern IntPtr TestMatch_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_maxTimePerTest")]
  public static extern IntPtr TestMatch_maxTimePerTest(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_minTimePerTest")]
  public static extern IntPtr TestMatch_minTimePerTest(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_module")]
  public static extern IntPtr TestMatch_module(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_operatorEquals")]
  public static extern bool TestMatch_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_setCapabilities")]
  public static extern void TestMatch_setCapabilities(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_setIsDestructive")]
  public static extern void TestMatch_setIsDestructive(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_setIsEnabled")]
  public static extern void TestMatch_setIsEnabled(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_setIsInteractive")]
  public static extern void TestMatch_setIsInteractive(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_setIsRequired")]
  public static extern void TestMatch_setIsRequired(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_setKey")]
  public static extern void TestMatch_setKey(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_setMaxTimePerTest")]
  public static extern void TestMatch_setMaxTimePerTest(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_setMinTimePerTest")]
  public static extern void TestMatch_setMinTimePerTest(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_setModule")]
  public static extern void TestMatch_setModule(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_toShortString")]
  public static extern IntPtr TestMatch_toShortString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_toString")]
  public static extern IntPtr TestMatch_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_viewAssociationWith")]
  public static extern void TestMatch_viewAssociationWith(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestMatch_viewAssociationWithDeviceMatch")]
  public static extern void TestMatch_viewAssociationWithDeviceMatch(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestParameterUpcast")]
  public static extern IntPtr TestParameterUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestParameter_key")]
  public static extern IntPtr TestParameter_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestParameter_localizedDescription")]
  public static extern IntPtr TestParameter_localizedDescription(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestParameter_localizedName")]
  public static extern IntPtr TestParameter_localizedName(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestParameter_priority")]
  public static extern uint TestParameter_priority(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestParameter_setValue__SWIG_0")]
  public static extern bool TestParameter_setValue__SWIG_0(HandleRef a0, HandleRef a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestParameter_setValue__SWIG_1")]
  public static extern bool TestParameter_setValue__SWIG_1(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestParameter_toString__SWIG_0")]
  public static extern IntPtr TestParameter_toString__SWIG_0(HandleRef a0, uint a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestParameter_toString__SWIG_1")]
  public static extern IntPtr TestParameter_toString__SWIG_1(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestParameter_toString__SWIG_2")]
  public static extern IntPtr TestParameter_toString__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestParameter_type")]
  public static extern IntPtr TestParameter_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestParameter_value")]
  public static extern IntPtr TestParameter_value(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestParameter_valueSource")]
  public static extern IntPtr TestParameter_valueSource(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_BADPARAMS")]
  public static extern IntPtr TestResult_BADPARAMS();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_CANNOTRUN")]
  public static extern IntPtr TestResult_CANNOTRUN();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_COMPLETED")]
  public static extern IntPtr TestResult_COMPLETED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_DEVICEABORTED")]
  public static extern IntPtr TestResult_DEVICEABORTED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_DEVICEBUSY")]
  public static extern IntPtr TestResult_DEVICEBUSY();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_DEVICEDISABLED")]
  public static extern IntPtr TestResult_DEVICEDISABLED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_DEVICENOTTESTABLE")]
  public static extern IntPtr TestResult_DEVICENOTTESTABLE();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_DEVICETESTINGBLOCKED")]
  public static extern IntPtr TestResult_DEVICETESTINGBLOCKED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_DONGLECHECKFAILED")]
  public static extern IntPtr TestResult_DONGLECHECKFAILED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_DUPLICATEGUID")]
  public static extern IntPtr TestResult_DUPLICATEGUID();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_EXECFAILED")]
  public static extern IntPtr TestResult_EXECFAILED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_EXITEDABNORMALLY")]
  public static extern IntPtr TestResult_EXITEDABNORMALLY();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_FAIL")]
  public static extern IntPtr TestResult_FAIL();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_INCORRECTMEDIA")]
  public static extern IntPtr TestResult_INCORRECTMEDIA();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_INDETERMINATE")]
  public static extern IntPtr TestResult_INDETERMINATE();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_INSUFFICIENTPRIVILEGE")]
  public static extern IntPtr TestResult_INSUFFICIENTPRIVILEGE();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_INTERNALERROR")]
  public static extern IntPtr TestResult_INTERNALERROR();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_LICENSEAUTHENTICATIONFAILED")]
  public static extern IntPtr TestResult_LICENSEAUTHENTICATIONFAILED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_LICENSEEXPIRED")]
  public static extern IntPtr TestResult_LICENSEEXPIRED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_LOWSIGNALSTRENGTH")]
  public static extern IntPtr TestResult_LOWSIGNALSTRENGTH();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_MAXTIMEEXCEEDED")]
  public static extern IntPtr TestResult_MAXTIMEEXCEEDED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_MISCONFIGURED")]
  public static extern IntPtr TestResult_MISCONFIGURED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_MODULEFAILEDTOSTART")]
  public static extern IntPtr TestResult_MODULEFAILEDTOSTART();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_NOCABLE")]
  public static extern IntPtr TestResult_NOCABLE();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_NOCONNECTION")]
  public static extern IntPtr TestResult_NOCONNECTION();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_NODEVICE")]
  public static extern IntPtr TestResult_NODEVICE();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_NODIALTONE")]
  public static extern IntPtr TestResult_NODIALTONE();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_NOINDICATOR")]
  public static extern IntPtr TestResult_NOINDICATOR();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_NOMEDIA")]
  public static extern IntPtr TestResult_NOMEDIA();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_NOMODULE")]
  public static extern IntPtr TestResult_NOMODULE();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_NOSIGNAL")]
  public static extern IntPtr TestResult_NOSIGNAL();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_NOTAPPLICABLE")]
  public static extern IntPtr TestResult_NOTAPPLICABLE();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_NOTEST")]
  public static extern IntPtr TestResult_NOTEST();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_NOTSUPPORTED")]
  public static extern IntPtr TestResult_NOTSUPPORTED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_PARTS_MATCH_COMPLETED")]
  public static extern IntPtr TestResult_PARTS_MATCH_COMPLETED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_PASS")]
  public static extern IntPtr TestResult_PASS();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_SKIPPED")]
  public static extern IntPtr TestResult_SKIPPED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_TESTINGHALTED")]
  public static extern IntPtr TestResult_TESTINGHALTED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_TESTINGINPROGRESS")]
  public static extern IntPtr TestResult_TESTINGINPROGRESS();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_TESTNOTAVAILABLEINDEMO")]
  public static extern IntPtr TestResult_TESTNOTAVAILABLEINDEMO();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_TESTNOTSTARTED")]
  public static extern IntPtr TestResult_TESTNOTSTARTED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_TIMEDOUT")]
  public static extern IntPtr TestResult_TIMEDOUT();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_UNKNOWNERROR")]
  public static extern IntPtr TestResult_UNKNOWNERROR();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_UNKNOWN_PARTS_FOUND")]
  public static extern IntPtr TestResult_UNKNOWN_PARTS_FOUND();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_USERABORTED")]
  public static extern IntPtr TestResult_USERABORTED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_WARN")]
  public static extern IntPtr TestResult_WARN();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_constantCount")]
  public static extern uint TestResult_constantCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_enumValue")]
  public static extern int TestResult_enumValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_getConstantByIndex")]
  public static extern IntPtr TestResult_getConstantByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_testResultFromArtifactsSummary")]
  public static extern IntPtr TestResult_testResultFromArtifactsSummary(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_getConstantByString")]
  public static extern IntPtr TestResult_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_localizedName")]
  public static extern IntPtr TestResult_localizedName(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_operatorEquals")]
  public static extern bool TestResult_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_operatorNotEquals")]
  public static extern bool TestResult_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_overallResult__SWIG_0")]
  public static extern IntPtr TestResult_overallResult__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_overallResult__SWIG_1")]
  public static extern IntPtr TestResult_overallResult__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_priority")]
  public static extern int TestResult_priority(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_stringValue")]
  public static extern IntPtr TestResult_stringValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_toString")]
  public static extern IntPtr TestResult_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestResult_value")]
  public static extern int TestResult_value(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEventUpcast")]
  public static extern IntPtr TestRunEventUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_customerEventCode")]
  public static extern IntPtr TestRunEvent_customerEventCode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_device")]
  public static extern IntPtr TestRunEvent_device(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_eventCode")]
  public static extern uint TestRunEvent_eventCode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_eventCodeString")]
  public static extern IntPtr TestRunEvent_eventCodeString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_getImp")]
  public static extern IntPtr TestRunEvent_getImp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_key")]
  public static extern IntPtr TestRunEvent_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_message")]
  public static extern IntPtr TestRunEvent_message(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_operatorAssign")]
  public static extern IntPtr TestRunEvent_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_sourceFile")]
  public static extern IntPtr TestRunEvent_sourceFile(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_sourceLine")]
  public static extern uint TestRunEvent_sourceLine(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_timeTriggered")]
  public static extern uint TestRunEvent_timeTriggered(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_tip")]
  public static extern IntPtr TestRunEvent_tip(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_tipCount")]
  public static extern uint TestRunEvent_tipCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_toString__SWIG_0")]
  public static extern IntPtr TestRunEvent_toString__SWIG_0(HandleRef a0, uint a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_toString__SWIG_1")]
  public static extern IntPtr TestRunEvent_toString__SWIG_1(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_toString__SWIG_2")]
  public static extern IntPtr TestRunEvent_toString__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunEvent_type")]
  public static extern IntPtr TestRunEvent_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunInfo_device")]
  public static extern IntPtr TestRunInfo_device(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunInfo_percentComplete")]
  public static extern uint TestRunInfo_percentComplete(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunInfo_progressInformation")]
  public static extern IntPtr TestRunInfo_progressInformation(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunInfo_result")]
  public static extern IntPtr TestRunInfo_result(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunInfo_test")]
  public static extern IntPtr TestRunInfo_test(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunLog_deviceName")]
  public static extern IntPtr TestRunLog_deviceName(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunLog_result")]
  public static extern IntPtr TestRunLog_result(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunLog_testName")]
  public static extern IntPtr TestRunLog_testName(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunLog_timeStamp")]
  public static extern IntPtr TestRunLog_timeStamp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_director_connect")]
  public static extern void TestRunObserver_director_connect(HandleRef a0, TestRunObserver.SwigDelegateTestRunObserver_0 a1, TestRunObserver.SwigDelegateTestRunObserver_1 a2, TestRunObserver.SwigDelegateTestRunObserver_2 a3, TestRunObserver.SwigDelegateTestRunObserver_3 a4, TestRunObserver.SwigDelegateTestRunObserver_4 a5, TestRunObserver.SwigDelegateTestRunObserver_5 a6, TestRunObserver.SwigDelegateTestRunObserver_6 a7, TestRunObserver.SwigDelegateTestRunObserver_7 a8, TestRunObserver.SwigDelegateTestRunObserver_8 a9, TestRunObserver.SwigDelegateTestRunObserver_9 a10, TestRunObserver.SwigDelegateTestRunObserver_10 a11, TestRunObserver.SwigDelegateTestRunObserver_11 a12);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleMessageBox")]
  public static extern void TestRunObserver_handleMessageBox(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleMessageBoxAbort")]
  public static extern void TestRunObserver_handleMessageBoxAbort(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleMessageBoxAbortSwigExplicitTestRunObserver")]
  public static extern void TestRunObserver_handleMessageBoxAbortSwigExplicitTestRunObserver(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleMessageBoxReturnSent")]
  public static extern void TestRunObserver_handleMessageBoxReturnSent(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleMessageBoxReturnSentSwigExplicitTestRunObserver")]
  public static extern void TestRunObserver_handleMessageBoxReturnSentSwigExplicitTestRunObserver(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleMessageBoxSwigExplicitTestRunObserver")]
  public static extern void TestRunObserver_handleMessageBoxSwigExplicitTestRunObserver(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestAborted")]
  public static extern void TestRunObserver_handleTestAborted(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestAbortedSwigExplicitTestRunObserver")]
  public static extern void TestRunObserver_handleTestAbortedSwigExplicitTestRunObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestAborting")]
  public static extern void TestRunObserver_handleTestAborting(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestAbortingSwigExplicitTestRunObserver")]
  public static extern void TestRunObserver_handleTestAbortingSwigExplicitTestRunObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestEvent")]
  public static extern void TestRunObserver_handleTestEvent(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestEventSwigExplicitTestRunObserver")]
  public static extern void TestRunObserver_handleTestEventSwigExplicitTestRunObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestFinished")]
  public static extern void TestRunObserver_handleTestFinished(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestFinishedSwigExplicitTestRunObserver")]
  public static extern void TestRunObserver_handleTestFinishedSwigExplicitTestRunObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestInitializing")]
  public static extern void TestRunObserver_handleTestInitializing(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestInitializingSwigExplicitTestRunObserver")]
  public static extern void TestRunObserver_handleTestInitializingSwigExplicitTestRunObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestNotStarted")]
  public static extern void TestRunObserver_handleTestNotStarted(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestNotStartedSwigExplicitTestRunObserver")]
  public static extern void TestRunObserver_handleTestNotStartedSwigExplicitTestRunObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestPercentComplete")]
  public static extern void TestRunObserver_handleTestPercentComplete(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestPercentCompleteSwigExplicitTestRunObserver")]
  public static extern void TestRunObserver_handleTestPercentCompleteSwigExplicitTestRunObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestProgressMessage")]
  public static extern void TestRunObserver_handleTestProgressMessage(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestProgressMessageSwigExplicitTestRunObserver")]
  public static extern void TestRunObserver_handleTestProgressMessageSwigExplicitTestRunObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestStart")]
  public static extern void TestRunObserver_handleTestStart(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunObserver_handleTestStartSwigExplicitTestRunObserver")]
  public static extern void TestRunObserver_handleTestStartSwigExplicitTestRunObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_applyMaxTime")]
  public static extern void TestRunSpec_applyMaxTime(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_applyMinTime")]
  public static extern void TestRunSpec_applyMinTime(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_applyPromptingEnabled")]
  public static extern void TestRunSpec_applyPromptingEnabled(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_applySetting")]
  public static extern void TestRunSpec_applySetting(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_clearTestRunObservers")]
  public static extern void TestRunSpec_clearTestRunObservers(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_device")]
  public static extern IntPtr TestRunSpec_device(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_enabled")]
  public static extern bool TestRunSpec_enabled(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_errorLimit")]
  public static extern uint TestRunSpec_errorLimit(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_idInScript")]
  public static extern uint TestRunSpec_idInScript(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_indexInScript")]
  public static extern uint TestRunSpec_indexInScript(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_isParallel")]
  public static extern bool TestRunSpec_isParallel(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_maxTime")]
  public static extern uint TestRunSpec_maxTime(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_messageBoxSupported")]
  public static extern bool TestRunSpec_messageBoxSupported(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_minTime")]
  public static extern uint TestRunSpec_minTime(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_multiPassTestRun")]
  public static extern IntPtr TestRunSpec_multiPassTestRun(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_parameter")]
  public static extern IntPtr TestRunSpec_parameter(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_parameterAtIndex")]
  public static extern IntPtr TestRunSpec_parameterAtIndex(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_parameterCount")]
  public static extern uint TestRunSpec_parameterCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_registerTestRunObserver")]
  public static extern void TestRunSpec_registerTestRunObserver(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_removeParameter")]
  public static extern void TestRunSpec_removeParameter(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_setEnabled")]
  public static extern void TestRunSpec_setEnabled(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_setErrorLimit")]
  public static extern void TestRunSpec_setErrorLimit(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_setIsParallel")]
  public static extern void TestRunSpec_setIsParallel(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_setMessageBoxSupported")]
  public static extern void TestRunSpec_setMessageBoxSupported(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_setParameter")]
  public static extern void TestRunSpec_setParameter(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_setStateManager")]
  public static extern void TestRunSpec_setStateManager(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_test")]
  public static extern IntPtr TestRunSpec_test(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestRunSpec_testHasSetting")]
  public static extern bool TestRunSpec_testHasSetting(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSetUpcast")]
  public static extern IntPtr TestSetUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_classId")]
  public static extern int TestSet_classId(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_createFromXmlNode")]
  public static extern IntPtr TestSet_createFromXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_createTestSet")]
  public static extern IntPtr TestSet_createTestSet(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_createTestSetsFromSpecs")]
  public static extern void TestSet_createTestSetsFromSpecs(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_createXmlNode")]
  public static extern IntPtr TestSet_createXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_description")]
  public static extern IntPtr TestSet_description(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_enumerateSystemObjects")]
  public static extern IntPtr TestSet_enumerateSystemObjects(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_getTestRunSpecs")]
  public static extern IntPtr TestSet_getTestRunSpecs(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_isMixedTestSet")]
  public static extern bool TestSet_isMixedTestSet(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_isParallel")]
  public static extern bool TestSet_isParallel(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_maxTimePerTest")]
  public static extern uint TestSet_maxTimePerTest(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_minTimePerTest")]
  public static extern uint TestSet_minTimePerTest(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_operatorEquals")]
  public static extern bool TestSet_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_passes")]
  public static extern uint TestSet_passes(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_promptingEnabled")]
  public static extern bool TestSet_promptingEnabled(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_setDescription")]
  public static extern void TestSet_setDescription(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_setIsParallel")]
  public static extern void TestSet_setIsParallel(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_setMaxTimePerTest")]
  public static extern void TestSet_setMaxTimePerTest(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_setMinTimePerTest")]
  public static extern void TestSet_setMinTimePerTest(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_setPasses")]
  public static extern void TestSet_setPasses(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_setPromptingEnabled")]
  public static extern void TestSet_setPromptingEnabled(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_toShortString")]
  public static extern IntPtr TestSet_toShortString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_toString")]
  public static extern IntPtr TestSet_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestSet_viewAssociations")]
  public static extern void TestSet_viewAssociations(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestStateUpcast")]
  public static extern IntPtr TestStateUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_ABORTING")]
  public static extern IntPtr TestState_ABORTING();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_ALL")]
  public static extern IntPtr TestState_ALL();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_EXITED")]
  public static extern IntPtr TestState_EXITED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_INITIALIZING")]
  public static extern IntPtr TestState_INITIALIZING();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_MODULE_STARTING")]
  public static extern IntPtr TestState_MODULE_STARTING();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_NOTSTARTED")]
  public static extern IntPtr TestState_NOTSTARTED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_RUNNING")]
  public static extern IntPtr TestState_RUNNING();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_constantCount")]
  public static extern uint TestState_constantCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_enumValue")]
  public static extern int TestState_enumValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_getConstantByIndex")]
  public static extern IntPtr TestState_getConstantByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_getConstantByString")]
  public static extern IntPtr TestState_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_operatorEquals")]
  public static extern bool TestState_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_operatorNotEquals")]
  public static extern bool TestState_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_stringValue")]
  public static extern IntPtr TestState_stringValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestState_toString")]
  public static extern IntPtr TestState_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRunUpcast")]
  public static extern IntPtr TestToRunUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_applyMaxTime")]
  public static extern void TestToRun_applyMaxTime(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_applyMinTime")]
  public static extern void TestToRun_applyMinTime(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_applySetting")]
  public static extern void TestToRun_applySetting(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_canAssociateWith")]
  public static extern bool TestToRun_canAssociateWith(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_canAssociateWithDeviceToTest")]
  public static extern bool TestToRun_canAssociateWithDeviceToTest(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_classId")]
  public static extern int TestToRun_classId(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_enabled")]
  public static extern bool TestToRun_enabled(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_getAsapiObject")]
  public static extern IntPtr TestToRun_getAsapiObject(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_getAssociationWith")]
  public static extern IntPtr TestToRun_getAssociationWith(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_getAssociationWithDeviceToTest")]
  public static extern IntPtr TestToRun_getAssociationWithDeviceToTest(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_getDefaultAssociations")]
  public static extern IntPtr TestToRun_getDefaultAssociations(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_guid")]
  public static extern IntPtr TestToRun_guid(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_hasDefaultAssociations")]
  public static extern bool TestToRun_hasDefaultAssociations(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_parameters")]
  public static extern IntPtr TestToRun_parameters(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestToRun_sourceScriptElement")]
  public static extern IntPtr TestToRun_sourceScriptElement(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TestUpcast")]
  public static extern IntPtr TestUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_createsOwnGUI")]
  public static extern bool Test_createsOwnGUI(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_customerErrorCode")]
  public static extern IntPtr Test_customerErrorCode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_deviceCapabilitiesSupported")]
  public static extern IntPtr Test_deviceCapabilitiesSupported(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_disabledOperatingSystems")]
  public static extern IntPtr Test_disabledOperatingSystems(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_firstDevice")]
  public static extern IntPtr Test_firstDevice(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_firstParameter")]
  public static extern IntPtr Test_firstParameter(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_getImp")]
  public static extern IntPtr Test_getImp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_guid")]
  public static extern IntPtr Test_guid(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_helpConcept")]
  public static extern IntPtr Test_helpConcept(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_isDestructive")]
  public static extern bool Test_isDestructive(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_isEnabled")]
  public static extern bool Test_isEnabled(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_isInteractive")]
  public static extern bool Test_isInteractive(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_keyInModule")]
  public static extern IntPtr Test_keyInModule(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_localizedDescription")]
  public static extern IntPtr Test_localizedDescription(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_localizedName")]
  public static extern IntPtr Test_localizedName(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_module")]
  public static extern IntPtr Test_module(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_nextDevice")]
  public static extern IntPtr Test_nextDevice(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_nextParameter")]
  public static extern IntPtr Test_nextParameter(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_parameter")]
  public static extern IntPtr Test_parameter(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_supportsParallelTesting")]
  public static extern bool Test_supportsParallelTesting(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_tip")]
  public static extern IntPtr Test_tip(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_tipCount")]
  public static extern uint Test_tipCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_toString__SWIG_0")]
  public static extern IntPtr Test_toString__SWIG_0(HandleRef a0, uint a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_toString__SWIG_1")]
  public static extern IntPtr Test_toString__SWIG_1(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Test_toString__SWIG_2")]
  public static extern IntPtr Test_toString__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TextAppender_clear")]
  public static extern void TextAppender_clear(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TextAppender_enable__SWIG_0")]
  public static extern void TextAppender_enable__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_TextAppender_enable__SWIG_1")]
  public static extern void TextAppender_enable__SWIG_1(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TextAppender_flush__SWIG_0")]
  public static extern void TextAppender_flush__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TextAppender_flush__SWIG_1")]
  public static extern void TextAppender_flush__SWIG_1(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TextAppender_getContent")]
  public static extern IntPtr TextAppender_getContent(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TextAppender_getContentAndClear")]
  public static extern IntPtr TextAppender_getContentAndClear(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TextAppender_getFilterBase")]
  public static extern IntPtr TextAppender_getFilterBase(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TextAppender_getFlushInterval")]
  public static extern IntPtr TextAppender_getFlushInterval(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TextAppender_isEnabled")]
  public static extern bool TextAppender_isEnabled(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TipTypeUpcast")]
  public static extern IntPtr TipTypeUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_APP_LAUNCHER_AND_REFRESH_SYSINFO_TIP")]
  public static extern IntPtr TipType_APP_LAUNCHER_AND_REFRESH_SYSINFO_TIP();
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_APP_LAUNCHER_TIP")]
  public static extern IntPtr TipType_APP_LAUNCHER_TIP();
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_DEV_PROP_PAGE_LAUNCHER_TIP")]
  public static extern IntPtr TipType_DEV_PROP_PAGE_LAUNCHER_TIP();
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_HELP_AND_SUPPORT_TIP")]
  public static extern IntPtr TipType_HELP_AND_SUPPORT_TIP();
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_HTML_TIP")]
  public static extern IntPtr TipType_HTML_TIP();
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_INVENTORY_TIP")]
  public static extern IntPtr TipType_INVENTORY_TIP();
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_INVENTORY_XML_TIP")]
  public static extern IntPtr TipType_INVENTORY_XML_TIP();
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_PCDR_HELP_TIP")]
  public static extern IntPtr TipType_PCDR_HELP_TIP();
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_SCRIPT_TIP")]
  public static extern IntPtr TipType_SCRIPT_TIP();
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_TEXT_TIP")]
  public static extern IntPtr TipType_TEXT_TIP();
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_UNINITIALIZED")]
  public static extern IntPtr TipType_UNINITIALIZED();
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_URL_TIP")]
  public static extern IntPtr TipType_URL_TIP();
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_constantCount")]
  public static extern uint TipType_constantCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_enumValue")]
  public static extern int TipType_enumValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_getConstantByIndex")]
  public static extern IntPtr TipType_getConstantByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_getConstantByString")]
  public static extern IntPtr TipType_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_operatorEquals")]
  public static extern bool TipType_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_operatorNotEquals")]
  public static extern bool TipType_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_stringValue")]
  public static extern IntPtr TipType_stringValue(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_TipType_toString")]
  public static extern IntPtr TipType_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Tip_extended_text")]
  public static extern IntPtr Tip_extended_text(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Tip_getImp")]
  public static extern IntPtr Tip_getImp(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Tip_key")]
  public static extern IntPtr Tip_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Tip_text")]
  public static extern IntPtr Tip_text(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Tip_title")]
  public static extern IntPtr Tip_title(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Tip_toString__SWIG_0")]
  public static extern IntPtr Tip_toString__SWIG_0(HandleRef a0, uint a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_Tip_toString__SWIG_1")]
  public static extern IntPtr Tip_toString__SWIG_1(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Tip_toString__SWIG_2")]
  public static extern IntPtr Tip_toString__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Tip_type")]
  public static extern IntPtr Tip_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ToolNodeUpcast")]
  public static extern IntPtr ToolNodeUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ToolNode_description")]
  public static extern IntPtr ToolNode_description(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ToolNode_dispatchToHandler")]
  public static extern bool ToolNode_dispatchToHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ToolNode_execArguments")]
  public static extern IntPtr ToolNode_execArguments(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ToolNode_execCommand")]
  public static extern IntPtr ToolNode_execCommand(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ToolNode_icon")]
  public static extern IntPtr ToolNode_icon(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ToolNode_key")]
  public static extern IntPtr ToolNode_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ToolNode_name")]
  public static extern IntPtr ToolNode_name(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ToolNode_title")]
  public static extern IntPtr ToolNode_title(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ToolNode_type")]
  public static extern int ToolNode_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_UIElementNodeUpcast")]
  public static extern IntPtr UIElementNodeUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_UIElementNode_description")]
  public static extern IntPtr UIElementNode_description(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_UIElementNode_dispatchToHandler")]
  public static extern bool UIElementNode_dispatchToHandler(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_UIElementNode_elementData")]
  public static extern IntPtr UIElementNode_elementData(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_UIElementNode_elementType")]
  public static extern IntPtr UIElementNode_elementType(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_UIElementNode_icon")]
  public static extern IntPtr UIElementNode_icon(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_UIElementNode_key")]
  public static extern IntPtr UIElementNode_key(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_UIElementNode_name")]
  public static extern IntPtr UIElementNode_name(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_UIElementNode_title")]
  public static extern IntPtr UIElementNode_title(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_UIElementNode_type")]
  public static extern int UIElementNode_type(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_VALUE_NOT_SET")]
  public static extern uint VALUE_NOT_SET();
  [DllImport("asapicsharp", EntryPoint="CSharp_VALUE_NOT_SET_STRING")]
  public static extern IntPtr VALUE_NOT_SET_STRING();
  [DllImport("asapicsharp", EntryPoint="CSharp_Value_operatorEquals")]
  public static extern bool Value_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Value_operatorNotEquals")]
  public static extern bool Value_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Value_stringAtIndex")]
  public static extern IntPtr Value_stringAtIndex(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Value_stringCount")]
  public static extern uint Value_stringCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Value_toBool")]
  public static extern bool Value_toBool(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Value_toDouble")]
  public static extern double Value_toDouble(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Value_toInt32")]
  public static extern int Value_toInt32(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Value_toMELDANIXStringArray")]
  public static extern IntPtr Value_toMELDANIXStringArray(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Value_toString")]
  public static extern IntPtr Value_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Value_toUint32")]
  public static extern uint Value_toUint32(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Value_toUint64")]
  public static extern IntPtr Value_toUint64(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Value_uint32AtIndex")]
  public static extern uint Value_uint32AtIndex(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Value_uint32Count")]
  public static extern uint Value_uint32Count(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Version_buildid")]
  public static extern IntPtr Version_buildid(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Version_engineVersion")]
  public static extern IntPtr Version_engineVersion();
  [DllImport("asapicsharp", EntryPoint="CSharp_Version_getMELDANIXVersion")]
  public static extern IntPtr Version_getMELDANIXVersion(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Version_major")]
  public static extern uint Version_major(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Version_minor")]
  public static extern uint Version_minor(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Version_operatorAssign")]
  public static extern IntPtr Version_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Version_operatorEquals")]
  public static extern bool Version_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_Version_revision")]
  public static extern uint Version_revision(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_Version_toString")]
  public static extern IntPtr Version_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlAppender_clear")]
  public static extern void XmlAppender_clear(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlAppender_enable__SWIG_0")]
  public static extern void XmlAppender_enable__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlAppender_enable__SWIG_1")]
  public static extern void XmlAppender_enable__SWIG_1(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlAppender_flush__SWIG_0")]
  public static extern void XmlAppender_flush__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlAppender_flush__SWIG_1")]
  public static extern void XmlAppender_flush__SWIG_1(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlAppender_getContent")]
  public static extern IntPtr XmlAppender_getContent(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlAppender_getContentAndClear")]
  public static extern IntPtr XmlAppender_getContentAndClear(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlAppender_getFilterBase")]
  public static extern IntPtr XmlAppender_getFilterBase(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlAppender_getFlushInterval")]
  public static extern IntPtr XmlAppender_getFlushInterval(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlAppender_isEnabled")]
  public static extern bool XmlAppender_isEnabled(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScriptUpcast")]
  public static extern IntPtr XmlScriptUpcast(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_classId")]
  public static extern int XmlScript_classId(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_createFromXmlNode")]
  public static extern IntPtr XmlScript_createFromXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_createXmlNode")]
  public static extern IntPtr XmlScript_createXmlNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_getDescription")]
  public static extern IntPtr XmlScript_getDescription(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_getErrorLimit")]
  public static extern uint XmlScript_getErrorLimit(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_getHaltOnAllResultsExcept")]
  public static extern IntPtr XmlScript_getHaltOnAllResultsExcept(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_getHaltOnResults")]
  public static extern IntPtr XmlScript_getHaltOnResults(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_getMaxTimePerPass")]
  public static extern uint XmlScript_getMaxTimePerPass(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_getMaxTimePerTest")]
  public static extern uint XmlScript_getMaxTimePerTest(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_getMinTimePerTest")]
  public static extern uint XmlScript_getMinTimePerTest(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_getName")]
  public static extern IntPtr XmlScript_getName(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_getPassCount")]
  public static extern uint XmlScript_getPassCount(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_getPromptingEnabled")]
  public static extern IntPtr XmlScript_getPromptingEnabled(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_getSkipDevicesOnResult")]
  public static extern IntPtr XmlScript_getSkipDevicesOnResult(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_getTestRunSpecs")]
  public static extern IntPtr XmlScript_getTestRunSpecs(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_load")]
  public static extern void XmlScript_load(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_loadFromString")]
  public static extern void XmlScript_loadFromString(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_operatorEquals")]
  public static extern bool XmlScript_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_save")]
  public static extern bool XmlScript_save(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_saveToString")]
  public static extern void XmlScript_saveToString(HandleRef a0, IntPtr a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_setDescription")]
  public static extern void XmlScript_setDescription(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_setErrorLimit")]
  public static extern void XmlScript_setErrorLimit(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_setHaltOnAllResultsExcept")]
  public static extern void XmlScript_setHaltOnAllResultsExcept(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_setHaltOnResults")]
  public static extern void XmlScript_setHaltOnResults(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_setMaxTimePerPass")]
  public static extern void XmlScript_setMaxTimePerPass(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_setMaxTimePerTest")]
  public static extern void XmlScript_setMaxTimePerTest(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_setMinTimePerTest")]
  public static extern void XmlScript_setMinTimePerTest(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_setName")]
  public static extern void XmlScript_setName(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_setPassCount")]
  public static extern void XmlScript_setPassCount(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_setPromtingEnabled")]
  public static extern void XmlScript_setPromtingEnabled(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_setSkipDevicesOnResults")]
  public static extern void XmlScript_setSkipDevicesOnResults(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_toShortString")]
  public static extern IntPtr XmlScript_toShortString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_XmlScript_toString")]
  public static extern IntPtr XmlScript_toString(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_addDiagLogAppender__SWIG_0")]
  public static extern void addDiagLogAppender__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_addDiagLogAppender__SWIG_1")]
  public static extern void addDiagLogAppender__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_alertByIndex")]
  public static extern IntPtr alertByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_alertCount")]
  public static extern uint alertCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_allowedLanguage")]
  public static extern IntPtr allowedLanguage(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_areTestsRunning")]
  public static extern bool areTestsRunning();
  [DllImport("asapicsharp", EntryPoint="CSharp_cacheEnumerationData")]
  public static extern bool cacheEnumerationData([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_changeCurrentDirectory")]
  public static extern bool changeCurrentDirectory([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_checkAuthentication")]
  public static extern void checkAuthentication();
  [DllImport("asapicsharp", EntryPoint="CSharp_closeConnection__SWIG_0")]
  public static extern void closeConnection__SWIG_0(bool a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_closeConnection__SWIG_1")]
  public static extern void closeConnection__SWIG_1();
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_Alert")]
  public static extern void delete_Alert(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_AlertLog")]
  public static extern void delete_AlertLog(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_AlertLogList")]
  public static extern void delete_AlertLogList(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_AlertNode")]
  public static extern void delete_AlertNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_AlertType")]
  public static extern void delete_AlertType(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ApiWrapper")]
  public static extern void delete_ApiWrapper(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ApplicationRunLog")]
  public static extern void delete_ApplicationRunLog(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ApplicationRunType")]
  public static extern void delete_ApplicationRunType(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_AsapiLinkPanel_LinkNodeInfo")]
  public static extern void delete_AsapiLinkPanel_LinkNodeInfo(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_AsapiLocale")]
  public static extern void delete_AsapiLocale(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_AssociationViewer")]
  public static extern void delete_AssociationViewer(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_AuthenticationObserver")]
  public static extern void delete_AuthenticationObserver(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_Categorizer")]
  public static extern void delete_Categorizer(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_CategoryNode")]
  public static extern void delete_CategoryNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DataType")]
  public static extern void delete_DataType(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DateTime")]
  public static extern void delete_DateTime(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_Device")]
  public static extern void delete_Device(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DeviceAdded")]
  public static extern void delete_DeviceAdded(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DeviceCapability")]
  public static extern void delete_DeviceCapability(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DeviceChanged")]
  public static extern void delete_DeviceChanged(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DeviceMatch")]
  public static extern void delete_DeviceMatch(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DeviceMoved")]
  public static extern void delete_DeviceMoved(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DeviceNode")]
  public static extern void delete_DeviceNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DeviceObserver")]
  public static extern void delete_DeviceObserver(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DeviceProperty")]
  public static extern void delete_DeviceProperty(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DeviceRemoved")]
  public static extern void delete_DeviceRemoved(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DeviceState")]
  public static extern void delete_DeviceState(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DeviceToTest")]
  public static extern void delete_DeviceToTest(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_DiagLog")]
  public static extern void delete_DiagLog(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_Diff")]
  public static extern void delete_Diff(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_EnumerationObserver")]
  public static extern void delete_EnumerationObserver(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_EventDataStore")]
  public static extern void delete_EventDataStore(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_EventDateTime")]
  public static extern void delete_EventDateTime(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_EventType")]
  public static extern void delete_EventType(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ExcludeTestMatch")]
  public static extern void delete_ExcludeTestMatch(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_GenericDeviceAdded")]
  public static extern void delete_GenericDeviceAdded(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_GenericDeviceChanged")]
  public static extern void delete_GenericDeviceChanged(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_GenericDeviceRemoved")]
  public static extern void delete_GenericDeviceRemoved(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_HelpNode")]
  public static extern void delete_HelpNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_HelpProvider")]
  public static extern void delete_HelpProvider(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ICategoryHandler")]
  public static extern void delete_ICategoryHandler(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ICategoryNode")]
  public static extern void delete_ICategoryNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_IDeviceChange")]
  public static extern void delete_IDeviceChange(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_IDeviceChanged")]
  public static extern void delete_IDeviceChanged(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_IProfilingChangeVisitor")]
  public static extern void delete_IProfilingChangeVisitor(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_IPropertyChange")]
  public static extern void delete_IPropertyChange(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ISystemInformationChange")]
  public static extern void delete_ISystemInformationChange(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_MessageBox")]
  public static extern void delete_MessageBox(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_MessageBox2")]
  public static extern void delete_MessageBox2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_MessageBox2Observer")]
  public static extern void delete_MessageBox2Observer(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_MessageBox2Request")]
  public static extern void delete_MessageBox2Request(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_MessageBox2Result")]
  public static extern void delete_MessageBox2Result(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_Module")]
  public static extern void delete_Module(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ModuleType")]
  public static extern void delete_ModuleType(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_MultiPassTestRun")]
  public static extern void delete_MultiPassTestRun(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_OperationNotAllowedException")]
  public static extern void delete_OperationNotAllowedException(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ParameterSource")]
  public static extern void delete_ParameterSource(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_Profiler")]
  public static extern void delete_Profiler(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ProfilerDiffLog")]
  public static extern void delete_ProfilerDiffLog(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_ProfilerDiffLogList_get")]
  public static extern IntPtr ProfilerDiffLogList_get(HandleRef a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_ProfilerDiffLogList_size")]
  public static extern uint ProfilerDiffLogList_size(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ProfilerDiffLogList")]
  public static extern void delete_ProfilerDiffLogList(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_Prompting")]
  public static extern void delete_Prompting(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_PropertyCategory")]
  public static extern void delete_PropertyCategory(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_PropertyChanged")]
  public static extern void delete_PropertyChanged(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_PropertyNode")]
  public static extern void delete_PropertyNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_PropertyObserver")]
  public static extern void delete_PropertyObserver(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_Script")]
  public static extern void delete_Script(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ScriptElement")]
  public static extern void delete_ScriptElement(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ScriptElementDispatch")]
  public static extern void delete_ScriptElementDispatch(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ScriptLet")]
  public static extern void delete_ScriptLet(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ScriptLog")]
  public static extern void delete_ScriptLog(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ScriptLogList")]
  public static extern void delete_ScriptLogList(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ScriptObserver")]
  public static extern void delete_ScriptObserver(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ScriptRunner")]
  public static extern void delete_ScriptRunner(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ScriptSystemObject")]
  public static extern void delete_ScriptSystemObject(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ScriptTestSetting")]
  public static extern void delete_ScriptTestSetting(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ScriptletCategory")]
  public static extern void delete_ScriptletCategory(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ScriptletLog")]
  public static extern void delete_ScriptletLog(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ScriptletLogList")]
  public static extern void delete_ScriptletLogList(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_Snapshot")]
  public static extern void delete_Snapshot(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_SnapshotList")]
  public static extern void delete_SnapshotList(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_Test")]
  public static extern void delete_Test(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TestMatch")]
  public static extern void delete_TestMatch(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TestMatchParameter")]
  public static extern void delete_TestMatchParameter(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TestParameter")]
  public static extern void delete_TestParameter(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TestParameterNotPresent")]
  public static extern void delete_TestParameterNotPresent(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TestResult")]
  public static extern void delete_TestResult(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TestRunEvent")]
  public static extern void delete_TestRunEvent(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TestRunInfo")]
  public static extern void delete_TestRunInfo(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TestRunLog")]
  public static extern void delete_TestRunLog(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TestRunObserver")]
  public static extern void delete_TestRunObserver(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TestRunSpec")]
  public static extern void delete_TestRunSpec(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TestSet")]
  public static extern void delete_TestSet(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TestState")]
  public static extern void delete_TestState(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TestToRun")]
  public static extern void delete_TestToRun(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TextAppender")]
  public static extern void delete_TextAppender(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_Tip")]
  public static extern void delete_Tip(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_TipType")]
  public static extern void delete_TipType(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_ToolNode")]
  public static extern void delete_ToolNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_UIElementNode")]
  public static extern void delete_UIElementNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_Value")]
  public static extern void delete_Value(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_Version")]
  public static extern void delete_Version(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_XmlAppender")]
  public static extern void delete_XmlAppender(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_XmlScript")]
  public static extern void delete_XmlScript(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_delete_XmlScriptException")]
  public static extern void delete_XmlScriptException(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_deviceByGuid")]
  public static extern IntPtr deviceByGuid([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_deviceByIndex")]
  public static extern IntPtr deviceByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_deviceCount")]
  public static extern uint deviceCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_enableLogging__SWIG_0")]
  public static extern void enableLogging__SWIG_0(bool a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_enableLogging__SWIG_1")]
  public static extern void enableLogging__SWIG_1(bool a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_engineRunning")]
  public static extern bool engineRunning();
  [DllImport("asapicsharp", EntryPoint="CSharp_firstDeviceEx")]
  public static extern IntPtr firstDeviceEx();
  [DllImport("asapicsharp", EntryPoint="CSharp_firstDevice__SWIG_0")]
  public static extern IntPtr firstDevice__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_firstDevice__SWIG_1")]
  public static extern IntPtr firstDevice__SWIG_1();
  [DllImport("asapicsharp", EntryPoint="CSharp_firstModule")]
  public static extern IntPtr firstModule();
  [DllImport("asapicsharp", EntryPoint="CSharp_firstTestRun__SWIG_0")]
  public static extern IntPtr firstTestRun__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_firstTestRun__SWIG_1")]
  public static extern IntPtr firstTestRun__SWIG_1();
  [DllImport("asapicsharp", EntryPoint="CSharp_firstTest__SWIG_0")]
  public static extern IntPtr firstTest__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_firstTest__SWIG_1")]
  public static extern IntPtr firstTest__SWIG_1();
  [DllImport("asapicsharp", EntryPoint="CSharp_getCopyrightString")]
  public static extern bool getCopyrightString(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_getEnumerationDataEx")]
  public static extern bool getEnumerationDataEx();
  [DllImport("asapicsharp", EntryPoint="CSharp_getEnumerationData__SWIG_0")]
  public static extern bool getEnumerationData__SWIG_0(HandleRef a0, bool a1, bool a2, bool a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_getEnumerationData__SWIG_1")]
  public static extern bool getEnumerationData__SWIG_1(HandleRef a0, bool a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_getEnumerationData__SWIG_2")]
  public static extern bool getEnumerationData__SWIG_2(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_getEnumerationData__SWIG_3")]
  public static extern bool getEnumerationData__SWIG_3(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_getEnumerationData__SWIG_4")]
  public static extern bool getEnumerationData__SWIG_4();
  [DllImport("asapicsharp", EntryPoint="CSharp_getHelpProvider")]
  public static extern IntPtr getHelpProvider();
  [DllImport("asapicsharp", EntryPoint="CSharp_getManufacturerStr")]
  public static extern bool getManufacturerStr(IntPtr a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_getPrototypeDiagnosticWizardNodes")]
  public static extern IntPtr getPrototypeDiagnosticWizardNodes([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_getSystemDefaultLang")]
  public static extern IntPtr getSystemDefaultLang();
  [DllImport("asapicsharp", EntryPoint="CSharp_getTestData__SWIG_0")]
  public static extern bool getTestData__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_getTestData__SWIG_1")]
  public static extern bool getTestData__SWIG_1();
  [DllImport("asapicsharp", EntryPoint="CSharp_getTestRuns__SWIG_0")]
  public static extern bool getTestRuns__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_getTestRuns__SWIG_1")]
  public static extern bool getTestRuns__SWIG_1();
  [DllImport("asapicsharp", EntryPoint="CSharp_getUserDefaultLang")]
  public static extern IntPtr getUserDefaultLang();
  [DllImport("asapicsharp", EntryPoint="CSharp_homeDir")]
  public static extern IntPtr homeDir();
  [DllImport("asapicsharp", EntryPoint="CSharp_isConnectionActive")]
  public static extern bool isConnectionActive();
  [DllImport("asapicsharp", EntryPoint="CSharp_isDemo")]
  public static extern bool isDemo();
  [DllImport("asapicsharp", EntryPoint="CSharp_isEnumerating")]
  public static extern bool isEnumerating();
  [DllImport("asapicsharp", EntryPoint="CSharp_isEnumerationComplete")]
  public static extern bool isEnumerationComplete();
  [DllImport("asapicsharp", EntryPoint="CSharp_isProfilerEnabled")]
  public static extern bool isProfilerEnabled();
  [DllImport("asapicsharp", EntryPoint="CSharp_isSeparateProcess")]
  public static extern bool isSeparateProcess();
  [DllImport("asapicsharp", EntryPoint="CSharp_launchBackgroundSystemInformation")]
  public static extern bool launchBackgroundSystemInformation();
  [DllImport("asapicsharp", EntryPoint="CSharp_linkpanelNodeByIndex")]
  public static extern IntPtr linkpanelNodeByIndex(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_linkpanelNodeCount")]
  public static extern uint linkpanelNodeCount();
  [DllImport("asapicsharp", EntryPoint="CSharp_loadPlugin")]
  public static extern bool loadPlugin([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_locale")]
  public static extern IntPtr locale();
  [DllImport("asapicsharp", EntryPoint="CSharp_moduleByGuid")]
  public static extern IntPtr moduleByGuid([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_AlertLog")]
  public static extern IntPtr new_AlertLog(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_AlertLogList")]
  public static extern IntPtr new_AlertLogList(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_AlertNode")]
  public static extern IntPtr new_AlertNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_AlertType__SWIG_0")]
  public static extern IntPtr new_AlertType__SWIG_0(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_AlertType__SWIG_1")]
  public static extern IntPtr new_AlertType__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Alert__SWIG_0")]
  public static extern IntPtr new_Alert__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Alert__SWIG_1")]
  public static extern IntPtr new_Alert__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ApplicationRunLog")]
  public static extern IntPtr new_ApplicationRunLog(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ApplicationRunType__SWIG_0")]
  public static extern IntPtr new_ApplicationRunType__SWIG_0(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ApplicationRunType__SWIG_1")]
  public static extern IntPtr new_ApplicationRunType__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_AsapiLocale")]
  public static extern IntPtr new_AsapiLocale([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_AuthenticationObserver")]
  public static extern IntPtr new_AuthenticationObserver();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Categorizer__SWIG_0")]
  public static extern IntPtr new_Categorizer__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, HandleRef a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Categorizer__SWIG_1")]
  public static extern IntPtr new_Categorizer__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Categorizer__SWIG_2")]
  public static extern IntPtr new_Categorizer__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Categorizer__SWIG_3")]
  public static extern IntPtr new_Categorizer__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, HandleRef a2, [MarshalAs(UnmanagedType.LPWStr)] string a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Categorizer__SWIG_4")]
  public static extern IntPtr new_Categorizer__SWIG_4([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, HandleRef a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Categorizer__SWIG_5")]
  public static extern IntPtr new_Categorizer__SWIG_5([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Categorizer__SWIG_6")]
  public static extern IntPtr new_Categorizer__SWIG_6(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_CategoryNode")]
  public static extern IntPtr new_CategoryNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DataType__SWIG_0")]
  public static extern IntPtr new_DataType__SWIG_0(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DataType__SWIG_1")]
  public static extern IntPtr new_DataType__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DateTime__SWIG_0")]
  public static extern IntPtr new_DateTime__SWIG_0(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DateTime__SWIG_1")]
  public static extern IntPtr new_DateTime__SWIG_1();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DateTime__SWIG_2")]
  public static extern IntPtr new_DateTime__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceAdded__SWIG_0")]
  public static extern IntPtr new_DeviceAdded__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceAdded__SWIG_1")]
  public static extern IntPtr new_DeviceAdded__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceCapability__SWIG_0")]
  public static extern IntPtr new_DeviceCapability__SWIG_0(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceCapability__SWIG_1")]
  public static extern IntPtr new_DeviceCapability__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceCapability__SWIG_2")]
  public static extern IntPtr new_DeviceCapability__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceCapability__SWIG_3")]
  public static extern IntPtr new_DeviceCapability__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceChanged__SWIG_0")]
  public static extern IntPtr new_DeviceChanged__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceChanged__SWIG_1")]
  public static extern IntPtr new_DeviceChanged__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceMatch__SWIG_0")]
  public static extern IntPtr new_DeviceMatch__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceMatch__SWIG_1")]
  public static extern IntPtr new_DeviceMatch__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceMoved__SWIG_0")]
  public static extern IntPtr new_DeviceMoved__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceMoved__SWIG_1")]
  public static extern IntPtr new_DeviceMoved__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceNode")]
  public static extern IntPtr new_DeviceNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceObserver__SWIG_0")]
  public static extern IntPtr new_DeviceObserver__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceObserver__SWIG_1")]
  public static extern IntPtr new_DeviceObserver__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceProperty")]
  public static extern IntPtr new_DeviceProperty(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceRemoved__SWIG_0")]
  public static extern IntPtr new_DeviceRemoved__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceRemoved__SWIG_1")]
  public static extern IntPtr new_DeviceRemoved__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceState__SWIG_0")]
  public static extern IntPtr new_DeviceState__SWIG_0(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceState__SWIG_1")]
  public static extern IntPtr new_DeviceState__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceToTest__SWIG_0")]
  public static extern IntPtr new_DeviceToTest__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceToTest__SWIG_1")]
  public static extern IntPtr new_DeviceToTest__SWIG_1(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DeviceToTest__SWIG_2")]
  public static extern IntPtr new_DeviceToTest__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Device__SWIG_0")]
  public static extern IntPtr new_Device__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Device__SWIG_1")]
  public static extern IntPtr new_Device__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Device__SWIG_2")]
  public static extern IntPtr new_Device__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DiagLog__SWIG_0")]
  public static extern IntPtr new_DiagLog__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_DiagLog__SWIG_1")]
  public static extern IntPtr new_DiagLog__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Diff__SWIG_0")]
  public static extern IntPtr new_Diff__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Diff__SWIG_1")]
  public static extern IntPtr new_Diff__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_EnumerationObserver__SWIG_0")]
  public static extern IntPtr new_EnumerationObserver__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_EnumerationObserver__SWIG_1")]
  public static extern IntPtr new_EnumerationObserver__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_EventDataStore")]
  public static extern IntPtr new_EventDataStore();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_EventType__SWIG_0")]
  public static extern IntPtr new_EventType__SWIG_0(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_EventType__SWIG_1")]
  public static extern IntPtr new_EventType__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ExcludeTestMatch__SWIG_0")]
  public static extern IntPtr new_ExcludeTestMatch__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ExcludeTestMatch__SWIG_1")]
  public static extern IntPtr new_ExcludeTestMatch__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_GenericDeviceAdded__SWIG_0")]
  public static extern IntPtr new_GenericDeviceAdded__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_GenericDeviceAdded__SWIG_1")]
  public static extern IntPtr new_GenericDeviceAdded__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_GenericDeviceChanged__SWIG_0")]
  public static extern IntPtr new_GenericDeviceChanged__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_GenericDeviceChanged__SWIG_1")]
  public static extern IntPtr new_GenericDeviceChanged__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_GenericDeviceRemoved__SWIG_0")]
  public static extern IntPtr new_GenericDeviceRemoved__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_GenericDeviceRemoved__SWIG_1")]
  public static extern IntPtr new_GenericDeviceRemoved__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_HelpNode__SWIG_0")]
  public static extern IntPtr new_HelpNode__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_HelpNode__SWIG_1")]
  public static extern IntPtr new_HelpNode__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_HelpProvider")]
  public static extern IntPtr new_HelpProvider();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ICategoryHandler__SWIG_0")]
  public static extern IntPtr new_ICategoryHandler__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ICategoryHandler__SWIG_1")]
  public static extern IntPtr new_ICategoryHandler__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_IDeviceChange__SWIG_0")]
  public static extern IntPtr new_IDeviceChange__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_IDeviceChange__SWIG_1")]
  public static extern IntPtr new_IDeviceChange__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_IDeviceChanged__SWIG_0")]
  public static extern IntPtr new_IDeviceChanged__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_IDeviceChanged__SWIG_1")]
  public static extern IntPtr new_IDeviceChanged__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_IProfilingChangeVisitor__SWIG_0")]
  public static extern IntPtr new_IProfilingChangeVisitor__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_IProfilingChangeVisitor__SWIG_1")]
  public static extern IntPtr new_IProfilingChangeVisitor__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_IPropertyChange__SWIG_0")]
  public static extern IntPtr new_IPropertyChange__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_IPropertyChange__SWIG_1")]
  public static extern IntPtr new_IPropertyChange__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ISystemInformationChange__SWIG_0")]
  public static extern IntPtr new_ISystemInformationChange__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ISystemInformationChange__SWIG_1")]
  public static extern IntPtr new_ISystemInformationChange__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_MessageBox2Observer__SWIG_0")]
  public static extern IntPtr new_MessageBox2Observer__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_MessageBox2Observer__SWIG_1")]
  public static extern IntPtr new_MessageBox2Observer__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_MessageBox2Request__SWIG_0")]
  public static extern IntPtr new_MessageBox2Request__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_MessageBox2Request__SWIG_1")]
  public static extern IntPtr new_MessageBox2Request__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_MessageBox2Result__SWIG_0")]
  public static extern IntPtr new_MessageBox2Result__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_MessageBox2Result__SWIG_1")]
  public static extern IntPtr new_MessageBox2Result__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_MessageBox2__SWIG_0")]
  public static extern IntPtr new_MessageBox2__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, uint a2, bool a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_MessageBox2__SWIG_1")]
  public static extern IntPtr new_MessageBox2__SWIG_1(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, uint a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_MessageBox__SWIG_0")]
  public static extern IntPtr new_MessageBox__SWIG_0(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_MessageBox__SWIG_1")]
  public static extern IntPtr new_MessageBox__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_MessageBox__SWIG_2")]
  public static extern IntPtr new_MessageBox__SWIG_2();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_MessageBox__SWIG_3")]
  public static extern IntPtr new_MessageBox__SWIG_3(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ModuleType__SWIG_0")]
  public static extern IntPtr new_ModuleType__SWIG_0(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ModuleType__SWIG_1")]
  public static extern IntPtr new_ModuleType__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Module__SWIG_0")]
  public static extern IntPtr new_Module__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Module__SWIG_1")]
  public static extern IntPtr new_Module__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_MultiPassTestRun")]
  public static extern IntPtr new_MultiPassTestRun(HandleRef a0, uint a1, uint a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_OperationNotAllowedException__SWIG_0")]
  public static extern IntPtr new_OperationNotAllowedException__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_OperationNotAllowedException__SWIG_1")]
  public static extern IntPtr new_OperationNotAllowedException__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ParameterSource__SWIG_0")]
  public static extern IntPtr new_ParameterSource__SWIG_0(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ParameterSource__SWIG_1")]
  public static extern IntPtr new_ParameterSource__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Profiler")]
  public static extern IntPtr new_Profiler([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_PropertyCategory__SWIG_0")]
  public static extern IntPtr new_PropertyCategory__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_PropertyCategory__SWIG_1")]
  public static extern IntPtr new_PropertyCategory__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_PropertyCategory__SWIG_2")]
  public static extern IntPtr new_PropertyCategory__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_PropertyCategory__SWIG_3")]
  public static extern IntPtr new_PropertyCategory__SWIG_3(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_PropertyChanged__SWIG_0")]
  public static extern IntPtr new_PropertyChanged__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_PropertyChanged__SWIG_1")]
  public static extern IntPtr new_PropertyChanged__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_PropertyNode")]
  public static extern IntPtr new_PropertyNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_PropertyObserver__SWIG_0")]
  public static extern IntPtr new_PropertyObserver__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_PropertyObserver__SWIG_1")]
  public static extern IntPtr new_PropertyObserver__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ScriptElementDispatch__SWIG_0")]
  public static extern IntPtr new_ScriptElementDispatch__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ScriptElementDispatch__SWIG_1")]
  public static extern IntPtr new_ScriptElementDispatch__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ScriptLet__SWIG_0")]
  public static extern IntPtr new_ScriptLet__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ScriptLet__SWIG_1")]
  public static extern IntPtr new_ScriptLet__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ScriptLog")]
  public static extern IntPtr new_ScriptLog(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ScriptLogList")]
  public static extern IntPtr new_ScriptLogList(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ScriptObserver__SWIG_0")]
  public static extern IntPtr new_ScriptObserver__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ScriptObserver__SWIG_1")]
  public static extern IntPtr new_ScriptObserver__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Script__SWIG_0")]
  public static extern IntPtr new_Script__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Script__SWIG_1")]
  public static extern IntPtr new_Script__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ScriptletCategory__SWIG_0")]
  public static extern IntPtr new_ScriptletCategory__SWIG_0(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ScriptletCategory__SWIG_1")]
  public static extern IntPtr new_ScriptletCategory__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ScriptletLog")]
  public static extern IntPtr new_ScriptletLog(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ScriptletLogList")]
  public static extern IntPtr new_ScriptletLogList(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_SnapshotList__SWIG_0")]
  public static extern IntPtr new_SnapshotList__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_SnapshotList__SWIG_1")]
  public static extern IntPtr new_SnapshotList__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Snapshot__SWIG_0")]
  public static extern IntPtr new_Snapshot__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Snapshot__SWIG_1")]
  public static extern IntPtr new_Snapshot__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestMatchParameter__SWIG_0")]
  public static extern IntPtr new_TestMatchParameter__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestMatchParameter__SWIG_1")]
  public static extern IntPtr new_TestMatchParameter__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestMatchParameter__SWIG_2")]
  public static extern IntPtr new_TestMatchParameter__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestMatch__SWIG_0")]
  public static extern IntPtr new_TestMatch__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestMatch__SWIG_1")]
  public static extern IntPtr new_TestMatch__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestParameter")]
  public static extern IntPtr new_TestParameter(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestParameterNotPresent__SWIG_0")]
  public static extern IntPtr new_TestParameterNotPresent__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestParameterNotPresent__SWIG_1")]
  public static extern IntPtr new_TestParameterNotPresent__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestResult__SWIG_0")]
  public static extern IntPtr new_TestResult__SWIG_0(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestResult__SWIG_1")]
  public static extern IntPtr new_TestResult__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestRunEvent__SWIG_0")]
  public static extern IntPtr new_TestRunEvent__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestRunEvent__SWIG_1")]
  public static extern IntPtr new_TestRunEvent__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestRunEvent__SWIG_2")]
  public static extern IntPtr new_TestRunEvent__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestRunObserver__SWIG_0")]
  public static extern IntPtr new_TestRunObserver__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestRunObserver__SWIG_1")]
  public static extern IntPtr new_TestRunObserver__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestRunSpec__SWIG_0")]
  public static extern IntPtr new_TestRunSpec__SWIG_0(HandleRef a0, HandleRef a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestRunSpec__SWIG_1")]
  public static extern IntPtr new_TestRunSpec__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestSet__SWIG_0")]
  public static extern IntPtr new_TestSet__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, [MarshalAs(UnmanagedType.LPWStr)] string a3, [MarshalAs(UnmanagedType.LPWStr)] string a4);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestSet__SWIG_1")]
  public static extern IntPtr new_TestSet__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, [MarshalAs(UnmanagedType.LPWStr)] string a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestSet__SWIG_2")]
  public static extern IntPtr new_TestSet__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestSet__SWIG_3")]
  public static extern IntPtr new_TestSet__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestSet__SWIG_4")]
  public static extern IntPtr new_TestSet__SWIG_4([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestSet__SWIG_5")]
  public static extern IntPtr new_TestSet__SWIG_5();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestSet__SWIG_6")]
  public static extern IntPtr new_TestSet__SWIG_6(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestState__SWIG_0")]
  public static extern IntPtr new_TestState__SWIG_0(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestState__SWIG_1")]
  public static extern IntPtr new_TestState__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestToRun__SWIG_0")]
  public static extern IntPtr new_TestToRun__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestToRun__SWIG_1")]
  public static extern IntPtr new_TestToRun__SWIG_1(HandleRef a0, HandleRef a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TestToRun__SWIG_2")]
  public static extern IntPtr new_TestToRun__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Test__SWIG_0")]
  public static extern IntPtr new_Test__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Test__SWIG_1")]
  public static extern IntPtr new_Test__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TextAppender__SWIG_0")]
  public static extern IntPtr new_TextAppender__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, uint a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TextAppender__SWIG_1")]
  public static extern IntPtr new_TextAppender__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TextAppender__SWIG_2")]
  public static extern IntPtr new_TextAppender__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TextAppender__SWIG_3")]
  public static extern IntPtr new_TextAppender__SWIG_3();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TextAppender__SWIG_4")]
  public static extern IntPtr new_TextAppender__SWIG_4(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, uint a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TextAppender__SWIG_5")]
  public static extern IntPtr new_TextAppender__SWIG_5(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TextAppender__SWIG_6")]
  public static extern IntPtr new_TextAppender__SWIG_6(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TipType__SWIG_0")]
  public static extern IntPtr new_TipType__SWIG_0(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_TipType__SWIG_1")]
  public static extern IntPtr new_TipType__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Tip__SWIG_0")]
  public static extern IntPtr new_Tip__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Tip__SWIG_1")]
  public static extern IntPtr new_Tip__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Tip__SWIG_2")]
  public static extern IntPtr new_Tip__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_ToolNode")]
  public static extern IntPtr new_ToolNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_UIElementNode")]
  public static extern IntPtr new_UIElementNode(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Value__SWIG_0")]
  public static extern IntPtr new_Value__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Value__SWIG_1")]
  public static extern IntPtr new_Value__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Value__SWIG_10")]
  public static extern IntPtr new_Value__SWIG_10(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Value__SWIG_11")]
  public static extern IntPtr new_Value__SWIG_11(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Value__SWIG_2")]
  public static extern IntPtr new_Value__SWIG_2(int a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Value__SWIG_3")]
  public static extern IntPtr new_Value__SWIG_3(uint a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Value__SWIG_4")]
  public static extern IntPtr new_Value__SWIG_4(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Value__SWIG_5")]
  public static extern IntPtr new_Value__SWIG_5(double a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Value__SWIG_6")]
  public static extern IntPtr new_Value__SWIG_6(bool a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Value__SWIG_7")]
  public static extern IntPtr new_Value__SWIG_7([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Value__SWIG_8")]
  public static extern IntPtr new_Value__SWIG_8(HandleRef a0, int a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Value__SWIG_9")]
  public static extern IntPtr new_Value__SWIG_9(HandleRef a0, int a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Version__SWIG_0")]
  public static extern IntPtr new_Version__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Version__SWIG_1")]
  public static extern IntPtr new_Version__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Version__SWIG_2")]
  public static extern IntPtr new_Version__SWIG_2(uint a0, uint a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, uint a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Version__SWIG_3")]
  public static extern IntPtr new_Version__SWIG_3(uint a0, uint a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Version__SWIG_4")]
  public static extern IntPtr new_Version__SWIG_4(uint a0, uint a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Version__SWIG_5")]
  public static extern IntPtr new_Version__SWIG_5([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_Version__SWIG_6")]
  public static extern IntPtr new_Version__SWIG_6(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_XmlAppender__SWIG_0")]
  public static extern IntPtr new_XmlAppender__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, uint a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_XmlAppender__SWIG_1")]
  public static extern IntPtr new_XmlAppender__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_XmlAppender__SWIG_2")]
  public static extern IntPtr new_XmlAppender__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_XmlAppender__SWIG_3")]
  public static extern IntPtr new_XmlAppender__SWIG_3();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_XmlAppender__SWIG_4")]
  public static extern IntPtr new_XmlAppender__SWIG_4(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, uint a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_XmlAppender__SWIG_5")]
  public static extern IntPtr new_XmlAppender__SWIG_5(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_XmlAppender__SWIG_6")]
  public static extern IntPtr new_XmlAppender__SWIG_6(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_XmlScriptException__SWIG_0")]
  public static extern IntPtr new_XmlScriptException__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_XmlScriptException__SWIG_1")]
  public static extern IntPtr new_XmlScriptException__SWIG_1();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_XmlScriptException__SWIG_2")]
  public static extern IntPtr new_XmlScriptException__SWIG_2(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_new_XmlScript__SWIG_0")]
  public static extern IntPtr new_XmlScript__SWIG_0();
  [DllImport("asapicsharp", EntryPoint="CSharp_new_XmlScript__SWIG_1")]
  public static extern IntPtr new_XmlScript__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_nextDevice")]
  public static extern IntPtr nextDevice();
  [DllImport("asapicsharp", EntryPoint="CSharp_nextModule")]
  public static extern IntPtr nextModule();
  [DllImport("asapicsharp", EntryPoint="CSharp_nextTest")]
  public static extern IntPtr nextTest();
  [DllImport("asapicsharp", EntryPoint="CSharp_nextTestRun")]
  public static extern IntPtr nextTestRun();
  [DllImport("asapicsharp", EntryPoint="CSharp_numOfAllowedLanguages")]
  public static extern uint numOfAllowedLanguages();
  [DllImport("asapicsharp", EntryPoint="CSharp_openConnectionAndEnumerate__SWIG_0")]
  public static extern void openConnectionAndEnumerate__SWIG_0(HandleRef a0, bool a1, bool a2, [MarshalAs(UnmanagedType.LPWStr)] string a3, bool a4);
  [DllImport("asapicsharp", EntryPoint="CSharp_openConnectionAndEnumerate__SWIG_1")]
  public static extern void openConnectionAndEnumerate__SWIG_1(HandleRef a0, bool a1, bool a2, [MarshalAs(UnmanagedType.LPWStr)] string a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_openConnectionAndEnumerate__SWIG_2")]
  public static extern void openConnectionAndEnumerate__SWIG_2(HandleRef a0, bool a1, bool a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_openConnectionAndEnumerate__SWIG_3")]
  public static extern void openConnectionAndEnumerate__SWIG_3(HandleRef a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_openConnectionAndEnumerate__SWIG_4")]
  public static extern void openConnectionAndEnumerate__SWIG_4(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_openConnectionAndEnumerate__SWIG_5")]
  public static extern void openConnectionAndEnumerate__SWIG_5();
  [DllImport("asapicsharp", EntryPoint="CSharp_openConnectionAndLoadCache__SWIG_0")]
  public static extern bool openConnectionAndLoadCache__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, bool a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, bool a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_openConnectionAndLoadCache__SWIG_1")]
  public static extern bool openConnectionAndLoadCache__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0, bool a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("asapicsharp", EntryPoint="CSharp_openConnectionAndLoadCache__SWIG_2")]
  public static extern bool openConnectionAndLoadCache__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_openConnectionAndLoadCache__SWIG_3")]
  public static extern bool openConnectionAndLoadCache__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_openConnection__SWIG_0")]
  public static extern void openConnection__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, bool a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_openConnection__SWIG_1")]
  public static extern void openConnection__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_openConnection__SWIG_2")]
  public static extern void openConnection__SWIG_2();
  [DllImport("asapicsharp", EntryPoint="CSharp_optimalLanguage")]
  public static extern IntPtr optimalLanguage();
  [DllImport("asapicsharp", EntryPoint="CSharp_registerAuthenticationObserver")]
  public static extern void registerAuthenticationObserver(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_registerEnumerationObserver")]
  public static extern void registerEnumerationObserver(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_registerPropertyObserver")]
  public static extern void registerPropertyObserver(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, HandleRef a3);
  [DllImport("asapicsharp", EntryPoint="CSharp_removeDiagLogAppender__SWIG_0")]
  public static extern void removeDiagLogAppender__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_removeDiagLogAppender__SWIG_1")]
  public static extern void removeDiagLogAppender__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_requestSystemInformationRefresh__SWIG_0")]
  public static extern void requestSystemInformationRefresh__SWIG_0(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_requestSystemInformationRefresh__SWIG_1")]
  public static extern void requestSystemInformationRefresh__SWIG_1(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_requestSystemInformationRefresh__SWIG_2")]
  public static extern void requestSystemInformationRefresh__SWIG_2(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_rootDevice")]
  public static extern IntPtr rootDevice();
  [DllImport("asapicsharp", EntryPoint="CSharp_setInternetAccessAllowed")]
  public static extern void setInternetAccessAllowed(bool a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_setLocale")]
  public static extern void setLocale(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_setSeparateProcess")]
  public static extern void setSeparateProcess(bool a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_setUserDefaultLang")]
  public static extern void setUserDefaultLang(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_stopEngine__SWIG_0")]
  public static extern bool stopEngine__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_stopEngine__SWIG_1")]
  public static extern bool stopEngine__SWIG_1();
  [DllImport("asapicsharp", EntryPoint="CSharp_stopTestRuns")]
  public static extern void stopTestRuns(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_testByGuid")]
  public static extern IntPtr testByGuid([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_testByModuleGuidAndTestKey")]
  public static extern IntPtr testByModuleGuidAndTestKey([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("asapicsharp", EntryPoint="CSharp_unRegisterPropertyObserver")]
  public static extern void unRegisterPropertyObserver(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_unregisterAuthenticationObserver")]
  public static extern void unregisterAuthenticationObserver(HandleRef a0);
  [DllImport("asapicsharp", EntryPoint="CSharp_unregisterEnumerationObserver")]
  public static extern void unregisterEnumerationObserver(HandleRef a0);
}
}
