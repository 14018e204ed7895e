using meldanix.Properties;
using System;
using System.Collections.Generic;
using System.Threading;
using meldanix.models.properties;
using meldanix.helpers.externalinterfaces;
using meldanix.controllers;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.external;
using asapi;
using log4net;

namespace meldanix.models.engine
{
    /// <summary>
    /// Class called by EngineGateway to inform observer of StateChange (Asapi communication status)
    /// events.
    /// </summary>
    public partial class EnumerationManager : EnumerationObserver, EnumerationManagerInterface
    {
        // ------------------
        // Member Varibles...
        // ------------------
        private object mutex_ = new object();

        // Log4cs
        private static readonly ILog LOG = LogManager.GetLogger(typeof(EnumerationManager));

        /// <summary>
        /// Enumeration States of the enumeration process
        /// </summary>
        public enum EnumerationState
        {
            ENUMERATED_STATE        = 0,
            NOT_ENUMERATED_STATE    = 1  
        }

        // Indicates if relevant errors occurred during device enumeration
        // Reset to false whenever the EnumerationManager enters a new enumeration loop
        // Set to true when a certain error is observed
        private bool enumerationObserverEventFailure = false;

        // Indicates this Enumeration object represents the current enumeration...
        private EnumerationState machineEnumeratedState = EnumerationState.NOT_ENUMERATED_STATE;
        // Holds a list of machine's devices that's to be enumerated...

        private List<Device> hardwareDevices = new List<Device>();
        private List<Device> sysInfoDeviceList = new List<Device>();

        private event StateChangeHandler onChange;     // Change notification event.

        /// <summary>
        /// State change notification event
        /// </summary>
        public event StateChangeHandler OnStateChange
        {
            add
            {
                onChange += value;
            }
            remove
            {
                onChange -= value;
            }
        }

        private event EnumerationProgressHandler onEnumerationProgress;

        /// <summary>
        /// Enumeration progress change event
        /// </summary>
        public event EnumerationProgressHandler OnEnumerationProgressChange
        {
            add
            {
                onEnumerationProgress += value;
            }
            remove
            {
                onEnumerationProgress -= value;
            }
        }

        // ----------------
        // Public Methods...
        // ----------------

        public EnumerationManager()
        {
            // Register asapicsharp's enumeration observer callback
            asapicsharp.registerEnumerationObserver(this);

            // Registration with the engine's observer happens first, so engine callbacks can reach
            // this instance before it is placed in EnumerationManagerStorage.
            EnumerationManagerStorage.Set(this);
        }

        /// <summary>
        /// Indicates if relevant errors occurred during device enumeration.
        /// 
        /// Reset to false whenever the EnumerationManager enters a new enumeration loop
        /// Set to true whenever a certain error is observed
        /// 
        /// </summary>
        /// <returns></returns>
        public bool FoundErrorDuringEnumeration
        {
            get
            {
                return enumerationObserverEventFailure;
            }
        }

        /// <summary>
        /// Affirmative enumeration request.
        /// </summary>
        /// 
        /// <remarks>
        /// Based upon EnumStatus.syncEnumeration() (note: this is the standalone version!): just
        /// clear the system and open connection and getEnumerationData();
        /// </remarks>
        public void ConnectAndEnumerate(DeviceCapability devCap)
        {
            // true if there was any issue with enumeration
            // set to false here, because this is the start of the enumeration loop
            enumerationObserverEventFailure = false;

            // Both device lists are emptied and scriptlets unloaded before connecting, so if the
            // engine call fails or authentication is rejected, the lists stay empty rather than
            // holding the previous run's devices.
            ClearCachedData();

            try 
            {
                // If the previous enumeration was completed and this enumeration has not started,
                // reset the MachineEnumeratedState to NOT_ENUMERATED... otherwise ignore the reset.
                if(machineEnumeratedState == EnumerationState.ENUMERATED_STATE) 
                {
                    // The state flips to NOT_ENUMERATED before the wait, so callers of
                    // GetMachineEnumState see the refresh as in progress for the whole wait and
                    // reconnect.
                    machineEnumeratedState = EnumerationState.NOT_ENUMERATED_STATE;

                    // If the enumeration previously completed successfully, then there is a chance
                    // that the UI is already constructed.  In this case wait a short period of
                    // time for other threads to finish up use of the current devices.  After the
                    // device data is refreshed, the UI will update to reflect the new data.

                    try 
                    {
                        // Thread.Sleep takes milliseconds and blocks the calling thread for the
                        // configured time. An interrupted wait is only logged, and the reconnect
                        // still goes ahead.
                        Thread.Sleep(AppSetting.REFRESH_THREAD_WAIT_TIME.IntValue);
                    } 
                    catch (ThreadInterruptedException e) 
                    {
                        LOG.Debug(e.StackTrace);
                    }

                    LOG.Debug(Resources.LOG_ENUMERATION_SEQUENCE_START);
                    // The old connection is closed only on a re-enumeration; a first enumeration
                    // opens a connection directly.
                    asapicsharp.closeConnection(true);
                }

                // The connection must be open and enumerated before getEnumerationData is called;
                // both calls pass the same detailed-information and internet flags.
                asapicsharp.openConnectionAndEnumerate(devCap,
                    AppSetting.COLLECT_DETAILED_INFORMATION.BoolValue,
                    MainController.Instance.CustomizationManager.CanUseInternet,
                    AppSetting.DEFAULT_DRIVER_LOCATION.StringValue, false);

                asapicsharp.getEnumerationData(devCap,
                    false, AppSetting.COLLECT_DETAILED_INFORMATION.BoolValue, 
                    MainController.Instance.CustomizationManager.CanUseInternet);

            }
            // Expected...
            catch (AuthenticationFailed e) 
            {
                LOG.Debug(e.StackTrace);
                // A rejected authentication ends the request quietly: no device list is built, no
                // state change is raised, and FoundErrorDuringEnumeration is not set.
                return;
            } 
            // Wops...
            catch(Exception e) 
            {
                LOG.Error(e.StackTrace);
                // The bare throw rethrows with the original stack trace intact; callers get the
                // exception with both device lists empty.
                throw;
            }

            // NSUI
            handleEngineMessageEvent(Localization.GetString(Resources.DETAIL_MSG_BUILDING_DEVICE_LIST));
            // BuildDeviceList appends, so it relies on the lists having been cleared at the start
            // of this method.
            lock (mutex_)
            {
                BuildDeviceList();
            }

            SetCustomizations();

            machineEnumeratedState = EnumerationState.ENUMERATED_STATE;

            if (onChange != null)
            {
                // Listeners receive the state as it stands after the device lists are rebuilt.
                onChange(this, new StateChangeEventArgs(GetMachineEnumState()));
            }
        }

        /// <summary>
        /// Set the base path of the device icon resources
        /// </summary>
        private void SetCustomizations() 
        {
            DeviceCapability.setIconResourceBasePath(CustomizationConstants.DIAGNOSTICS_SEED);
        }

        /// <summary>
        /// Returns this EnumerationManager's 'MachineEnumeratedState'.  A EnumerationState 
        /// indicates if MELDANIX has retrieve the device information from HardwareMonitorEngine.
        /// </summary>
        /// 
        /// <return>
        /// An EnumerationState indicating if MELDANIX has retrieved the latest device information from HardwareMonitorEngine.
        /// </return>
        public EnumerationState GetMachineEnumState()
        {
            return machineEnumeratedState;
        }

        /// <summary>
        /// Rebuild the device structures for hardware and sys info use cases based on the latest
        /// enumeration data from ASAPI
        /// </summary>
        private void BuildDeviceList()
        {
            // Iterate through all subject hardware device types which do not have a use case that
            // will stand-alone enumerate 
            foreach (Device hardwareDevice in DeviceTree.GetHardwareDevices())
            {
                // Each subtree is appended to the existing list. Building twice without clearing
                // would list every device twice.
                GetDeviceSubTree(hardwareDevice, hardwareDevices);
            }
            
            // Iterate through all subject hardware device types which can stand-alone enumerate to
            // get its sub-tree information
            foreach (Device sysInfoDevice in DeviceTree.GetSysInfoDevices())
            {
                GetDeviceSubTree(sysInfoDevice, sysInfoDeviceList);
            }
        }

        /// <summary>
        /// Recursively collects all devices in the subtree of the provided device
        /// </summary>
        /// <param name="rootDevice">Root device of the subtree</param>
        /// <param name="deviceList">List of devices in the subtree</param>
        private void GetDeviceSubTree(Device rootDevice, List<Device> deviceList)
        {
            // Pre-order: a parent is added before its children. For example, root A with children
            // B (which has child C) and D gives A, B, C, D.
            deviceList.Add(rootDevice);
            // Children are walked with firstChild/nextChild called on the parent, while each
            // recursive call walks its own child's children.
            for (Device childDevice = rootDevice.firstChild(); childDevice != null; childDevice = rootDevice.nextChild())
            {
                GetDeviceSubTree(childDevice, deviceList);
            }
        }

        private void ClearCachedData()
        {
            LOG.Info(Resources.LOG_CLEAR_CACHE);

            // The loader instance may be null; unloading is then skipped and the lists are still
            // cleared.
            ScriptletLoader scriptletLoader = ScriptletLoader.Instance;
            if (scriptletLoader != null)
            {
                scriptletLoader.UnloadAllLoadedScriptlets();
            }

            lock (mutex_)
            {
                hardwareDevices.Clear();
                sysInfoDeviceList.Clear();
            }
        }

        /// <summary>
        /// Rereads the device data from the engine and rebuilds the device structures for hardware
        /// and sys info use cases based on the latest enumeration data from ASAPI
        /// </summary>
        public void ReloadCachedDevices()
        {
            // Clearing and rebuilding under the same lock as the getters means a reader sees
            // either the old lists or the complete new ones, never a partial rebuild.
            lock (mutex_)
            {
                LOG.Info(Resources.LOG_REBUILDING_DEVICE_TREE);
                hardwareDevices.Clear();
                sysInfoDeviceList.Clear();

                BuildDeviceList();
            }
        }

        /// <summary>
        /// Returns a list of devices that are to be shown on the hardware tab
        /// </summary>
        /// <returns></returns>
        public List<Device> GetHardwareDevices()
        {
            List<Device> deviceList;
            lock (mutex_)
            {
                // Callers get a copy taken under the lock, so later rebuilds don't change it; the
                // Device objects in it are shared, not copied.
                deviceList = new List<Device>(hardwareDevices);
            }
            return deviceList;
        }

        /// <summary>
        /// The devices of the hardware tab whose state is not functional.
        /// </summary>
        public List<Device> GetNonFunctionalHardwareDevices()
        {
            return GetHardwareDevices().FindAll(device => device.deviceState().operatorNotEquals(DeviceState.FUNCTIONAL()));
        }

        /// <summary>
        /// Returns a list of devices that are to be shown on the system information tab
        /// </summary>
        /// <returns></returns>
        public List<Device> GetSysInfoDevices()
        {
            List<Device> deviceList;
            lock (mutex_) 
            {
                deviceList = new List<Device>(sysInfoDeviceList);
            }
            return deviceList;
        }

        /// <summary>
        /// Invoked by HardwareMonitorEngine indicating the asapi device enumeration for 'module'
        /// has completed successfully.
        /// 
        /// Note:  'module' is the Guid of the module that completed device enumeration.
        /// </summary>
        /// <param name="module"> string </param>
        /// <param name="devicesEnumerated"> uint </param>
        /// <param name="seconds"> double </param>
        public override void handleDeviceEnumerationCompleted(string module, uint devicesEnumerated, double seconds)
        {
            LOG.Debug(Resources.LOG_DEVICE_ENUMERATION_REPORT + module
                + Resources.LOG_DEVICE_ENUMERATION_COMPLETE + Resources.LOG_ENUMERATION_TIME 
                + seconds + Resources.LOG_DEVICE_ENUMERATION_TIME_UNITS);

            // Send a notification event to let external scriptlets know that enumeration has progressed
            if (onEnumerationProgress != null)
            {
                // Listeners get the same text as the log line. Only successful device enumeration
                // raises progress; failures only set the error flag and log.
                onEnumerationProgress(this, new EnumerationProgressEventArgs(Resources.LOG_DEVICE_ENUMERATION_REPORT + module
                + Resources.LOG_DEVICE_ENUMERATION_COMPLETE + Resources.LOG_ENUMERATION_TIME
                + seconds + Resources.LOG_DEVICE_ENUMERATION_TIME_UNITS));
            }
        }

        /// <summary>
        /// Invoked by HardwareMonitorEngine indicating the asapi device enumeration for 'module'
        /// has completed with errors.
        /// 
        /// Note:  'module' is the Guid of the module that completed device enumeration.
        /// </summary>
        /// <param name="module"> string </param>
        /// <param name="details"> string </param>
        /// <param name="seconds"> double </param>
        public override void handleDeviceEnumerationFailed(string module, string details, double seconds)
        {
            // one or more device enumeration failures is enough to set the error condition
            enumerationObserverEventFailure = true;

            // The flag is only ever set here and in handleTestEnumerationFailed, and is cleared
            // only when ConnectAndEnumerate starts, so one failure stays reported until the next
            // enumeration.
            LOG.Error(Resources.LOG_DEVICE_ENUMERATION_FAILED + module
                + Resources.LOG_FIELD_SEPARATOR + details
                + Resources.LOG_FIELD_SEPARATOR + seconds);
        }

        /// <summary>
        /// Invoked by HardwareMonitorEngine indicating the asapi test enumeration for 'module'
        /// has completed successfully.
        /// 
        /// Note:  'module' is the Guid of the module that completed test enumeration.
        /// </summary>
        /// <param name="module"> string </param>
        /// <param name="testsEnumerated"> uint </param>
        /// <param name="seconds"> double </param>
        public override void handleTestEnumerationCompleted(string module, uint testsEnumerated, double seconds)
        {
            // Test enumeration completion is only logged and raises no progress event.
            LOG.Debug(Resources.LOG_TEST_ENUMERATION_COMPLETED + module + Resources.LOG_FIELD_SEPARATOR
                + testsEnumerated + Resources.LOG_FIELD_SEPARATOR + seconds);
        }

        /// <summary>
        /// Invoked by HardwareMonitorEngine indicating the asapi test enumeration for 'module'
        /// has completed with errors.
        /// 
        /// Note:  'module' is the Guid of the module that completed test enumeration.
        /// </summary>
        /// <param name="module"> string </param>
        /// <param name="details"> string </param>
        /// <param name="seconds"> double </param>
        public override void handleTestEnumerationFailed(string module, string details, double seconds)
        {
            LOG.Error(Resources.LOG_TEST_ENUMERATION_FAILED + module + Resources.LOG_FIELD_SEPARATOR
                + details + Resources.LOG_FIELD_SEPARATOR + seconds);

            // one or more test enumeration failures is enough to set the error condition
            enumerationObserverEventFailure = true;
        }

        /// <summary>
        /// Logs an engine message event.
        /// </summary>
        /// <param name="engineMsg"></param>
        public void handleEngineMessageEvent(string engineMsg)
        {
            LOG.Debug(Resources.LOG_HANDLE_ENGINE_MSG_EVENT + engineMsg);
        }

        /// <summary>
        /// Logs the entire device tree based on the provided devices.  This methods prints the
        /// device name, locator, local and global device states, and number of test sets under
        /// each device.  The devices provided is expected to be the root device for the 
        /// asapi device tree.
        /// </summary>
        /// 
        /// <param name="hDevices"></param>
        /// <summary>
        /// Logs one device at debug level: its index, then the engine's text of the device indented
        /// by indent.
        /// </summary>
        private void LogDeviceInformation(Device device, int index, int indent)
        {
            LOG.Debug(index + ": " + device.toString((uint)indent));
        }

        private void LogDeviceInformation(Device[] hDevices)
        {
            // NPE Safety
            if(hDevices != null) 
            {

                // Running index passed to each logged device after the first, incremented before
                // each use.
                int i = 0;
                Device rootDevice = asapicsharp.rootDevice();

                // Expected, but log anomolies...
                // ROOT Device SHOULD...
                if(rootDevice != null)
                {
                    // Root Device FIRST child SHOULD be SYSTEM UNIT...
                    Device currentDevice = rootDevice.firstChild();

                    // The full tree walk only runs when debug logging is on; otherwise only the
                    // first supplied device is logged with no indent.
                    if(LOG.IsDebugEnabled) 
                    {
                        // loop over the devices...
                        while (currentDevice != null) 
                        {
                            LogDeviceInformation(hDevices[0], i, currentDevice.name().Length);

                            // Get the first child of the current device, if it exists...
                            Device childDevice = currentDevice.firstChild();

                            // loop over the children and their siblings...
                            // Depth First Order...
                            while (childDevice != null) 
                            {
                                LogDeviceInformation(childDevice, ++i, currentDevice.name().Length);

                                // Sibling...
                                Device siblingDevice = childDevice.nextChild();

                                // Loop over the siblings...
                                while (siblingDevice != null) 
                                {
                                    LogDeviceInformation(siblingDevice, ++i, currentDevice.name().Length);
                                    siblingDevice = siblingDevice.nextChild();
                                }
                                // call the children and their children...
                                childDevice = childDevice.firstChild();
                            }
                            currentDevice = currentDevice.nextChild();
                        }
                    }
                    else
                    {
                        LogDeviceInformation(hDevices[0], i, 0);
                    }
                }
                else 
                {
                    // A missing root device is only logged; nothing is walked.
                    LOG.Debug(Resources.LOG_DEVICE_TREE_ROOT_DEVICE_NULL);
                }
            }
            else 
            {
                // A null array is only logged; nothing is walked.
                LOG.Debug(Resources.LOG_DEVICE_TREE_NULL);
            }
        }
    }
}
