namespace pelbetec {
using System;
using System.Runtime.InteropServices;
class sisapicsharpPINVOKE {

  public class SWIGPendingException {
    [ThreadStatic] private static Exception pending;
    public static bool Pending { get { return pending != null; } }
    public static void Set(Exception e) { if (pending == null) pending = e; }
    public static Exception Retrieve() { Exception e = pending; pending = null; return e; }
  }

  // Hands the native library the callbacks through which it leaves a pending exception; the
  // wrappers throw it after the call returns.
  protected class SWIGExceptionHelper {
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionDelegate applicationDelegate = m => Set(new ApplicationException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate arithmeticDelegate = m => Set(new ArithmeticException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate divideByZeroDelegate = m => Set(new DivideByZeroException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate indexOutOfRangeDelegate = m => Set(new IndexOutOfRangeException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate invalidCastDelegate = m => Set(new InvalidCastException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate invalidOperationDelegate = m => Set(new InvalidOperationException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate ioDelegate = m => Set(new System.IO.IOException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate nullReferenceDelegate = m => Set(new NullReferenceException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate outOfMemoryDelegate = m => Set(new OutOfMemoryException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate overflowDelegate = m => Set(new OverflowException(m, SWIGPendingException.Retrieve()));
    static ExceptionDelegate systemDelegate = m => Set(new SystemException(m, SWIGPendingException.Retrieve()));
    static ExceptionArgumentDelegate argumentDelegate = (m, p) => Set(new ArgumentException(m, p, SWIGPendingException.Retrieve()));
    static ExceptionArgumentDelegate argumentNullDelegate = (m, p) => { Exception e = SWIGPendingException.Retrieve(); if (e != null) m = m + " Inner Exception: " + e.Message; Set(new ArgumentNullException(p, m)); };
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = (m, p) => { Exception e = SWIGPendingException.Retrieve(); if (e != null) m = m + " Inner Exception: " + e.Message; Set(new ArgumentOutOfRangeException(p, m)); };

    static void Set(Exception e) { SWIGPendingException.Set(e); }

    [DllImport("sisapicsharp", EntryPoint="SWIGRegisterExceptionCallbacks_sisapicsharp")]
    public static extern void SWIGRegisterExceptionCallbacks_sisapicsharp(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate arithmeticDelegate,
                                ExceptionDelegate divideByZeroDelegate,
                                ExceptionDelegate indexOutOfRangeDelegate,
                                ExceptionDelegate invalidCastDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate ioDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionDelegate outOfMemoryDelegate,
                                ExceptionDelegate overflowDelegate,
                                ExceptionDelegate systemDelegate);

    [DllImport("sisapicsharp", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_sisapicsharp")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_sisapicsharp(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_sisapicsharp(
                                applicationDelegate,
                                arithmeticDelegate,
                                divideByZeroDelegate,
                                indexOutOfRangeDelegate,
                                invalidCastDelegate,
                                invalidOperationDelegate,
                                ioDelegate,
                                nullReferenceDelegate,
                                outOfMemoryDelegate,
                                overflowDelegate,
                                systemDelegate);

      SWIGRegisterExceptionArgumentCallbacks_sisapicsharp(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  // An explicit static constructor: the helper above is made before the first native call.
  static sisapicsharpPINVOKE() {
  }

  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_ALL")]
  public static extern IntPtr AlertType_ALL();
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_APPLICATION_CRASH")]
  public static extern IntPtr AlertType_APPLICATION_CRASH();
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_CRITICAL")]
  public static extern IntPtr AlertType_CRITICAL();
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_DRIVER_ISSUE")]
  public static extern IntPtr AlertType_DRIVER_ISSUE();
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_HARDWARE_ISSUE")]
  public static extern IntPtr AlertType_HARDWARE_ISSUE();
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_MESSAGE")]
  public static extern IntPtr AlertType_MESSAGE();
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_OS_CRASH")]
  public static extern IntPtr AlertType_OS_CRASH();
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_OS_ISSUE")]
  public static extern IntPtr AlertType_OS_ISSUE();
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_OS_STARTUP_TIME")]
  public static extern IntPtr AlertType_OS_STARTUP_TIME();
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_OS_UNEXPECTED_SHUTDOWN")]
  public static extern IntPtr AlertType_OS_UNEXPECTED_SHUTDOWN();
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_SOFTWARE_ISSUE")]
  public static extern IntPtr AlertType_SOFTWARE_ISSUE();
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_constantCount")]
  public static extern uint AlertType_constantCount();
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_enumValue")]
  public static extern int AlertType_enumValue(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_getConstantByIndex")]
  public static extern IntPtr AlertType_getConstantByIndex(uint a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_getConstantByString")]
  public static extern IntPtr AlertType_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_operatorEquals")]
  public static extern bool AlertType_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_operatorNotEquals")]
  public static extern bool AlertType_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_stringValue")]
  public static extern IntPtr AlertType_stringValue(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_AlertType_toString")]
  public static extern IntPtr AlertType_toString(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Alert_device")]
  public static extern IntPtr Alert_device(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Alert_guid")]
  public static extern IntPtr Alert_guid(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Alert_key")]
  public static extern IntPtr Alert_key(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Alert_m_imp_get")]
  public static extern IntPtr Alert_m_imp_get(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Alert_m_imp_set")]
  public static extern void Alert_m_imp_set(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Alert_message")]
  public static extern IntPtr Alert_message(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Alert_timeTriggered")]
  public static extern uint Alert_timeTriggered(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Alert_tip")]
  public static extern IntPtr Alert_tip(HandleRef a0, uint a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Alert_tipCount")]
  public static extern uint Alert_tipCount(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Alert_title")]
  public static extern IntPtr Alert_title(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Alert_type")]
  public static extern IntPtr Alert_type(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataTypeUpcast")]
  public static extern IntPtr DataTypeUpcast(IntPtr a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_BOOLEAN")]
  public static extern IntPtr DataType_BOOLEAN();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_DISCRETEMEASUREMENT")]
  public static extern IntPtr DataType_DISCRETEMEASUREMENT();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_DISCRETEMEASUREMENTARRAY")]
  public static extern IntPtr DataType_DISCRETEMEASUREMENTARRAY();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_DOUBLE")]
  public static extern IntPtr DataType_DOUBLE();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_INT32")]
  public static extern IntPtr DataType_INT32();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_INT32ARRAY")]
  public static extern IntPtr DataType_INT32ARRAY();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_LOCALIZEDSTRING")]
  public static extern IntPtr DataType_LOCALIZEDSTRING();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_LOCALIZEDSTRINGARRAY")]
  public static extern IntPtr DataType_LOCALIZEDSTRINGARRAY();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_NONDISCRETEMEASUREMENT")]
  public static extern IntPtr DataType_NONDISCRETEMEASUREMENT();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_PERCENT")]
  public static extern IntPtr DataType_PERCENT();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_STRING")]
  public static extern IntPtr DataType_STRING();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_STRINGARRAY")]
  public static extern IntPtr DataType_STRINGARRAY();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_UINT32")]
  public static extern IntPtr DataType_UINT32();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_UINT32ARRAY")]
  public static extern IntPtr DataType_UINT32ARRAY();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_UINT64")]
  public static extern IntPtr DataType_UINT64();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_constantCount")]
  public static extern uint DataType_constantCount();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_enumValue")]
  public static extern int DataType_enumValue(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_getConstantByIndex")]
  public static extern IntPtr DataType_getConstantByIndex(uint a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_getConstantByString")]
  public static extern IntPtr DataType_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_operatorEquals")]
  public static extern bool DataType_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_operatorNotEquals")]
  public static extern bool DataType_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_stringValue")]
  public static extern IntPtr DataType_stringValue(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DataType_toString")]
  public static extern IntPtr DataType_toString(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapabilityUpcast")]
  public static extern IntPtr DeviceCapabilityUpcast(IntPtr a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ADSLTest")]
  public static extern IntPtr DeviceCapability_ADSLTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AGP")]
  public static extern IntPtr DeviceCapability_AGP();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AGP1X")]
  public static extern IntPtr DeviceCapability_AGP1X();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AGP2X")]
  public static extern IntPtr DeviceCapability_AGP2X();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AGP4X")]
  public static extern IntPtr DeviceCapability_AGP4X();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AGP8X")]
  public static extern IntPtr DeviceCapability_AGP8X();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ALL")]
  public static extern IntPtr DeviceCapability_ALL();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AMD3DNOW")]
  public static extern IntPtr DeviceCapability_AMD3DNOW();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AMD3DNOWEXT")]
  public static extern IntPtr DeviceCapability_AMD3DNOWEXT();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AMDSSEMMX")]
  public static extern IntPtr DeviceCapability_AMDSSEMMX();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AMDTEST")]
  public static extern IntPtr DeviceCapability_AMDTEST();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ATA")]
  public static extern IntPtr DeviceCapability_ATA();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ATITest")]
  public static extern IntPtr DeviceCapability_ATITest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ATM")]
  public static extern IntPtr DeviceCapability_ATM();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AVI")]
  public static extern IntPtr DeviceCapability_AVI();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AgpBus")]
  public static extern IntPtr DeviceCapability_AgpBus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AmbientLight")]
  public static extern IntPtr DeviceCapability_AmbientLight();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AnalogFMRadioTuner")]
  public static extern IntPtr DeviceCapability_AnalogFMRadioTuner();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_AnalogTVTuner")]
  public static extern IntPtr DeviceCapability_AnalogTVTuner();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ArcadyanNetworkTest")]
  public static extern IntPtr DeviceCapability_ArcadyanNetworkTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_BDR")]
  public static extern IntPtr DeviceCapability_BDR();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_BDRE")]
  public static extern IntPtr DeviceCapability_BDRE();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_BDROM")]
  public static extern IntPtr DeviceCapability_BDROM();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_BIOS")]
  public static extern IntPtr DeviceCapability_BIOS();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Battery")]
  public static extern IntPtr DeviceCapability_Battery();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_BiometricDevice")]
  public static extern IntPtr DeviceCapability_BiometricDevice();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_BlueTooth")]
  public static extern IntPtr DeviceCapability_BlueTooth();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_BluetoothDevice")]
  public static extern IntPtr DeviceCapability_BluetoothDevice();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_BluetoothPort")]
  public static extern IntPtr DeviceCapability_BluetoothPort();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_CDDA")]
  public static extern IntPtr DeviceCapability_CDDA();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_CDR")]
  public static extern IntPtr DeviceCapability_CDR();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_CDROM")]
  public static extern IntPtr DeviceCapability_CDROM();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_CDRW")]
  public static extern IntPtr DeviceCapability_CDRW();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_CDRWHIGHSPEED")]
  public static extern IntPtr DeviceCapability_CDRWHIGHSPEED();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_CMOS")]
  public static extern IntPtr DeviceCapability_CMOS();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_CPU")]
  public static extern IntPtr DeviceCapability_CPU();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_CPUCache")]
  public static extern IntPtr DeviceCapability_CPUCache();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_CPUCore")]
  public static extern IntPtr DeviceCapability_CPUCore();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_CPUThread")]
  public static extern IntPtr DeviceCapability_CPUThread();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_CableModem")]
  public static extern IntPtr DeviceCapability_CableModem();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Camera")]
  public static extern IntPtr DeviceCapability_Camera();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_CardReader")]
  public static extern IntPtr DeviceCapability_CardReader();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Channel")]
  public static extern IntPtr DeviceCapability_Channel();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Chassis")]
  public static extern IntPtr DeviceCapability_Chassis();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ClientSecuritySolution")]
  public static extern IntPtr DeviceCapability_ClientSecuritySolution();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ComBus")]
  public static extern IntPtr DeviceCapability_ComBus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_CommunicationsController")]
  public static extern IntPtr DeviceCapability_CommunicationsController();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DSLAdapter")]
  public static extern IntPtr DeviceCapability_DSLAdapter();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DVD")]
  public static extern IntPtr DeviceCapability_DVD();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DVDMINUSR")]
  public static extern IntPtr DeviceCapability_DVDMINUSR();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DVDMINUSRDL")]
  public static extern IntPtr DeviceCapability_DVDMINUSRDL();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DVDMINUSRW")]
  public static extern IntPtr DeviceCapability_DVDMINUSRW();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DVDMINUSRWDL")]
  public static extern IntPtr DeviceCapability_DVDMINUSRWDL();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DVDPLUSR")]
  public static extern IntPtr DeviceCapability_DVDPLUSR();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DVDPLUSRDL")]
  public static extern IntPtr DeviceCapability_DVDPLUSRDL();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DVDPLUSRW")]
  public static extern IntPtr DeviceCapability_DVDPLUSRW();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DVDPLUSRWDL")]
  public static extern IntPtr DeviceCapability_DVDPLUSRWDL();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DVDRAM")]
  public static extern IntPtr DeviceCapability_DVDRAM();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DefaultPrinter")]
  public static extern IntPtr DeviceCapability_DefaultPrinter();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DigitalTVTuner")]
  public static extern IntPtr DeviceCapability_DigitalTVTuner();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Digitizer")]
  public static extern IntPtr DeviceCapability_Digitizer();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DirectX10Compatible")]
  public static extern IntPtr DeviceCapability_DirectX10Compatible();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DockingStation")]
  public static extern IntPtr DeviceCapability_DockingStation();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_DrivePartition")]
  public static extern IntPtr DeviceCapability_DrivePartition();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_EEPROM")]
  public static extern IntPtr DeviceCapability_EEPROM();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_EHCI")]
  public static extern IntPtr DeviceCapability_EHCI();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_EncryptionController")]
  public static extern IntPtr DeviceCapability_EncryptionController();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Ethernet")]
  public static extern IntPtr DeviceCapability_Ethernet();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Fan")]
  public static extern IntPtr DeviceCapability_Fan();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_FaxModem")]
  public static extern IntPtr DeviceCapability_FaxModem();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Firewall")]
  public static extern IntPtr DeviceCapability_Firewall();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Firmware")]
  public static extern IntPtr DeviceCapability_Firmware();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_FixedPipelineTest")]
  public static extern IntPtr DeviceCapability_FixedPipelineTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_FloppyDrive")]
  public static extern IntPtr DeviceCapability_FloppyDrive();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_GPS")]
  public static extern IntPtr DeviceCapability_GPS();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_GenericWindows")]
  public static extern IntPtr DeviceCapability_GenericWindows();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_HDAudioController")]
  public static extern IntPtr DeviceCapability_HDAudioController();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_HDDVDR")]
  public static extern IntPtr DeviceCapability_HDDVDR();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_HDDVDRAM")]
  public static extern IntPtr DeviceCapability_HDDVDRAM();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_HDDVDROM")]
  public static extern IntPtr DeviceCapability_HDDVDROM();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_HID")]
  public static extern IntPtr DeviceCapability_HID();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_HT")]
  public static extern IntPtr DeviceCapability_HT();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_HUB")]
  public static extern IntPtr DeviceCapability_HUB();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_HardDrive")]
  public static extern IntPtr DeviceCapability_HardDrive();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Hardware")]
  public static extern IntPtr DeviceCapability_Hardware();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_I2CBus")]
  public static extern IntPtr DeviceCapability_I2CBus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_IDE")]
  public static extern IntPtr DeviceCapability_IDE();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_IEEE1394")]
  public static extern IntPtr DeviceCapability_IEEE1394();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_IEEE1394Bus")]
  public static extern IntPtr DeviceCapability_IEEE1394Bus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_IEEE1394ConfigRomTest")]
  public static extern IntPtr DeviceCapability_IEEE1394ConfigRomTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_IEEE1394Controller")]
  public static extern IntPtr DeviceCapability_IEEE1394Controller();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_INVALID")]
  public static extern IntPtr DeviceCapability_INVALID();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ISDNAdapter")]
  public static extern IntPtr DeviceCapability_ISDNAdapter();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_IdeBus")]
  public static extern IntPtr DeviceCapability_IdeBus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_InfraredPort")]
  public static extern IntPtr DeviceCapability_InfraredPort();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_InternalHub")]
  public static extern IntPtr DeviceCapability_InternalHub();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_IsaBus")]
  public static extern IntPtr DeviceCapability_IsaBus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Joystick")]
  public static extern IntPtr DeviceCapability_Joystick();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Keyboard")]
  public static extern IntPtr DeviceCapability_Keyboard();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_KeyboardTest")]
  public static extern IntPtr DeviceCapability_KeyboardTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_LSDRIVE")]
  public static extern IntPtr DeviceCapability_LSDRIVE();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_LidSensor")]
  public static extern IntPtr DeviceCapability_LidSensor();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_LptBus")]
  public static extern IntPtr DeviceCapability_LptBus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_MIDI")]
  public static extern IntPtr DeviceCapability_MIDI();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_MMX")]
  public static extern IntPtr DeviceCapability_MMX();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_MT_TapeDrive")]
  public static extern IntPtr DeviceCapability_MT_TapeDrive();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_MassStorageController")]
  public static extern IntPtr DeviceCapability_MassStorageController();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Memory")]
  public static extern IntPtr DeviceCapability_Memory();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_MemoryBus")]
  public static extern IntPtr DeviceCapability_MemoryBus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_MemoryChip")]
  public static extern IntPtr DeviceCapability_MemoryChip();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_MemoryController")]
  public static extern IntPtr DeviceCapability_MemoryController();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Microphone")]
  public static extern IntPtr DeviceCapability_Microphone();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Modem")]
  public static extern IntPtr DeviceCapability_Modem();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Monitor")]
  public static extern IntPtr DeviceCapability_Monitor();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Mouse")]
  public static extern IntPtr DeviceCapability_Mouse();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_MouseTest")]
  public static extern IntPtr DeviceCapability_MouseTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_MultiCore")]
  public static extern IntPtr DeviceCapability_MultiCore();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_MultiHeadCardReader")]
  public static extern IntPtr DeviceCapability_MultiHeadCardReader();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_NIL")]
  public static extern IntPtr DeviceCapability_NIL();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_NVRAM")]
  public static extern IntPtr DeviceCapability_NVRAM();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkCard")]
  public static extern IntPtr DeviceCapability_NetworkCard();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkCardAdvancedTest")]
  public static extern IntPtr DeviceCapability_NetworkCardAdvancedTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkCardCableTest")]
  public static extern IntPtr DeviceCapability_NetworkCardCableTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkCardExternalLoopbackTest")]
  public static extern IntPtr DeviceCapability_NetworkCardExternalLoopbackTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkCardTest")]
  public static extern IntPtr DeviceCapability_NetworkCardTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkShare")]
  public static extern IntPtr DeviceCapability_NetworkShare();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_NetworkShares")]
  public static extern IntPtr DeviceCapability_NetworkShares();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_OEMInfo")]
  public static extern IntPtr DeviceCapability_OEMInfo();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_OHCI")]
  public static extern IntPtr DeviceCapability_OHCI();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_OfflinePrinter")]
  public static extern IntPtr DeviceCapability_OfflinePrinter();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_OnBoardDevice")]
  public static extern IntPtr DeviceCapability_OnBoardDevice();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_OperatingSystem")]
  public static extern IntPtr DeviceCapability_OperatingSystem();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Optical")]
  public static extern IntPtr DeviceCapability_Optical();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Other")]
  public static extern IntPtr DeviceCapability_Other();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PCCard")]
  public static extern IntPtr DeviceCapability_PCCard();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PCI")]
  public static extern IntPtr DeviceCapability_PCI();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PCIBridge")]
  public static extern IntPtr DeviceCapability_PCIBridge();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PCICardBusBridge")]
  public static extern IntPtr DeviceCapability_PCICardBusBridge();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PCIEISABridge")]
  public static extern IntPtr DeviceCapability_PCIEISABridge();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PCIExpress")]
  public static extern IntPtr DeviceCapability_PCIExpress();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PCIHostBridge")]
  public static extern IntPtr DeviceCapability_PCIHostBridge();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PCIISABridge")]
  public static extern IntPtr DeviceCapability_PCIISABridge();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PCIPCIBridge")]
  public static extern IntPtr DeviceCapability_PCIPCIBridge();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PCIPCMCIABridge")]
  public static extern IntPtr DeviceCapability_PCIPCMCIABridge();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PCIX")]
  public static extern IntPtr DeviceCapability_PCIX();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PCMCIASlot")]
  public static extern IntPtr DeviceCapability_PCMCIASlot();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PS2Bus")]
  public static extern IntPtr DeviceCapability_PS2Bus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PSE36")]
  public static extern IntPtr DeviceCapability_PSE36();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ParallelPort")]
  public static extern IntPtr DeviceCapability_ParallelPort();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PasswordManager")]
  public static extern IntPtr DeviceCapability_PasswordManager();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PciBus")]
  public static extern IntPtr DeviceCapability_PciBus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PcmciaBus")]
  public static extern IntPtr DeviceCapability_PcmciaBus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PcmciaController")]
  public static extern IntPtr DeviceCapability_PcmciaController();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PhysicsCard")]
  public static extern IntPtr DeviceCapability_PhysicsCard();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Port")]
  public static extern IntPtr DeviceCapability_Port();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_PowerSupply")]
  public static extern IntPtr DeviceCapability_PowerSupply();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Printer")]
  public static extern IntPtr DeviceCapability_Printer();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_QUART")]
  public static extern IntPtr DeviceCapability_QUART();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_RAID")]
  public static extern IntPtr DeviceCapability_RAID();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_RAIDSet")]
  public static extern IntPtr DeviceCapability_RAIDSet();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_RTC")]
  public static extern IntPtr DeviceCapability_RTC();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ReadyBoost")]
  public static extern IntPtr DeviceCapability_ReadyBoost();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_RealTekNetworkTest")]
  public static extern IntPtr DeviceCapability_RealTekNetworkTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_RemoteSupervisorAdapter")]
  public static extern IntPtr DeviceCapability_RemoteSupervisorAdapter();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_RemovableStorage")]
  public static extern IntPtr DeviceCapability_RemovableStorage();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_RescueAndRecovery")]
  public static extern IntPtr DeviceCapability_RescueAndRecovery();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_RunningApplication")]
  public static extern IntPtr DeviceCapability_RunningApplication();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_RunningApplications")]
  public static extern IntPtr DeviceCapability_RunningApplications();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_RunningProcess")]
  public static extern IntPtr DeviceCapability_RunningProcess();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_RunningProcesses")]
  public static extern IntPtr DeviceCapability_RunningProcesses();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SAS")]
  public static extern IntPtr DeviceCapability_SAS();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SATA")]
  public static extern IntPtr DeviceCapability_SATA();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SCSI")]
  public static extern IntPtr DeviceCapability_SCSI();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SCSIMMC")]
  public static extern IntPtr DeviceCapability_SCSIMMC();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SCSIRBC")]
  public static extern IntPtr DeviceCapability_SCSIRBC();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SCSISBC")]
  public static extern IntPtr DeviceCapability_SCSISBC();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SCSISCC")]
  public static extern IntPtr DeviceCapability_SCSISCC();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SCSISES")]
  public static extern IntPtr DeviceCapability_SCSISES();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SCSISPC")]
  public static extern IntPtr DeviceCapability_SCSISPC();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SCSISSC")]
  public static extern IntPtr DeviceCapability_SCSISSC();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SMART")]
  public static extern IntPtr DeviceCapability_SMART();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SMBIOS")]
  public static extern IntPtr DeviceCapability_SMBIOS();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SMBus")]
  public static extern IntPtr DeviceCapability_SMBus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SMBusController")]
  public static extern IntPtr DeviceCapability_SMBusController();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SSE")]
  public static extern IntPtr DeviceCapability_SSE();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SSE2")]
  public static extern IntPtr DeviceCapability_SSE2();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SSE3")]
  public static extern IntPtr DeviceCapability_SSE3();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SSSE3")]
  public static extern IntPtr DeviceCapability_SSSE3();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Scanner")]
  public static extern IntPtr DeviceCapability_Scanner();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ScreenSaver")]
  public static extern IntPtr DeviceCapability_ScreenSaver();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ScsiBus")]
  public static extern IntPtr DeviceCapability_ScsiBus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Security")]
  public static extern IntPtr DeviceCapability_Security();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SerialPort")]
  public static extern IntPtr DeviceCapability_SerialPort();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ServeRaid")]
  public static extern IntPtr DeviceCapability_ServeRaid();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Service")]
  public static extern IntPtr DeviceCapability_Service();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Slot")]
  public static extern IntPtr DeviceCapability_Slot();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Software")]
  public static extern IntPtr DeviceCapability_Software();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SoundCard")]
  public static extern IntPtr DeviceCapability_SoundCard();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Speaker")]
  public static extern IntPtr DeviceCapability_Speaker();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SpywareScanner")]
  public static extern IntPtr DeviceCapability_SpywareScanner();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_StandbyHibernate")]
  public static extern IntPtr DeviceCapability_StandbyHibernate();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SynapticsMouse")]
  public static extern IntPtr DeviceCapability_SynapticsMouse();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SynapticsTouchPad")]
  public static extern IntPtr DeviceCapability_SynapticsTouchPad();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SynapticsTrackpoint")]
  public static extern IntPtr DeviceCapability_SynapticsTrackpoint();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_System")]
  public static extern IntPtr DeviceCapability_System();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SystemBoard")]
  public static extern IntPtr DeviceCapability_SystemBoard();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SystemBus")]
  public static extern IntPtr DeviceCapability_SystemBus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SystemDrive")]
  public static extern IntPtr DeviceCapability_SystemDrive();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SystemRestorePoint")]
  public static extern IntPtr DeviceCapability_SystemRestorePoint();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SystemRestorePoints")]
  public static extern IntPtr DeviceCapability_SystemRestorePoints();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SystemUpdate")]
  public static extern IntPtr DeviceCapability_SystemUpdate();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_SystemboardAdvancedTest")]
  public static extern IntPtr DeviceCapability_SystemboardAdvancedTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_TCPIP")]
  public static extern IntPtr DeviceCapability_TCPIP();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_TVTuner")]
  public static extern IntPtr DeviceCapability_TVTuner();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_TapeDrive")]
  public static extern IntPtr DeviceCapability_TapeDrive();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_TempSensor")]
  public static extern IntPtr DeviceCapability_TempSensor();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ThermalZone")]
  public static extern IntPtr DeviceCapability_ThermalZone();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_TokenRing")]
  public static extern IntPtr DeviceCapability_TokenRing();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_TouchScreen")]
  public static extern IntPtr DeviceCapability_TouchScreen();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_UHCI")]
  public static extern IntPtr DeviceCapability_UHCI();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_USB")]
  public static extern IntPtr DeviceCapability_USB();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_USB2")]
  public static extern IntPtr DeviceCapability_USB2();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_USBComposite")]
  public static extern IntPtr DeviceCapability_USBComposite();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_USBConfiguration")]
  public static extern IntPtr DeviceCapability_USBConfiguration();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_USBController")]
  public static extern IntPtr DeviceCapability_USBController();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_USBEndPoint")]
  public static extern IntPtr DeviceCapability_USBEndPoint();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_USBInterface")]
  public static extern IntPtr DeviceCapability_USBInterface();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_USBMassStorage")]
  public static extern IntPtr DeviceCapability_USBMassStorage();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_USBPorts")]
  public static extern IntPtr DeviceCapability_USBPorts();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_USB_UFI")]
  public static extern IntPtr DeviceCapability_USB_UFI();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_UnitTester")]
  public static extern IntPtr DeviceCapability_UnitTester();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_UsbBus")]
  public static extern IntPtr DeviceCapability_UsbBus();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_UserAccount")]
  public static extern IntPtr DeviceCapability_UserAccount();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_UserAccounts")]
  public static extern IntPtr DeviceCapability_UserAccounts();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VendorRAIDController")]
  public static extern IntPtr DeviceCapability_VendorRAIDController();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VendorRAIDDrive")]
  public static extern IntPtr DeviceCapability_VendorRAIDDrive();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VendorRAIDPort")]
  public static extern IntPtr DeviceCapability_VendorRAIDPort();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VendorRAIDUnit")]
  public static extern IntPtr DeviceCapability_VendorRAIDUnit();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VendorSpecific0")]
  public static extern IntPtr DeviceCapability_VendorSpecific0();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VendorSpecific1")]
  public static extern IntPtr DeviceCapability_VendorSpecific1();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VendorSpecific2")]
  public static extern IntPtr DeviceCapability_VendorSpecific2();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VendorSpecific3")]
  public static extern IntPtr DeviceCapability_VendorSpecific3();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VendorSpecific4")]
  public static extern IntPtr DeviceCapability_VendorSpecific4();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VideoCapture")]
  public static extern IntPtr DeviceCapability_VideoCapture();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VideoCaptureBaseFilter")]
  public static extern IntPtr DeviceCapability_VideoCaptureBaseFilter();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VideoCard")]
  public static extern IntPtr DeviceCapability_VideoCard();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VideoMemoryTest")]
  public static extern IntPtr DeviceCapability_VideoMemoryTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VirusScanner")]
  public static extern IntPtr DeviceCapability_VirusScanner();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_VoltSensor")]
  public static extern IntPtr DeviceCapability_VoltSensor();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_WebBrowser")]
  public static extern IntPtr DeviceCapability_WebBrowser();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_WiKeyboard")]
  public static extern IntPtr DeviceCapability_WiKeyboard();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_WiMouse")]
  public static extern IntPtr DeviceCapability_WiMouse();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_WiMouseTest")]
  public static extern IntPtr DeviceCapability_WiMouseTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_WindowsPassword")]
  public static extern IntPtr DeviceCapability_WindowsPassword();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_WindowsUpdate")]
  public static extern IntPtr DeviceCapability_WindowsUpdate();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_Wireless")]
  public static extern IntPtr DeviceCapability_Wireless();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_WirelessNetworkCardAdvancedTest")]
  public static extern IntPtr DeviceCapability_WirelessNetworkCardAdvancedTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_WirelessNetworkCardTest")]
  public static extern IntPtr DeviceCapability_WirelessNetworkCardTest();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_ZipDrive")]
  public static extern IntPtr DeviceCapability_ZipDrive();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_allPrimitiveCapabilitiesCount")]
  public static extern uint DeviceCapability_allPrimitiveCapabilitiesCount();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_constantCount")]
  public static extern uint DeviceCapability_constantCount();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_getConstantByIndex")]
  public static extern IntPtr DeviceCapability_getConstantByIndex(uint a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_getConstantByString__SWIG_0")]
  public static extern IntPtr DeviceCapability_getConstantByString__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, bool a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_getConstantByString__SWIG_1")]
  public static extern IntPtr DeviceCapability_getConstantByString__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_getFromAllPrimitiveCapabilities")]
  public static extern IntPtr DeviceCapability_getFromAllPrimitiveCapabilities(uint a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_getHighestPriorityCapabilities")]
  public static extern IntPtr DeviceCapability_getHighestPriorityCapabilities(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_getImp")]
  public static extern IntPtr DeviceCapability_getImp(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_getPrimitiveCapability")]
  public static extern IntPtr DeviceCapability_getPrimitiveCapability(HandleRef a0, uint a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_iconName")]
  public static extern IntPtr DeviceCapability_iconName(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_intersect")]
  public static extern bool DeviceCapability_intersect(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_isCapable")]
  public static extern bool DeviceCapability_isCapable(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_localizedDescription")]
  public static extern IntPtr DeviceCapability_localizedDescription(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_operatorAssign")]
  public static extern IntPtr DeviceCapability_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_operatorEquals")]
  public static extern bool DeviceCapability_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_operatorNotEquals")]
  public static extern bool DeviceCapability_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_operatorOr")]
  public static extern IntPtr DeviceCapability_operatorOr(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_primitiveCapabilityCount")]
  public static extern uint DeviceCapability_primitiveCapabilityCount(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_priorityLevel")]
  public static extern int DeviceCapability_priorityLevel(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_setIconResourceBasePath")]
  public static extern void DeviceCapability_setIconResourceBasePath([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceCapability_toString")]
  public static extern IntPtr DeviceCapability_toString(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceObserver_handleDeviceAboutToBeRemoved")]
  public static extern void DeviceObserver_handleDeviceAboutToBeRemoved(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceObserver_handleDevicePropertyChanged")]
  public static extern void DeviceObserver_handleDevicePropertyChanged(HandleRef a0, HandleRef a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceObserver_handleDeviceRemoved")]
  public static extern void DeviceObserver_handleDeviceRemoved(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceObserver_handleNewProperty")]
  public static extern void DeviceObserver_handleNewProperty(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceObserver_handlePropertyAboutToBeChanged")]
  public static extern void DeviceObserver_handlePropertyAboutToBeChanged(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceObserver_handlePropertyAboutToBeRemoved")]
  public static extern void DeviceObserver_handlePropertyAboutToBeRemoved(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceObserver_handlePropertyChanged")]
  public static extern void DeviceObserver_handlePropertyChanged(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DevicePropertyUpcast")]
  public static extern IntPtr DevicePropertyUpcast(IntPtr a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_category")]
  public static extern IntPtr DeviceProperty_category(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_childProperty")]
  public static extern IntPtr DeviceProperty_childProperty(HandleRef a0, int a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_childPropertyByKey")]
  public static extern IntPtr DeviceProperty_childPropertyByKey(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_childPropertyCount")]
  public static extern uint DeviceProperty_childPropertyCount(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_deviceGuid")]
  public static extern IntPtr DeviceProperty_deviceGuid(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_key")]
  public static extern IntPtr DeviceProperty_key(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_localizedDescription")]
  public static extern IntPtr DeviceProperty_localizedDescription(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_localizedName")]
  public static extern IntPtr DeviceProperty_localizedName(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_observerAtIndex")]
  public static extern IntPtr DeviceProperty_observerAtIndex(HandleRef a0, uint a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_observerCount")]
  public static extern uint DeviceProperty_observerCount(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_observerLock")]
  public static extern IntPtr DeviceProperty_observerLock(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_registerObserver")]
  public static extern void DeviceProperty_registerObserver(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_sourceModule")]
  public static extern IntPtr DeviceProperty_sourceModule(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_toArray")]
  public static extern IntPtr DeviceProperty_toArray(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_type")]
  public static extern IntPtr DeviceProperty_type(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_unRegisterObserver")]
  public static extern void DeviceProperty_unRegisterObserver(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_value")]
  public static extern IntPtr DeviceProperty_value(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceProperty_willBeDiscoveredLater")]
  public static extern bool DeviceProperty_willBeDiscoveredLater(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceStateUpcast")]
  public static extern IntPtr DeviceStateUpcast(IntPtr a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceState_DISABLED")]
  public static extern IntPtr DeviceState_DISABLED();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceState_FUNCTIONAL")]
  public static extern IntPtr DeviceState_FUNCTIONAL();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceState_MISCONFIGURED")]
  public static extern IntPtr DeviceState_MISCONFIGURED();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceState_OTHER")]
  public static extern IntPtr DeviceState_OTHER();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceState_constantCount")]
  public static extern uint DeviceState_constantCount();
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceState_enumValue")]
  public static extern int DeviceState_enumValue(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceState_getConstantByIndex")]
  public static extern IntPtr DeviceState_getConstantByIndex(uint a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceState_getConstantByString")]
  public static extern IntPtr DeviceState_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceState_operatorEquals")]
  public static extern bool DeviceState_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceState_operatorNotEquals")]
  public static extern bool DeviceState_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceState_stringValue")]
  public static extern IntPtr DeviceState_stringValue(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceState_toString")]
  public static extern IntPtr DeviceState_toString(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_DeviceUpcast")]
  public static extern IntPtr DeviceUpcast(IntPtr a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_capabilities")]
  public static extern IntPtr Device_capabilities(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_description")]
  public static extern IntPtr Device_description(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_deviceState")]
  public static extern IntPtr Device_deviceState(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_deviceType")]
  public static extern IntPtr Device_deviceType(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_ejectOpticalDrive")]
  public static extern void Device_ejectOpticalDrive(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_firstChild")]
  public static extern IntPtr Device_firstChild(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_firstModule")]
  public static extern IntPtr Device_firstModule(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_firstProperty")]
  public static extern IntPtr Device_firstProperty(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_firstTest")]
  public static extern IntPtr Device_firstTest(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_getImp")]
  public static extern IntPtr Device_getImp(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_guid")]
  public static extern IntPtr Device_guid(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_hwLocator")]
  public static extern IntPtr Device_hwLocator(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_manufacturer")]
  public static extern IntPtr Device_manufacturer(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_name")]
  public static extern IntPtr Device_name(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_nextChild")]
  public static extern IntPtr Device_nextChild(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_nextModule")]
  public static extern IntPtr Device_nextModule(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_nextProperty")]
  public static extern IntPtr Device_nextProperty(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_nextTest")]
  public static extern IntPtr Device_nextTest(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_observerAtIndex")]
  public static extern IntPtr Device_observerAtIndex(HandleRef a0, uint a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_observerCount")]
  public static extern uint Device_observerCount(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_observerLock")]
  public static extern IntPtr Device_observerLock(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_operatorAssign")]
  public static extern IntPtr Device_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_osLocator")]
  public static extern IntPtr Device_osLocator(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_parent")]
  public static extern IntPtr Device_parent(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_property")]
  public static extern IntPtr Device_property(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_registerObserver")]
  public static extern void Device_registerObserver(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_toString__SWIG_0")]
  public static extern IntPtr Device_toString__SWIG_0(HandleRef a0, uint a1, bool a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_toString__SWIG_1")]
  public static extern IntPtr Device_toString__SWIG_1(HandleRef a0, uint a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_toString__SWIG_2")]
  public static extern IntPtr Device_toString__SWIG_2(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_topProperty")]
  public static extern IntPtr Device_topProperty(HandleRef a0, uint a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_topPropertyCount")]
  public static extern uint Device_topPropertyCount(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Device_unRegisterObserver")]
  public static extern void Device_unRegisterObserver(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handleAlert")]
  public static extern void EnumerationObserver_handleAlert(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handleAlertAboutToBeRemoved")]
  public static extern void EnumerationObserver_handleAlertAboutToBeRemoved(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handleAlertRemoved")]
  public static extern void EnumerationObserver_handleAlertRemoved(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handleDeviceAboutToBeRemoved")]
  public static extern void EnumerationObserver_handleDeviceAboutToBeRemoved(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handleDeviceEnumerationCompleted")]
  public static extern void EnumerationObserver_handleDeviceEnumerationCompleted(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, uint a2, double a3);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handleDeviceEnumerationFailed")]
  public static extern void EnumerationObserver_handleDeviceEnumerationFailed(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, double a3);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handleDeviceRemoved")]
  public static extern void EnumerationObserver_handleDeviceRemoved(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handleNewDevice")]
  public static extern void EnumerationObserver_handleNewDevice(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handleNewProperty")]
  public static extern void EnumerationObserver_handleNewProperty(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handlePropertyAboutToBeChanged")]
  public static extern void EnumerationObserver_handlePropertyAboutToBeChanged(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handlePropertyAboutToBeRemoved")]
  public static extern void EnumerationObserver_handlePropertyAboutToBeRemoved(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handlePropertyChanged")]
  public static extern void EnumerationObserver_handlePropertyChanged(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handleTestEnumerationCompleted")]
  public static extern void EnumerationObserver_handleTestEnumerationCompleted(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, uint a2, double a3);
  [DllImport("sisapicsharp", EntryPoint="CSharp_EnumerationObserver_handleTestEnumerationFailed")]
  public static extern void EnumerationObserver_handleTestEnumerationFailed(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, double a3);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_UILanguagesSupported")]
  public static extern bool Language_UILanguagesSupported();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_ar")]
  public static extern IntPtr Language_ar();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_constantCount")]
  public static extern uint Language_constantCount();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_cs")]
  public static extern IntPtr Language_cs();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_da")]
  public static extern IntPtr Language_da();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_de")]
  public static extern IntPtr Language_de();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_el")]
  public static extern IntPtr Language_el();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_en")]
  public static extern IntPtr Language_en();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_enumValue")]
  public static extern int Language_enumValue(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_es")]
  public static extern IntPtr Language_es();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_fi")]
  public static extern IntPtr Language_fi();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_fr")]
  public static extern IntPtr Language_fr();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_getConstantByIndex")]
  public static extern IntPtr Language_getConstantByIndex(uint a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_getConstantByString")]
  public static extern IntPtr Language_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_getDefaultLang")]
  public static extern IntPtr Language_getDefaultLang(int a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_he")]
  public static extern IntPtr Language_he();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_hu")]
  public static extern IntPtr Language_hu();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_it")]
  public static extern IntPtr Language_it();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_ja")]
  public static extern IntPtr Language_ja();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_ko")]
  public static extern IntPtr Language_ko();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_nb")]
  public static extern IntPtr Language_nb();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_nil")]
  public static extern IntPtr Language_nil();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_nl")]
  public static extern IntPtr Language_nl();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_operatorEquals")]
  public static extern bool Language_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_operatorNotEquals")]
  public static extern bool Language_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_pl")]
  public static extern IntPtr Language_pl();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_pt")]
  public static extern IntPtr Language_pt();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_ru")]
  public static extern IntPtr Language_ru();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_setUserDefaultLang")]
  public static extern void Language_setUserDefaultLang(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_sl")]
  public static extern IntPtr Language_sl();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_stringValue")]
  public static extern IntPtr Language_stringValue(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_sv")]
  public static extern IntPtr Language_sv();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_toString")]
  public static extern IntPtr Language_toString(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_tr")]
  public static extern IntPtr Language_tr();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_value")]
  public static extern uint Language_value(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_zh")]
  public static extern IntPtr Language_zh();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_zh_cn")]
  public static extern IntPtr Language_zh_cn();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Language_zh_tw")]
  public static extern IntPtr Language_zh_tw();
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_className")]
  public static extern IntPtr MELDANIXLocale_className();
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_compactStringWithoutLanguage__SWIG_0")]
  public static extern IntPtr MELDANIXLocale_compactStringWithoutLanguage__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_compactStringWithoutLanguage__SWIG_1")]
  public static extern IntPtr MELDANIXLocale_compactStringWithoutLanguage__SWIG_1(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_compactString__SWIG_0")]
  public static extern IntPtr MELDANIXLocale_compactString__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_compactString__SWIG_1")]
  public static extern IntPtr MELDANIXLocale_compactString__SWIG_1(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_fromCompactString__SWIG_0")]
  public static extern void MELDANIXLocale_fromCompactString__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_fromCompactString__SWIG_1")]
  public static extern void MELDANIXLocale_fromCompactString__SWIG_1(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_getCustomer")]
  public static extern IntPtr MELDANIXLocale_getCustomer(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_getDefaultLocale")]
  public static extern IntPtr MELDANIXLocale_getDefaultLocale();
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_getGlobalLocale")]
  public static extern IntPtr MELDANIXLocale_getGlobalLocale();
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_getLanguage")]
  public static extern IntPtr MELDANIXLocale_getLanguage(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_getVariant")]
  public static extern IntPtr MELDANIXLocale_getVariant(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_isRTL")]
  public static extern bool MELDANIXLocale_isRTL(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_isRTLArabic")]
  public static extern bool MELDANIXLocale_isRTLArabic(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_operatorEquals")]
  public static extern bool MELDANIXLocale_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_operatorNotEquals")]
  public static extern bool MELDANIXLocale_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_setCustomer")]
  public static extern void MELDANIXLocale_setCustomer(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_setDefaultLocale")]
  public static extern void MELDANIXLocale_setDefaultLocale(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_setGlobalLocale")]
  public static extern void MELDANIXLocale_setGlobalLocale(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_setLanguage")]
  public static extern void MELDANIXLocale_setLanguage(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_setVariant")]
  public static extern void MELDANIXLocale_setVariant(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_toString")]
  public static extern IntPtr MELDANIXLocale_toString(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_MELDANIXLocale_vClassName")]
  public static extern IntPtr MELDANIXLocale_vClassName(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleTypeUpcast")]
  public static extern IntPtr ModuleTypeUpcast(IntPtr a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleType_ALL")]
  public static extern IntPtr ModuleType_ALL();
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleType_DIAG")]
  public static extern IntPtr ModuleType_DIAG();
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleType_INDICATOR")]
  public static extern IntPtr ModuleType_INDICATOR();
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleType_SYSINFO")]
  public static extern IntPtr ModuleType_SYSINFO();
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleType_constantCount")]
  public static extern uint ModuleType_constantCount();
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleType_enumValue")]
  public static extern int ModuleType_enumValue(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleType_getConstantByIndex")]
  public static extern IntPtr ModuleType_getConstantByIndex(uint a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleType_getConstantByString")]
  public static extern IntPtr ModuleType_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleType_operatorEquals")]
  public static extern bool ModuleType_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleType_operatorNotEquals")]
  public static extern bool ModuleType_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleType_stringValue")]
  public static extern IntPtr ModuleType_stringValue(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleType_toString")]
  public static extern IntPtr ModuleType_toString(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_ModuleUpcast")]
  public static extern IntPtr ModuleUpcast(IntPtr a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_buildDate")]
  public static extern IntPtr Module_buildDate(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_company")]
  public static extern IntPtr Module_company(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_firstDevice")]
  public static extern IntPtr Module_firstDevice(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_firstTest")]
  public static extern IntPtr Module_firstTest(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_getImp")]
  public static extern IntPtr Module_getImp(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_guid")]
  public static extern IntPtr Module_guid(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_helpConcept")]
  public static extern IntPtr Module_helpConcept(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_localizedDescription")]
  public static extern IntPtr Module_localizedDescription(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_localizedName")]
  public static extern IntPtr Module_localizedName(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_nextDevice")]
  public static extern IntPtr Module_nextDevice(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_nextTest")]
  public static extern IntPtr Module_nextTest(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_supportedCapabilities")]
  public static extern IntPtr Module_supportedCapabilities(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_tip")]
  public static extern IntPtr Module_tip(HandleRef a0, uint a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_tipCount")]
  public static extern uint Module_tipCount(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_toString__SWIG_0")]
  public static extern IntPtr Module_toString__SWIG_0(HandleRef a0, uint a1, bool a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_toString__SWIG_1")]
  public static extern IntPtr Module_toString__SWIG_1(HandleRef a0, uint a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_toString__SWIG_2")]
  public static extern IntPtr Module_toString__SWIG_2(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_type")]
  public static extern IntPtr Module_type(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Module_version")]
  public static extern IntPtr Module_version(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategoryUpcast")]
  public static extern IntPtr PropertyCategoryUpcast(IntPtr a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_ALL")]
  public static extern IntPtr PropertyCategory_ALL();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_ArchitectureVersion")]
  public static extern IntPtr PropertyCategory_ArchitectureVersion();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_ChildBusId")]
  public static extern IntPtr PropertyCategory_ChildBusId();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_CompositeKey")]
  public static extern IntPtr PropertyCategory_CompositeKey();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_FRU")]
  public static extern IntPtr PropertyCategory_FRU();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_Group")]
  public static extern IntPtr PropertyCategory_Group();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_ID")]
  public static extern IntPtr PropertyCategory_ID();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_INVALID")]
  public static extern IntPtr PropertyCategory_INVALID();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_Internal")]
  public static extern IntPtr PropertyCategory_Internal();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_Inventory")]
  public static extern IntPtr PropertyCategory_Inventory();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_Key")]
  public static extern IntPtr PropertyCategory_Key();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_LinkInFromDevice")]
  public static extern IntPtr PropertyCategory_LinkInFromDevice();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_ParentKey")]
  public static extern IntPtr PropertyCategory_ParentKey();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_Profile")]
  public static extern IntPtr PropertyCategory_Profile();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_RequiredForEnumeration")]
  public static extern IntPtr PropertyCategory_RequiredForEnumeration();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_RequiredForTests")]
  public static extern IntPtr PropertyCategory_RequiredForTests();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_SecurityInfo")]
  public static extern IntPtr PropertyCategory_SecurityInfo();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_SmbiosData")]
  public static extern IntPtr PropertyCategory_SmbiosData();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_Summary")]
  public static extern IntPtr PropertyCategory_Summary();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_SysInfo")]
  public static extern IntPtr PropertyCategory_SysInfo();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_Tier1")]
  public static extern IntPtr PropertyCategory_Tier1();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_Tier2")]
  public static extern IntPtr PropertyCategory_Tier2();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_Tier3")]
  public static extern IntPtr PropertyCategory_Tier3();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_Volatile")]
  public static extern IntPtr PropertyCategory_Volatile();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_constantCount")]
  public static extern uint PropertyCategory_constantCount();
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_getConstantByIndex")]
  public static extern IntPtr PropertyCategory_getConstantByIndex(uint a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_getConstantByString__SWIG_0")]
  public static extern IntPtr PropertyCategory_getConstantByString__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, bool a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_getConstantByString__SWIG_1")]
  public static extern IntPtr PropertyCategory_getConstantByString__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_imp")]
  public static extern IntPtr PropertyCategory_imp(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_isCapable")]
  public static extern bool PropertyCategory_isCapable(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_operatorAssign")]
  public static extern IntPtr PropertyCategory_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_operatorEquals")]
  public static extern bool PropertyCategory_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_operatorNotEquals")]
  public static extern bool PropertyCategory_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_operatorOr")]
  public static extern IntPtr PropertyCategory_operatorOr(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_operatorOrEquals")]
  public static extern IntPtr PropertyCategory_operatorOrEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyCategory_toString")]
  public static extern IntPtr PropertyCategory_toString(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyObserver_handleNewProperty")]
  public static extern void PropertyObserver_handleNewProperty(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyObserver_handlePropertyAboutToBeChanged")]
  public static extern void PropertyObserver_handlePropertyAboutToBeChanged(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyObserver_handlePropertyAboutToBeRemoved")]
  public static extern void PropertyObserver_handlePropertyAboutToBeRemoved(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_PropertyObserver_handlePropertyChanged")]
  public static extern void PropertyObserver_handlePropertyChanged(HandleRef a0, HandleRef a1, HandleRef a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipTypeUpcast")]
  public static extern IntPtr TipTypeUpcast(IntPtr a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_APP_LAUNCHER_AND_REFRESH_SYSINFO_TIP")]
  public static extern IntPtr TipType_APP_LAUNCHER_AND_REFRESH_SYSINFO_TIP();
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_APP_LAUNCHER_TIP")]
  public static extern IntPtr TipType_APP_LAUNCHER_TIP();
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_DEV_PROP_PAGE_LAUNCHER_TIP")]
  public static extern IntPtr TipType_DEV_PROP_PAGE_LAUNCHER_TIP();
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_HELP_AND_SUPPORT_TIP")]
  public static extern IntPtr TipType_HELP_AND_SUPPORT_TIP();
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_HTML_TIP")]
  public static extern IntPtr TipType_HTML_TIP();
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_INVENTORY_TIP")]
  public static extern IntPtr TipType_INVENTORY_TIP();
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_INVENTORY_XML_TIP")]
  public static extern IntPtr TipType_INVENTORY_XML_TIP();
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_PCDR_HELP_TIP")]
  public static extern IntPtr TipType_PCDR_HELP_TIP();
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_SCRIPT_TIP")]
  public static extern IntPtr TipType_SCRIPT_TIP();
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_TEXT_TIP")]
  public static extern IntPtr TipType_TEXT_TIP();
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_UNINITIALIZED")]
  public static extern IntPtr TipType_UNINITIALIZED();
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_URL_TIP")]
  public static extern IntPtr TipType_URL_TIP();
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_constantCount")]
  public static extern uint TipType_constantCount();
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_enumValue")]
  public static extern int TipType_enumValue(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_getConstantByIndex")]
  public static extern IntPtr TipType_getConstantByIndex(uint a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_getConstantByString")]
  public static extern IntPtr TipType_getConstantByString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_operatorEquals")]
  public static extern bool TipType_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_operatorNotEquals")]
  public static extern bool TipType_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_stringValue")]
  public static extern IntPtr TipType_stringValue(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_TipType_toString")]
  public static extern IntPtr TipType_toString(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Tip_extended_text")]
  public static extern IntPtr Tip_extended_text(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Tip_getImp")]
  public static extern IntPtr Tip_getImp(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Tip_key")]
  public static extern IntPtr Tip_key(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Tip_text")]
  public static extern IntPtr Tip_text(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Tip_title")]
  public static extern IntPtr Tip_title(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Tip_toString__SWIG_0")]
  public static extern IntPtr Tip_toString__SWIG_0(HandleRef a0, uint a1, bool a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Tip_toString__SWIG_1")]
  public static extern IntPtr Tip_toString__SWIG_1(HandleRef a0, uint a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Tip_toString__SWIG_2")]
  public static extern IntPtr Tip_toString__SWIG_2(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Tip_type")]
  public static extern IntPtr Tip_type(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Value_operatorEquals")]
  public static extern bool Value_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Value_operatorNotEquals")]
  public static extern bool Value_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Value_stringAtIndex")]
  public static extern IntPtr Value_stringAtIndex(HandleRef a0, uint a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Value_stringCount")]
  public static extern uint Value_stringCount(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Value_toBool")]
  public static extern bool Value_toBool(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Value_toDouble")]
  public static extern double Value_toDouble(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Value_toInt32")]
  public static extern int Value_toInt32(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Value_toMELDANIXStringArray")]
  public static extern IntPtr Value_toMELDANIXStringArray(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Value_toString")]
  public static extern IntPtr Value_toString(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Value_toUint32")]
  public static extern uint Value_toUint32(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Value_toUint64")]
  public static extern IntPtr Value_toUint64(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Value_uint32AtIndex")]
  public static extern uint Value_uint32AtIndex(HandleRef a0, uint a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Value_uint32Count")]
  public static extern uint Value_uint32Count(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Version_buildid")]
  public static extern IntPtr Version_buildid(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Version_engineVersion")]
  public static extern IntPtr Version_engineVersion();
  [DllImport("sisapicsharp", EntryPoint="CSharp_Version_getMELDANIXVersion")]
  public static extern IntPtr Version_getMELDANIXVersion(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Version_major")]
  public static extern uint Version_major(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Version_minor")]
  public static extern uint Version_minor(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Version_operatorAssign")]
  public static extern IntPtr Version_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Version_operatorEquals")]
  public static extern bool Version_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Version_revision")]
  public static extern uint Version_revision(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_Version_toString")]
  public static extern IntPtr Version_toString(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_buildStateManager")]
  public static extern void buildStateManager(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_Alert")]
  public static extern void delete_Alert(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_AlertType")]
  public static extern void delete_AlertType(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_ApiWrapper")]
  public static extern void delete_ApiWrapper(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_AuthenticationFailed")]
  public static extern void delete_AuthenticationFailed(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_DataType")]
  public static extern void delete_DataType(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_Device")]
  public static extern void delete_Device(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_DeviceCapability")]
  public static extern void delete_DeviceCapability(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_DeviceObserver")]
  public static extern void delete_DeviceObserver(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_DeviceProperty")]
  public static extern void delete_DeviceProperty(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_DeviceState")]
  public static extern void delete_DeviceState(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_EnumerationObserver")]
  public static extern void delete_EnumerationObserver(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_Language")]
  public static extern void delete_Language(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_MELDANIXLocale")]
  public static extern void delete_MELDANIXLocale(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_Module")]
  public static extern void delete_Module(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_ModuleType")]
  public static extern void delete_ModuleType(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_PropertyCategory")]
  public static extern void delete_PropertyCategory(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_PropertyObserver")]
  public static extern void delete_PropertyObserver(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_Tip")]
  public static extern void delete_Tip(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_TipType")]
  public static extern void delete_TipType(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_Value")]
  public static extern void delete_Value(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_delete_Version")]
  public static extern void delete_Version(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_enableLogging")]
  public static extern void enableLogging(bool a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_firstDevice__SWIG_0")]
  public static extern IntPtr firstDevice__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_firstDevice__SWIG_1")]
  public static extern IntPtr firstDevice__SWIG_1();
  [DllImport("sisapicsharp", EntryPoint="CSharp_generateInventoryScript__SWIG_0")]
  public static extern void generateInventoryScript__SWIG_0(IntPtr a0, bool a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_generateInventoryScript__SWIG_1")]
  public static extern void generateInventoryScript__SWIG_1(IntPtr a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_getAllDevices__SWIG_0")]
  public static extern bool getAllDevices__SWIG_0(bool a0, bool a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_getAllDevices__SWIG_1")]
  public static extern bool getAllDevices__SWIG_1(bool a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_getAllDevices__SWIG_2")]
  public static extern bool getAllDevices__SWIG_2();
  [DllImport("sisapicsharp", EntryPoint="CSharp_getDevicesFromModule__SWIG_0")]
  public static extern bool getDevicesFromModule__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, bool a1, bool a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_getDevicesFromModule__SWIG_1")]
  public static extern bool getDevicesFromModule__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0, bool a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_getDevicesFromModule__SWIG_2")]
  public static extern bool getDevicesFromModule__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_getDevicesOfType__SWIG_0")]
  public static extern bool getDevicesOfType__SWIG_0(HandleRef a0, bool a1, bool a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_getDevicesOfType__SWIG_1")]
  public static extern bool getDevicesOfType__SWIG_1(HandleRef a0, bool a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_getDevicesOfType__SWIG_2")]
  public static extern bool getDevicesOfType__SWIG_2(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_getLoggingBaseDir")]
  public static extern IntPtr getLoggingBaseDir();
  [DllImport("sisapicsharp", EntryPoint="CSharp_locale")]
  public static extern IntPtr locale();
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Alert")]
  public static extern IntPtr new_Alert(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_AlertType")]
  public static extern IntPtr new_AlertType(int a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_AuthenticationFailed")]
  public static extern IntPtr new_AuthenticationFailed([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_DataType")]
  public static extern IntPtr new_DataType(int a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_DeviceCapability__SWIG_0")]
  public static extern IntPtr new_DeviceCapability__SWIG_0(int a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_DeviceCapability__SWIG_1")]
  public static extern IntPtr new_DeviceCapability__SWIG_1(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_DeviceCapability__SWIG_2")]
  public static extern IntPtr new_DeviceCapability__SWIG_2(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_DeviceCapability__SWIG_3")]
  public static extern IntPtr new_DeviceCapability__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_DeviceObserver")]
  public static extern IntPtr new_DeviceObserver();
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_DeviceProperty")]
  public static extern IntPtr new_DeviceProperty(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_DeviceState")]
  public static extern IntPtr new_DeviceState(int a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Device__SWIG_0")]
  public static extern IntPtr new_Device__SWIG_0();
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Device__SWIG_1")]
  public static extern IntPtr new_Device__SWIG_1(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Device__SWIG_2")]
  public static extern IntPtr new_Device__SWIG_2(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Language__SWIG_0")]
  public static extern IntPtr new_Language__SWIG_0(int a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Language__SWIG_1")]
  public static extern IntPtr new_Language__SWIG_1();
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Language__SWIG_2")]
  public static extern IntPtr new_Language__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_MELDANIXLocale__SWIG_0")]
  public static extern IntPtr new_MELDANIXLocale__SWIG_0();
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_MELDANIXLocale__SWIG_1")]
  public static extern IntPtr new_MELDANIXLocale__SWIG_1(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_MELDANIXLocale__SWIG_2")]
  public static extern IntPtr new_MELDANIXLocale__SWIG_2(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_MELDANIXLocale__SWIG_3")]
  public static extern IntPtr new_MELDANIXLocale__SWIG_3(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_MELDANIXLocale__SWIG_4")]
  public static extern IntPtr new_MELDANIXLocale__SWIG_4(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_ModuleType")]
  public static extern IntPtr new_ModuleType(int a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Module__SWIG_0")]
  public static extern IntPtr new_Module__SWIG_0();
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Module__SWIG_1")]
  public static extern IntPtr new_Module__SWIG_1(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_PropertyCategory__SWIG_0")]
  public static extern IntPtr new_PropertyCategory__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_PropertyCategory__SWIG_1")]
  public static extern IntPtr new_PropertyCategory__SWIG_1(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_PropertyCategory__SWIG_2")]
  public static extern IntPtr new_PropertyCategory__SWIG_2(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_PropertyCategory__SWIG_3")]
  public static extern IntPtr new_PropertyCategory__SWIG_3(int a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_PropertyObserver")]
  public static extern IntPtr new_PropertyObserver();
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_TipType")]
  public static extern IntPtr new_TipType(int a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Tip__SWIG_0")]
  public static extern IntPtr new_Tip__SWIG_0();
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Tip__SWIG_1")]
  public static extern IntPtr new_Tip__SWIG_1(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Value__SWIG_0")]
  public static extern IntPtr new_Value__SWIG_0();
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Value__SWIG_1")]
  public static extern IntPtr new_Value__SWIG_1(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Value__SWIG_10")]
  public static extern IntPtr new_Value__SWIG_10(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Value__SWIG_2")]
  public static extern IntPtr new_Value__SWIG_2(int a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Value__SWIG_3")]
  public static extern IntPtr new_Value__SWIG_3(uint a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Value__SWIG_4")]
  public static extern IntPtr new_Value__SWIG_4(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Value__SWIG_5")]
  public static extern IntPtr new_Value__SWIG_5(double a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Value__SWIG_6")]
  public static extern IntPtr new_Value__SWIG_6(bool a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Value__SWIG_7")]
  public static extern IntPtr new_Value__SWIG_7([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Value__SWIG_8")]
  public static extern IntPtr new_Value__SWIG_8(HandleRef a0, int a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Value__SWIG_9")]
  public static extern IntPtr new_Value__SWIG_9(HandleRef a0, int a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Version__SWIG_0")]
  public static extern IntPtr new_Version__SWIG_0();
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Version__SWIG_1")]
  public static extern IntPtr new_Version__SWIG_1(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Version__SWIG_2")]
  public static extern IntPtr new_Version__SWIG_2(uint a0, uint a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, uint a3);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Version__SWIG_3")]
  public static extern IntPtr new_Version__SWIG_3(uint a0, uint a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Version__SWIG_4")]
  public static extern IntPtr new_Version__SWIG_4(uint a0, uint a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Version__SWIG_5")]
  public static extern IntPtr new_Version__SWIG_5([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_new_Version__SWIG_6")]
  public static extern IntPtr new_Version__SWIG_6(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_nextDevice")]
  public static extern IntPtr nextDevice();
  [DllImport("sisapicsharp", EntryPoint="CSharp_numberOfDevices")]
  public static extern uint numberOfDevices();
  [DllImport("sisapicsharp", EntryPoint="CSharp_registerEnumerationObserver")]
  public static extern void registerEnumerationObserver(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_rootDevice")]
  public static extern IntPtr rootDevice();
  [DllImport("sisapicsharp", EntryPoint="CSharp_runInventoryTest")]
  public static extern bool runInventoryTest([MarshalAs(UnmanagedType.LPWStr)] string a0, IntPtr a1);
  [DllImport("sisapicsharp", EntryPoint="CSharp_setLocale")]
  public static extern void setLocale(HandleRef a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_setLoggingBaseDir")]
  public static extern void setLoggingBaseDir([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("sisapicsharp", EntryPoint="CSharp_unregisterEnumerationObserver")]
  public static extern void unregisterEnumerationObserver(HandleRef a0);
}
}
