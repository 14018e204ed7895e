/*
 * Exposes static values describing the machine and the running app: OS, language and machine type
 * from device properties, product version, customer, a persistent identifier and command-line scan
 * options. Each property is computed on every read; only Guid keeps state, held in an app-state
 * data store.
 */
using System;
using Meldanix.DataStore;
using meldanix.models.properties;
using meldanix.controllers;
using asapi;
using meldanix.helpers;
using meldanix.models.version;

namespace meldanix.models.sysinfo.custom {
  class EvritraTrackingInfo {
    private static readonly String guidKey = (string)meldanix.apps.diskutilityapp.bs.ant();

    public static String OperatingSystem {
      get { return GetDeviceProperty.First(DeviceCapability.OperatingSystem(), (string)meldanix.apps.diskutilityapp.bs.anx()); }
    }

    public static String Language {
      get { return GetDeviceProperty.First(DeviceCapability.OperatingSystem(), (string)meldanix.apps.diskutilityapp.bs.anw()); }
    }

    public static String MachineVariety {
      get { return GetDeviceProperty.First(DeviceCapability.System(), (string)meldanix.apps.diskutilityapp.bs.ahu()); }
    }

    public static String Guid {
      get {
        // The store path is set on every read, before the store object is created, under the
        // profiler profile path.
        DataStoreSettings.setAppStateDataStorePath(RegistrySetting.PROFILER_PROFILEPATH.StringValue + (string)meldanix.apps.diskutilityapp.bs.anv());
        AppStateDataStore appData = new AppStateDataStore();
        if (appData.contains(guidKey)) {
          return appData.data(guidKey);
        }
        else {
          // On the first read only, a UuidCreate result becomes a System.Guid string and is
          // stored, so later reads return that same value.
          Win32Interop.UUID m_id;
          m_id = new Win32Interop.UUID();
          Win32Interop.UuidCreate(ref m_id);
          System.Guid guidNew = new System.Guid(m_id.Data1, m_id.Data2, m_id.Data3, m_id.Data4);
          String guid = guidNew.ToString();
          appData.insert(guidKey, guid);
          return guid;
        }
      }
    }

    public static String ProductVersion {
      get { return VersionUtility.GetVersion(); }
    }

    public static String Customer {
      get { return asapicsharp.locale().customer(); }
    }

    public static String BackgroundScanOptions {
      get {
        CommandLineManager cmdLineManager = MainController.Instance.CommandLineManager;

        // Yields the option text when it was given on the command line, otherwise an empty string.
        string cmdargs = "";

        if (cmdLineManager.HasGivenOption((string)meldanix.apps.diskutilityapp.bs.anu()))
        {
          cmdargs += (string)meldanix.apps.diskutilityapp.bs.anu();
        }

        return cmdargs.Trim();
      }
    }
  }
}
