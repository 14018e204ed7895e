namespace Meldanix.DataStore {
using System;
using System.Runtime.InteropServices;
class datastorecsharpPINVOKE {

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

    [DllImport("datastorecsharp", EntryPoint="SWIGRegisterExceptionCallbacks_datastorecsharp")]
    public static extern void SWIGRegisterExceptionCallbacks_datastorecsharp(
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

    [DllImport("datastorecsharp", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_datastorecsharp")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_datastorecsharp(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_datastorecsharp(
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

      SWIGRegisterExceptionArgumentCallbacks_datastorecsharp(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  // An explicit static constructor: the helper above is made before the first native call.
  static datastorecsharpPINVOKE() {
  }

  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_checkValidity")]
  public static extern bool AppStateDataStore_checkValidity(HandleRef a0, IntPtr a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_close")]
  public static extern void AppStateDataStore_close(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_contains")]
  public static extern bool AppStateDataStore_contains(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_count__SWIG_0")]
  public static extern int AppStateDataStore_count__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_count__SWIG_1")]
  public static extern int AppStateDataStore_count__SWIG_1(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_data")]
  public static extern IntPtr AppStateDataStore_data(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_dataAtIndex__SWIG_0")]
  public static extern IntPtr AppStateDataStore_dataAtIndex__SWIG_0(HandleRef a0, int a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_dataAtIndex__SWIG_1")]
  public static extern IntPtr AppStateDataStore_dataAtIndex__SWIG_1(HandleRef a0, int a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_entryTime")]
  public static extern IntPtr AppStateDataStore_entryTime(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_group")]
  public static extern IntPtr AppStateDataStore_group(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_insert__SWIG_0")]
  public static extern void AppStateDataStore_insert__SWIG_0(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, [MarshalAs(UnmanagedType.LPWStr)] string a3);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_insert__SWIG_1")]
  public static extern void AppStateDataStore_insert__SWIG_1(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_isClosed")]
  public static extern bool AppStateDataStore_isClosed(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_keyAtIndex__SWIG_0")]
  public static extern IntPtr AppStateDataStore_keyAtIndex__SWIG_0(HandleRef a0, int a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_keyAtIndex__SWIG_1")]
  public static extern IntPtr AppStateDataStore_keyAtIndex__SWIG_1(HandleRef a0, int a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_operatorAssign")]
  public static extern IntPtr AppStateDataStore_operatorAssign(HandleRef a0, HandleRef a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_AppStateDataStore_remove")]
  public static extern void AppStateDataStore_remove(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_BootstrapSettings_bootstrapFileName")]
  public static extern IntPtr BootstrapSettings_bootstrapFileName();
  [DllImport("datastorecsharp", EntryPoint="CSharp_BootstrapSettings_customer")]
  public static extern IntPtr BootstrapSettings_customer();
  [DllImport("datastorecsharp", EntryPoint="CSharp_BootstrapSettings_globalOverridesBaseName")]
  public static extern IntPtr BootstrapSettings_globalOverridesBaseName();
  [DllImport("datastorecsharp", EntryPoint="CSharp_BootstrapSettings_language")]
  public static extern IntPtr BootstrapSettings_language();
  [DllImport("datastorecsharp", EntryPoint="CSharp_BootstrapSettings_variant")]
  public static extern IntPtr BootstrapSettings_variant();
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreDataType_isPlaceHolder")]
  public static extern bool DataStoreDataType_isPlaceHolder(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreDataType_name")]
  public static extern IntPtr DataStoreDataType_name(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreDataType_operatorEquals")]
  public static extern bool DataStoreDataType_operatorEquals(HandleRef a0, HandleRef a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreDataType_operatorNotEquals")]
  public static extern bool DataStoreDataType_operatorNotEquals(HandleRef a0, HandleRef a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreDataType_toString")]
  public static extern IntPtr DataStoreDataType_toString(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreDataType_type")]
  public static extern IntPtr DataStoreDataType_type(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_AUTO_GENERATE_ON_DB_ADD")]
  public static extern IntPtr DataStoreMetaData_AUTO_GENERATE_ON_DB_ADD();
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_columnCount")]
  public static extern int DataStoreMetaData_columnCount();
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_columnNameAtIndex")]
  public static extern IntPtr DataStoreMetaData_columnNameAtIndex(int a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_compressed")]
  public static extern bool DataStoreMetaData_compressed(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_data")]
  public static extern IntPtr DataStoreMetaData_data(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_dataColumnName")]
  public static extern IntPtr DataStoreMetaData_dataColumnName();
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_dateTime")]
  public static extern IntPtr DataStoreMetaData_dateTime(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_dateTimeColumnName")]
  public static extern IntPtr DataStoreMetaData_dateTimeColumnName();
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_id")]
  public static extern IntPtr DataStoreMetaData_id(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_idColumnName")]
  public static extern IntPtr DataStoreMetaData_idColumnName();
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_metaDataAtIndex")]
  public static extern IntPtr DataStoreMetaData_metaDataAtIndex(HandleRef a0, int a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_setCompressed")]
  public static extern void DataStoreMetaData_setCompressed(HandleRef a0, bool a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_setData")]
  public static extern void DataStoreMetaData_setData(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_setDateTime")]
  public static extern void DataStoreMetaData_setDateTime(HandleRef a0, HandleRef a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_setDateTimeNow")]
  public static extern void DataStoreMetaData_setDateTimeNow(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_setId")]
  public static extern void DataStoreMetaData_setId(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreMetaData_setMetaDataAtIndex")]
  public static extern void DataStoreMetaData_setMetaDataAtIndex(HandleRef a0, int a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreSettings_appStateDataStoreFilePath")]
  public static extern IntPtr DataStoreSettings_appStateDataStoreFilePath();
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreSettings_eventDataStoreFilePath")]
  public static extern IntPtr DataStoreSettings_eventDataStoreFilePath();
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreSettings_profilerDataStoreFilePath")]
  public static extern IntPtr DataStoreSettings_profilerDataStoreFilePath();
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreSettings_scriptletDataStoreFilePath")]
  public static extern IntPtr DataStoreSettings_scriptletDataStoreFilePath();
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreSettings_setAppStateDataStorePath")]
  public static extern void DataStoreSettings_setAppStateDataStorePath([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreSettings_setEventDataStorePath")]
  public static extern void DataStoreSettings_setEventDataStorePath([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreSettings_setProfilerDataStorePath")]
  public static extern void DataStoreSettings_setProfilerDataStorePath([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStoreSettings_setScriptletDataStorePath")]
  public static extern void DataStoreSettings_setScriptletDataStorePath([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_DataStore_close")]
  public static extern void DataStore_close(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStoreUpcast")]
  public static extern IntPtr ScriptletDataStoreUpcast(IntPtr a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStore_appendOrUpdate")]
  public static extern void ScriptletDataStore_appendOrUpdate(HandleRef a0, HandleRef a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStore_contains")]
  public static extern bool ScriptletDataStore_contains(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStore_count__SWIG_0")]
  public static extern int ScriptletDataStore_count__SWIG_0(HandleRef a0, HandleRef a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStore_count__SWIG_1")]
  public static extern int ScriptletDataStore_count__SWIG_1(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStore_data")]
  public static extern IntPtr ScriptletDataStore_data(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStore_dataAtIndex__SWIG_0")]
  public static extern IntPtr ScriptletDataStore_dataAtIndex__SWIG_0(HandleRef a0, int a1, HandleRef a2);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStore_dataAtIndex__SWIG_1")]
  public static extern IntPtr ScriptletDataStore_dataAtIndex__SWIG_1(HandleRef a0, int a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStore_globalScriptletDataStore")]
  public static extern IntPtr ScriptletDataStore_globalScriptletDataStore();
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStore_metaData")]
  public static extern IntPtr ScriptletDataStore_metaData(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStore_metaDataAtIndex__SWIG_0")]
  public static extern IntPtr ScriptletDataStore_metaDataAtIndex__SWIG_0(HandleRef a0, int a1, HandleRef a2);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStore_metaDataAtIndex__SWIG_1")]
  public static extern IntPtr ScriptletDataStore_metaDataAtIndex__SWIG_1(HandleRef a0, int a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStore_remove")]
  public static extern void ScriptletDataStore_remove(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataStore_setGlobalScriptletDataStore")]
  public static extern void ScriptletDataStore_setGlobalScriptletDataStore([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataTypeUpcast")]
  public static extern IntPtr ScriptletDataTypeUpcast(IntPtr a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataType_ActionItem")]
  public static extern IntPtr ScriptletDataType_ActionItem();
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataType_All")]
  public static extern IntPtr ScriptletDataType_All();
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataType_Default")]
  public static extern IntPtr ScriptletDataType_Default();
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataType_Message")]
  public static extern IntPtr ScriptletDataType_Message();
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataType_Offer")]
  public static extern IntPtr ScriptletDataType_Offer();
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataType_Policy")]
  public static extern IntPtr ScriptletDataType_Policy();
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataType_Solution")]
  public static extern IntPtr ScriptletDataType_Solution();
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataType_fromString")]
  public static extern IntPtr ScriptletDataType_fromString([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletDataType_type")]
  public static extern IntPtr ScriptletDataType_type(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletMetaDataUpcast")]
  public static extern IntPtr ScriptletMetaDataUpcast(IntPtr a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletMetaData_columnCount")]
  public static extern int ScriptletMetaData_columnCount();
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletMetaData_columnNameAtIndex")]
  public static extern IntPtr ScriptletMetaData_columnNameAtIndex(int a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletMetaData_setType")]
  public static extern void ScriptletMetaData_setType(HandleRef a0, HandleRef a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletMetaData_type")]
  public static extern IntPtr ScriptletMetaData_type(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_ScriptletMetaData_typeColumnName")]
  public static extern IntPtr ScriptletMetaData_typeColumnName();
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_AppStateDataStore")]
  public static extern void delete_AppStateDataStore(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_BootstrapSettings")]
  public static extern void delete_BootstrapSettings(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_CannotAccessClosedDatabaseException")]
  public static extern void delete_CannotAccessClosedDatabaseException(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_DataStoreDataType")]
  public static extern void delete_DataStoreDataType(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_DataStoreMetaData")]
  public static extern void delete_DataStoreMetaData(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_DataStoreSettings")]
  public static extern void delete_DataStoreSettings(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_IdAlreadyUsedException")]
  public static extern void delete_IdAlreadyUsedException(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_IdDoesntExistException")]
  public static extern void delete_IdDoesntExistException(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_InvalidColumnNameException")]
  public static extern void delete_InvalidColumnNameException(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_OutOfUniqueIdsException")]
  public static extern void delete_OutOfUniqueIdsException(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_RowDataMismatchException")]
  public static extern void delete_RowDataMismatchException(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_ScriptletDataStore")]
  public static extern void delete_ScriptletDataStore(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_ScriptletDataType")]
  public static extern void delete_ScriptletDataType(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_ScriptletMetaData")]
  public static extern void delete_ScriptletMetaData(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_delete_ZeroTableColumnsException")]
  public static extern void delete_ZeroTableColumnsException(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_AppStateDataStore__SWIG_0")]
  public static extern IntPtr new_AppStateDataStore__SWIG_0();
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_AppStateDataStore__SWIG_1")]
  public static extern IntPtr new_AppStateDataStore__SWIG_1(HandleRef a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_BootstrapSettings")]
  public static extern IntPtr new_BootstrapSettings();
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_CannotAccessClosedDatabaseException")]
  public static extern IntPtr new_CannotAccessClosedDatabaseException([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_DataStoreMetaData__SWIG_0")]
  public static extern IntPtr new_DataStoreMetaData__SWIG_0();
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_DataStoreMetaData__SWIG_1")]
  public static extern IntPtr new_DataStoreMetaData__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, HandleRef a2, bool a3);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_DataStoreMetaData__SWIG_2")]
  public static extern IntPtr new_DataStoreMetaData__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, HandleRef a2);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_DataStoreMetaData__SWIG_3")]
  public static extern IntPtr new_DataStoreMetaData__SWIG_3([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_DataStoreMetaData__SWIG_4")]
  public static extern IntPtr new_DataStoreMetaData__SWIG_4([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_DataStoreSettings")]
  public static extern IntPtr new_DataStoreSettings();
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_IdAlreadyUsedException")]
  public static extern IntPtr new_IdAlreadyUsedException([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_IdDoesntExistException")]
  public static extern IntPtr new_IdDoesntExistException([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_InvalidColumnNameException")]
  public static extern IntPtr new_InvalidColumnNameException([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_OutOfUniqueIdsException")]
  public static extern IntPtr new_OutOfUniqueIdsException([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_RowDataMismatchException")]
  public static extern IntPtr new_RowDataMismatchException([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_ScriptletDataStore__SWIG_0")]
  public static extern IntPtr new_ScriptletDataStore__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_ScriptletDataStore__SWIG_1")]
  public static extern IntPtr new_ScriptletDataStore__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string a0);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_ScriptletDataStore__SWIG_2")]
  public static extern IntPtr new_ScriptletDataStore__SWIG_2();
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_ScriptletDataType")]
  public static extern IntPtr new_ScriptletDataType();
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_ScriptletMetaData__SWIG_0")]
  public static extern IntPtr new_ScriptletMetaData__SWIG_0();
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_ScriptletMetaData__SWIG_1")]
  public static extern IntPtr new_ScriptletMetaData__SWIG_1(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, HandleRef a3, bool a4);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_ScriptletMetaData__SWIG_2")]
  public static extern IntPtr new_ScriptletMetaData__SWIG_2(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2, HandleRef a3);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_ScriptletMetaData__SWIG_3")]
  public static extern IntPtr new_ScriptletMetaData__SWIG_3(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1, [MarshalAs(UnmanagedType.LPWStr)] string a2);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_ScriptletMetaData__SWIG_4")]
  public static extern IntPtr new_ScriptletMetaData__SWIG_4(HandleRef a0, [MarshalAs(UnmanagedType.LPWStr)] string a1);
  [DllImport("datastorecsharp", EntryPoint="CSharp_new_ZeroTableColumnsException")]
  public static extern IntPtr new_ZeroTableColumnsException([MarshalAs(UnmanagedType.LPWStr)] string a0);
}
}
