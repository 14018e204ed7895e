/*
 * Serves as a scriptlet's script-facing API. It offers static helpers for registry, localization
 * and environment lookups. Device queries search a static device cache by capability and property
 * and register observers on a scriptlet, so that a property change, removal or appearance clears
 * those observers and requests a check rerun. Attribute reads go through a table of computed
 * values, then scriptlet values, then region state, and writes go to region state or the
 * scriptlet. Navigation moves between loaded scriptlets and troubleshooter nodes, and JavaScript
 * text is queued for the view to fetch through GetJavaScriptToExecute. The device list is shared
 * by all instances, guarded by allDeviceMutex_, built lazily by InitializeDeviceInfrastructure and
 * dropped by ClearDeviceCache.
 */
using System;
using System.Collections.Generic;
using System.Text;
using asapi;
using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.actions;
using meldanix.models.scriptlet.controller;
using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.observers;
using meldanix.models.scriptlet.observers.detail;
using meldanix.models.scriptlet.scripts;
using meldanix.models.scriptlet.troubleshooter;
using meldanix.models.scriptlet.views;
using Meldanix.DataStore;

namespace meldanix.models.scriptlet
{
    /// <summary>
    /// One controller per scriptlet. It holds that scriptlet, an optional view, the JavaScript
    /// queue handed to that view, and the permission of the script currently started through
    /// RunScript.
    /// </summary>
    public class ScriptletController
    {
        /// <summary>
        /// The attribute table is built before scriptlet_ is assigned. This works because each
        /// delegate in it reads scriptlet_ only when invoked, not when the table is built.
        /// </summary>
        public ScriptletController(Scriptlet script)
        {
            externallyAccessibleAttributes_ = CreateGetAttributeFunctions();

            scriptlet_ = script;
        }

        /// <summary>
        /// Assigns view_ directly rather than through the View setter. The view's own JavaScript
        /// queue is therefore not adopted, and javaScriptToExecute_ stays the default
        /// JavaScriptQueue.
        /// </summary>
        public ScriptletController(ScriptletDisplayer view, ViewableScriptlet script)
            : this(script.Scriptlet)
        {
            view_ = view;
        }

        #region ScriptletController functions
        public static string registryKey(string key, string value)
        {
            return RegistryReaderStorage.Get.GetString(key, value);
        }

        /// <summary>
        /// Normalizes the argument to a folder/link pair. "Accessories/Notepad" gives folder
        /// "Accessories" and link "Notepad". Both "Notepad" and "Notepad/" give an empty folder and
        /// link "Notepad". With "a/b/c", the "c" is ignored.
        /// </summary>
        public static bool hasShortcutMenuItem(string regex)
        {
            // The regex can result in various formats.  We normalize them into the two-part format of startMenuFolder/linkName.
            string[] parts = regex.Split(new char[] { '/' });
            // A single part or an empty second part means the link is looked up with an empty
            // folder name.
            if (parts.Length == 1 || parts[1].Length == 0)
            {
                StartMenuLink slink = ActionFactoryManager.Get.CreateRunStartMenuLink("", parts[0]) as StartMenuLink;
                return slink.HasLink;
            }
            else
            {
                StartMenuLink slink = ActionFactoryManager.Get.CreateRunStartMenuLink(parts[0], parts[1]) as StartMenuLink;
                return slink.HasLink;
            }
        }

        public static string GetLocalizedString(string key)
        {
            return LocalizationStorage.Get.GetAlternateString("Resources/scriptlets.p5p", key);
        }

        public static string GetResourceString(string resourceName, string key)
        {
            return LocalizationStorage.Get.GetAlternateString(resourceName, key);
        }

        public static string GetEnvironmentVariable(string key)
        {
            // An unset variable is reported as an empty string rather than null.
            return System.Environment.GetEnvironmentVariable(key) ?? "";
        }

        /// <summary>
        /// Returns the value of the property on the first device that has every requested
        /// capability and that property, and watches that property for changes. The token
        /// "{DeviceName}" returns the device name with no observer. When matching devices exist but
        /// none has the property, wfup decides the outcome: Yes registers a missing-property
        /// observer and throws PropertyNotYetAvailableException, while any other value returns an
        /// empty string.
        /// </summary>
        public string GetFirstDeviceProperty(string capabilities, string property, WaitForUnavailableProperties wfup)
        {
            lock (allDeviceMutex_)
            {
                // Runs inside the lock. InitializeAddDeviceObserver locks the same object again,
                // which is allowed because C# lock is re-entrant for the owning thread.
                InitializeDeviceInfrastructure();

                List<DeviceCapability> deviceCaps = ParseDeviceCapabilities(capabilities);
                List<Device> unavailPropDevices = new List<Device>();

                foreach (Device device in allDevices_)
                {
                    // Only consider devices that have all the requested capabilities.
                    if (DoesDeviceMeetCapabilities(device, deviceCaps))
                    {
                        if (property == "{DeviceName}")
                        {
                            return device.name();
                        }

                        DeviceProperty prop = device.property(property);
                        if (prop != null)
                        {
                            // Observers go to the owning scriptlet, which an "internal:Name" value
                            // can redirect to another loaded scriptlet.
                            Scriptlet scriptlet = GetOwningScriptlet();

                            // The change and removal handlers do the same thing. They drop all the
                            // scriptlet's observers and request a rerun, so the next evaluation
                            // queries the devices again and registers fresh observers.
                            PropertyChangedDelegate PropertyChanged =
                                delegate(Device d, DeviceProperty newProp) {
                                    scriptlet.UnregisterObservers();
                                    scriptlet.RequireCheckRerun();
                                };

                            PropertyRemovedDelegate PropertyRemoved =
                                delegate(Device d, DeviceProperty prop2) {
                                    scriptlet.UnregisterObservers();
                                    scriptlet.RequireCheckRerun();
                                };

                            observers.PropertyObserver observer = new observers.PropertyObserver(device, prop, PropertyChanged, PropertyRemoved);
                            scriptlet.RegisterPropertyObserver(prop, observer);
                            scriptlet.RegisterDeviceObserver(device);

                            asapi.Value value = prop.value();
                            return value.toString();
                        }

                        // These devices have the capabilities but lack the property. They are only
                        // used when the caller asked to wait.
                        unavailPropDevices.Add(device);
                    }
                }

                if (wfup == WaitForUnavailableProperties.Yes)
                {
                    foreach (Device device in unavailPropDevices)
                    {
                        Scriptlet scriptlet = GetOwningScriptlet();
                        // The factory is registered on this controller's scriptlet_. The observer
                        // it creates reports back to the owning scriptlet captured just above.
                        scriptlet_.RegisterMissingPropertyObserver(device, property,
                            delegate() {
                                MissingPropertyObserver observer = new MissingPropertyObserver(device);
                                observer.AddDelegate(delegate(Device dDevice, DeviceProperty dNewProperty) {
                                    scriptlet.MissingPropertyObserverCompleted(observer);
                                    scriptlet.UnregisterObservers();
                                    scriptlet.RequireCheckRerun();
                                });

                                scriptlet.RegisterDeviceObserver(device);

                                return observer;
                            });

                        // The exception is thrown on the first pass of the loop. Only the first
                        // device lacking the property gets a missing-property observer.
                        throw new PropertyNotYetAvailableException();
                    }
                }
            }
            
            // Also reached when no device has all the capabilities.
            return "";
        }

        /// <summary>
        /// Returns a JavaScript-evaluable list of property values from the index-th (0-based)
        /// device that has all the capabilities and every required property. Optional properties
        /// that are missing give null entries and an observer for their later addition. Observers
        /// are committed for every qualifying device passed over on the way to the chosen one, not
        /// just that one. The result is an empty string when fewer than index+1 devices qualify.
        /// </summary>
        public string getDeviceProperties(string capabilities, uint index, string properties, string optionalPropertyStr)
        {
            lock (allDeviceMutex_)
            {
                InitializeDeviceInfrastructure();

                List<DeviceCapability> deviceCaps = ParseDeviceCapabilities(capabilities);
                string[] propertyArray = ParsePropertyList(properties);
                string[] optionalPropertyArray = ParsePropertyList(optionalPropertyStr);

                foreach (Device device in allDevices_)
                {
                    // Collect the observer commits first and only run them once all required properties were found.
                    if (DoesDeviceMeetCapabilities(device, deviceCaps))
                    {
                        // Commits are collected as delegates and run only for a qualifying device.
                        // A device rejected midway leaves no observers behind.
                        List<CommitObserversEvent> commits = new List<CommitObserversEvent>();
                        List<string> properties_val_list = new List<string>();
                        foreach (string propertyKey in propertyArray)
                        {
                            // "{DeviceName}" contributes the device name but no observer, because
                            // a name has no DeviceProperty to watch.
                            if (propertyKey == "{DeviceName}")
                            {
                                properties_val_list.Add(device.name());
                            }
                            else
                            {
                                DeviceProperty prop = device.property(propertyKey);
                                if (prop == null)
                                {
                                    // This device doesn't meet our requirements; go on to the next one
                                    break;
                                }
                                else
                                {
                                    // Each value is read only after its commit is created. The
                                    // commit itself does not run until the count check below
                                    // passes.
                                    commits.Add(CreatePropertyChangeCommit(deviceCaps, device, prop));
                                    properties_val_list.Add(prop.value().toString());
                                }
                            }
                        }

                        // This loop still runs after a break above. For a rejected device its
                        // entries and commits are simply discarded with the lists.
                        foreach (string optionalPropertyKey in optionalPropertyArray)
                        {
                            DeviceProperty prop = device.property(optionalPropertyKey);
                            if (prop != null)
                            {
                                commits.Add(CreatePropertyChangeCommit(deviceCaps, device, prop));
                                properties_val_list.Add(prop.value().toString());
                            }
                            else
                            {
                                commits.Add(CreatePropertyAdditionCommit(deviceCaps, device, optionalPropertyKey));
                                properties_val_list.Add(null);
                            }
                        }

                        // A missing required property leaves the list short. With required "A,B"
                        // and optional "C", a device lacking B yields A plus C, which is 2 entries
                        // against 3 expected, so the device is skipped.
                        if (properties_val_list.Count == propertyArray.Length + optionalPropertyArray.Length)
                        {
                            // Done with loop; commit and evaluate
                            foreach (CommitObserversEvent commit in commits)
                            {
                                commit();
                            }

                            // With index 1, the first qualifying device decrements index to 0 and
                            // the second one is returned.
                            if (index == 0)
                            {
                                return UtilityFunctions.EvalableJavaScriptString(properties_val_list);
                            }
                            else
                            {
                                index--;
                            }
                        }

                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Finds the single device that has all the capabilities and whose required properties
        /// equal the given values as exact strings. It registers an observer for the property (a
        /// change observer if the property is present, an addition observer if not) and then asks
        /// asapi to refresh that property. More than one match throws ArgumentException. No match
        /// does nothing.
        /// </summary>
        public void TriggerDevicePropertyQuery(string capabilities, string property, string requiredProperties, string requiredValues)
        {
            lock (allDeviceMutex_)
            {
                InitializeDeviceInfrastructure();

                List<DeviceCapability> deviceCaps = ParseDeviceCapabilities(capabilities);
                string[] propertyArray = ParsePropertyList(property);
                // The list is split on ',' and '|' only to validate it. "A,B" or even "A," (two
                // entries) is rejected, while the raw string is used as the property key below.
                if (propertyArray.Length != 1)
                {
                    throw new ApplicationException("TriggerDevicePropertyQuery can only act on one property at a time. " +
                                                   property + " is invalid.");
                }

                // Pairs requirements by position. Lists of different lengths throw
                // ApplicationException.
                List<Pair<string, string>> reqArray = ParsePropertyRequirements(requiredProperties, requiredValues);

                // There should be only one device that meets all requirements; we'll check that while evaluating
                Device deviceToSet = null;
                foreach (Device device in allDevices_)
                {
                    // We're going to check each device to see that it meets the capabilities and requirements, then
                    // throw if we get more than one.  That should help make sure we handle the device and not by accident
                    // updating some other device's properties.
                    if (DoesDeviceMeetCapabilities(device, deviceCaps) && DoesDeviceMeetRequirementsList(device, reqArray))
                    {
                        if (deviceToSet == null)
                        {
                            deviceToSet = device;
                        }
                        else
                        {
                            throw new ArgumentException("TriggerDevicePropertyQuery found duplicate devices. Only one device can be triggered at a time.");
                        }
                    }
                }

                if (deviceToSet != null)
                {
                    DeviceProperty orig_prop = deviceToSet.property(property);
                    if (orig_prop != null)
                    {
                        // Unlike getDeviceProperties, the commit is invoked at once because the
                        // device has already been chosen.
                        CreatePropertyChangeCommit(deviceCaps, deviceToSet, orig_prop).Invoke();
                    }
                    else
                    {
                        CreatePropertyAdditionCommit(deviceCaps, deviceToSet, property).Invoke();
                    }

                    // This might need querying later; go ahead and send it through
                    asapi.asapicsharp.requestSystemInformationRefresh(deviceToSet, property);
                }
            }
        }

        /// <summary>
        /// Must run on the main UI thread. Returns JavaScript source for an object literal, either
        /// new Object({ lastRun: '&lt;time&gt;', hasLastRun: true, result: '&lt;result&gt;'}) or
        /// new Object({ hasLastRun: false}). It also adds a script-finished observer that makes the
        /// owning scriptlet rerun its checks.
        /// </summary>
        public string getLastHardwareCheckInfo()
        {
            MainControllerStorage.Get.AssertIsMainUIThread();

            StringBuilder results = new StringBuilder();
            results.Append("new Object({ ");

            ScriptLog lastRun = EventDataStoreStorage.Get.GetMostRecentHardwareScan();
            if (lastRun != null)
            {
                // The stored timestamp is GMT. It is converted to local time and then written in
                // the unlocalized format, so the script side can parse it.
                System.DateTime localTime = DateTimeUtilities.ConvertGmtToLocalTime(lastRun.timeStamp());
                string unlocalizedTime = DateTimeUtilities.ToUnlocalizedDateTime(localTime);
                results.Append("lastRun: '");
                results.Append(unlocalizedTime);
                results.Append("', hasLastRun: true, ");
                results.Append("result: '");
                results.Append(lastRun.result().toString());
                results.Append("'");
            }
            else
            {
                results.Append("hasLastRun: false");
            }

            results.Append("})");

            log_.Debug("getLastHardwareCheck for " + Scriptlet.Name + " returned " + results.ToString());

            Scriptlet scriptlet = GetOwningScriptlet();
            ScriptFinishedObserver.AddObserver(delegate(Script script) {
                scriptlet.RequireCheckRerun();
            });

            return results.ToString();
        }

        /// <summary>
        /// A deferred observer registration, run only once the caller has decided the device
        /// qualifies.
        /// </summary>
        private delegate void CommitObserversEvent();

        /// <summary>
        /// Returns a closure that registers nothing until it is invoked. When invoked, it watches
        /// the property on scriptlet_ itself, not on the owning scriptlet. A change or removal
        /// drops all of scriptlet_'s observers and requests a check rerun.
        /// </summary>
        private CommitObserversEvent CreatePropertyChangeCommit(List<DeviceCapability> capabilities, Device device, DeviceProperty deviceProperty)
        {
            return delegate() {
                PropertyChangedDelegate onChanged =
                    delegate(Device d, DeviceProperty newProp) {
                        scriptlet_.UnregisterObservers();
                        scriptlet_.RequireCheckRerun();
                    };

                PropertyRemovedDelegate onRemoved =
                    delegate(Device d, DeviceProperty prop) {
                        scriptlet_.UnregisterObservers();
                        scriptlet_.RequireCheckRerun();
                    };

                observers.PropertyObserver observer = new observers.PropertyObserver(device, deviceProperty, onChanged, onRemoved);
                scriptlet_.RegisterPropertyObserver(deviceProperty, observer);
                scriptlet_.RegisterDeviceObserver(device);
            };
        }

        /// <summary>
        /// Returns a closure that, when invoked, hands scriptlet_ a factory for a
        /// MissingPropertyObserver on the device. When the observer reports a new property, it
        /// drops all observers and requests a check rerun.
        /// </summary>
        private CommitObserversEvent CreatePropertyAdditionCommit(List<DeviceCapability> capabilities, Device device, string propertyKey)
        {
            return delegate()
            {
                scriptlet_.RegisterMissingPropertyObserver(device, propertyKey,
                    delegate()
                    {
                        MissingPropertyObserver observer = new MissingPropertyObserver(device);
                        observer.AddDelegate(delegate(Device dDevice, DeviceProperty dNewProperty)
                        {
                            scriptlet_.UnregisterObservers();
                            scriptlet_.RequireCheckRerun();
                        });
                        return observer;
                    }
                );
            };
        }

        /// <summary>
        /// Both ',' and '|' act as AND separators, because DoesDeviceMeetCapabilities requires
        /// every entry. "System|Display" needs both capabilities. Entries are trimmed before the
        /// lookup.
        /// </summary>
        private List<DeviceCapability> ParseDeviceCapabilities(string capabilities)
        {
            string[] capArray = capabilities.Split(new char[] { ',', '|' });

            List<DeviceCapability> rvals = new List<DeviceCapability>();
            foreach (string cap in capArray)
            {
                rvals.Add(DeviceCapability.getConstantByString(cap.Trim(), false));
            }
            return rvals;
        }

        /// <summary>
        /// A null or empty input gives an empty array. Entries are not trimmed, so "A, B" yields
        /// "A" and " B".
        /// </summary>
        private string[] ParsePropertyList(string properties)
        {
            if (properties != null && properties.Length > 0)
            {
                return properties.Split(new char[] { ',', '|' });
            }
            else
            {
                return new string[] { };
            }
        }

        /// <summary>
        /// "Vendor,Model" with "X,Y" gives the pairs (Vendor,X) and (Model,Y).
        /// </summary>
        private List<Pair<string, string>> ParsePropertyRequirements(string properties, string values)
        {
            string[] propArray = ParsePropertyList(properties);
            string[] valArray = ParsePropertyList(values);

            if (propArray.Length != valArray.Length)
            {
                throw new ApplicationException("Could not parse required properties and required values. The lists have different lengths: " + properties + " & " + values);
            }

            List<Pair<string, string>> retVal = new List<Pair<string, string>>();
            for (int x = 0; x < propArray.Length; x++)
            {
                retVal.Add(new Pair<string, string>(propArray[x], valArray[x]));
            }

            return retVal;
        }

        /// <summary>
        /// An empty capability list matches every device.
        /// </summary>
        private bool DoesDeviceMeetCapabilities(Device device, List<DeviceCapability> capabilities)
        {
            foreach (DeviceCapability cap in capabilities)
            {
                if (!device.capabilities().isCapable(cap))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A requirement fails when the property is absent or when its string form differs in any
        /// character, including case. An empty list matches every device.
        /// </summary>
        private bool DoesDeviceMeetRequirementsList(Device device, List<Pair<string, string>> requirements)
        {
            foreach (Pair<string, string> reqPair in requirements)
            {
                DeviceProperty prop = device.property(reqPair.first);

                if (prop == null)
                {
                    return false;
                }
                else if (prop.value().toString() != reqPair.second)
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region device infrastructure
        ///////////////////////////////////////////////////////////////////////
        private void InitializeDeviceInfrastructure()
        {
            InitializeAllDeviceCollection();
            InitializeAddDeviceObserver();
        }

        /// <summary>
        /// Built only while the list is null, so the list is built once for all controllers until
        /// ClearDeviceCache resets it. Entries are appended in order: system-information devices,
        /// then hardware devices, then non-functional hardware devices. This order decides which
        /// device GetFirstDeviceProperty and index-based lookups find first.
        /// </summary>
        private void InitializeAllDeviceCollection()
        {
            if (allDevices_ == null)
            {
                allDevices_ = new List<Device>();

                List<Device> sysInfoDevs = EnumerationManagerStorage.Get.GetSysInfoDevices();
                foreach (Device dev in sysInfoDevs)
                {
                    allDevices_.Add(dev);
                }

                List<Device> hwDevs = EnumerationManagerStorage.Get.GetHardwareDevices();
                foreach (Device dev in hwDevs)
                {
                    allDevices_.Add(dev);
                }

                List<Device> noHwDevices = EnumerationManagerStorage.Get.GetNonFunctionalHardwareDevices();
                foreach (Device device in noHwDevices)
                {
                    allDevices_.Add(device);
                }
            }
        }

        /// <summary>
        /// Guards allDevices_ and this controller's addDeviceObserver_. It is static, so device
        /// queries from all controllers are serialized.
        /// </summary>
        private static object allDeviceMutex_ = new object();
        private static List<Device> allDevices_ = null;

        
        /////////////////////////////////////////////////////////////////////////////////
        private void InitializeAddDeviceObserver()
        {
            // Controllers whose scriptlet style has no name or is Invisible never install an
            // add/remove device observer.
            if (scriptlet_.Style.Name == null || scriptlet_.Style == DisplayStyle.Invisible)
            {
                // Don't create an observer if we can't do anything with it
                return;
            }

            lock (allDeviceMutex_)
            {
                if (addDeviceObserver_ == null)
                {
                    // Created once per controller. On an addition, the cache reset and rerun are
                    // queued to run later. On an imminent removal, the dynamic code runner queue
                    // is paused. On the actual removal, the cache is cleared, the queue is
                    // unpaused, and a rerun is queued. The pause and unpause are split across the
                    // last two callbacks.
                    addDeviceObserver_ = new AddDeviceObserver(
                        delegate(Device newDevice) {
                            // Delay the cache reset until the new device has been fully set up.
                            MainControllerStorage.Get.QueueAsynchronousProcess(delegate() {
                                ClearDeviceCache();
                                scriptlet_.RequireCheckRerun();
                            });
                        },
                        delegate(Device almostRemoved) {
                            DynamicCodeRunnerStorage.Get.PauseQueue();
                        },
                        delegate(Device removedDevice) {
                            ClearDeviceCache();
                            DynamicCodeRunnerStorage.Get.UnpauseQueue();
                            MainControllerStorage.Get.QueueAsynchronousProcess(delegate() {
                                scriptlet_.RequireCheckRerun();
                            });
                        }
                    );
                }
            }
        }

        /// <summary>
        /// Only nulls the list under the lock. The enumeration manager then reloads its own cache
        /// outside the lock, and the next device query rebuilds allDevices_ from it.
        /// </summary>
        public static void ClearDeviceCache()
        {
            lock (allDeviceMutex_)
            {
                allDevices_ = null;
            }

            EnumerationManagerStorage.Get.ReloadCachedDevices();
        }

        /// <summary>
        /// One flag shared by all controllers.
        /// </summary>
        public static void EnableScriptletEvaluation(bool enable)
        {
            areScriptletEvaluationsEnabled_ = enable;
        }

        public static bool AreScriptletEvaluationsEnabled()
        {
            return areScriptletEvaluationsEnabled_;
        }
        private static bool areScriptletEvaluationsEnabled_ = true;

        private AddDeviceObserver addDeviceObserver_;
        private EngineAlertObserver engineAlertObserver_;

        private delegate string GetAttributeDelegate();

        /// <summary>
        /// Computed attributes in the table take precedence. A stored value named "name" is never
        /// returned because the table answers that key. The dictionary is locked only for the
        /// lookup, and the delegate runs outside the lock.
        /// </summary>
        public string getAttribute(string name)
        {
            GetAttributeDelegate attrFunc = null;
            lock (externallyAccessibleAttributes_)
            {
                externallyAccessibleAttributes_.TryGetValue(name, out attrFunc);
            }

            if (attrFunc != null)
            {
                return attrFunc();
            }
            else
            {
                return GetInternalAttribute(name);
            }
        }

        /// <summary>
        /// A null or empty scriptlet value falls through to region state, but only when a region is
        /// set. For example, a scriptlet value of "" and a region value of "x" returns "x".
        /// </summary>
        private string GetInternalAttribute(string name)
        {
            string retval = scriptlet_.Value(name);
            if (retval != null && retval != "")
            {
                return retval;
            }
            else if (RegionName != null)
            {
                state.Collection regionState = state.Instance;
                string retval_r = regionState.Get(RegionName, name);
                if (retval_r != "")
                {
                    return retval_r;
                }
            }

            return "";
        }

        /// <summary>
        /// Writes are not symmetric with reads. With a region set, the value goes only to region
        /// state, which is saved on every call. Reads still check the scriptlet's own value first.
        /// </summary>
        public void setAttribute(string name, string value)
        {
            if (RegionName != null)
            {
                state.Collection regionState = state.Instance;
                regionState.Set(RegionName, name, value);
                regionState.Save();
            }
            else
            {
                scriptlet_.setValue(name, value);
            }
        }

        private Dictionary<string, GetAttributeDelegate> externallyAccessibleAttributes_;

        /// <summary>
        /// Each entry computes its value at call time. The values of "internet-enabled" and
        /// "restart-required" are lowercased to "true"/"false", while "qa-mode" keeps Boolean's
        /// "True"/"False".
        /// </summary>
        private Dictionary<string, GetAttributeDelegate> CreateGetAttributeFunctions()
        {
            Dictionary<string, GetAttributeDelegate> retval = new Dictionary<string, GetAttributeDelegate>();

            retval.Add("disabled-device-alerts",
                delegate()
                {
                    return GetEngineAlertsAsJavaScript();
                });

            retval.Add("failed-check-count",
                delegate()
                {
                    return scriptlet_.GetTotalFailedCheckResultCount().ToString();
                });

            retval.Add("ignored-failed-check-count",
                delegate()
                {
                    return scriptlet_.GetIgnoredFailedCheckResultCount().ToString();
                });

            retval.Add("library-code",
                delegate()
                {
                    return scriptlet_.getJavaScriptLibraryCode();
                });

            retval.Add("name",
                delegate()
                {
                    return scriptlet_.Name;
                });

            retval.Add("status",
                delegate()
                {
                    return scriptlet_.Status.ToString();
                });

            retval.Add("style",
                delegate()
                {
                    // Without a view, the style is reported as an empty string.
                    return (view_ == null ? "" : view_.GetStyleName(scriptlet_.Name));
                });

            retval.Add("internet-enabled",
                delegate()
                {
                    return IsInternetEnabled().ToString().ToLower();
                }
            );

            retval.Add("qa-mode",
                delegate()
                {
                    return IsInQAMode().ToString();
                }
            );

            retval.Add("language",
                delegate()
                {
                    return LocalizationStorage.Get.GetLanguage();
                }
            );

            retval.Add("restart-required",
                delegate()
                {
                    return (ApplicationStatus.Instance.RestartEnabled).ToString().ToLower();
                }
            );

            return retval;
        }

        /// <summary>
        /// Keeps only the cached engine alerts whose type is a driver issue or a hardware issue, in
        /// cache order.
        /// </summary>
        public List<IAlert> GetDisabledDeviceAlerts()
        {
            List<IAlert> retval = new List<IAlert>();
            
            List<IAlert> alerts = AlertsCacheStorage.Get.EngineAlerts;
            foreach (IAlert alert in alerts)
            {
                if (alert.Alert.type().operatorEquals(AlertType.DRIVER_ISSUE()) ||
                    alert.Alert.type().operatorEquals(AlertType.HARDWARE_ISSUE()))
                {
                    retval.Add(alert);
                }
            }

            return retval;
        }

        /// <summary>
        /// Builds JavaScript array source such as [{ title:'...', index: 0, actionName: '...'
        /// },...], where index is the alert's position in the filtered list. actionName comes from
        /// the alert's first tip of the device-property-page launcher type and is left out if no
        /// such tip exists. The first call also creates the engine alert observer, which resets the
        /// alert cache and reruns checks on the owning scriptlet resolved at that time.
        /// </summary>
        private string GetEngineAlertsAsJavaScript()
        {
            List<IAlert> alerts = GetDisabledDeviceAlerts();
            StringBuilder alertsArray = new StringBuilder("[");
            uint index = 0;

            foreach (IAlert alert in alerts)
            {
                if (index != 0)
                {
                    alertsArray.Append(",");
                }
               
                alertsArray.Append("{ title:'");
                // See calls to meldanix.util.jsEscape on the JavaScript side. There's some secondary escaping
                // happening for each built string, so we need to not escape these single quoted vals.
                alertsArray.Append(alert.Title.Replace("\r", "")
                                              .Replace("\\", "\\\\")
                                              .Replace("\n", "\\n")
                                              .Replace("'", "\\'"));

                alertsArray.Append("', index: ");
                alertsArray.Append(index.ToString());

                List<Tip> tips = alert.Tips;
                foreach (Tip tip in tips)
                {
                    if (tip.type().operatorEquals(TipType.DEV_PROP_PAGE_LAUNCHER_TIP()))
                    {
                        alertsArray.Append(", actionName: '");
                        alertsArray.Append((tip.text() ?? "").Replace("\r", "")
                                                             .Replace("\\", "\\\\")
                                                             .Replace("\n", "\\n")
                                                             .Replace("'", "\\'"));
                        alertsArray.Append("' ");
                        break;
                    }
                }

                alertsArray.Append("}");
                ++index;
            }
            alertsArray.Append("]");

            Scriptlet scriptlet = GetOwningScriptlet();
            if (engineAlertObserver_ == null)
            {
                engineAlertObserver_ = new EngineAlertObserver(
                    delegate()
                    {
                        AlertsCacheStorage.Get.Reset();
                        scriptlet.RequireCheckRerun();
                    }
                );
            }

            return alertsArray.ToString();
        }

        private static bool IsInternetEnabled()
        {
            return CustomizationManagerStorage.Get.CanUseInternet;
        }

        private static bool IsInQAMode()
        {
            return qaMode_;
        }

        /// <summary>
        /// Read once from the command line when the type is initialized. Later changes to the
        /// options are not seen.
        /// </summary>
        private static bool qaMode_ = GetQAModeSetting();

        private static bool GetQAModeSetting()
        {
            return MainControllerStorage.Get.GetCommandLineOptionFromString("qamode");
        }


        public string RegionName
        {
            get
            {
                return regionName_;
            }
        }

        /// <summary>
        /// Only the Solution style name is kept as a region. Any other name clears the region,
        /// which sends attributes back to the scriptlet's own values.
        /// </summary>
        public void SetRegionName(string name)
        {
            if (name == DisplayStyle.Solution.Name)
            {
                regionName_ = DisplayStyle.Solution.Name;
            }
            else
            {
                regionName_ = null;
            }
        }

        /// <summary>
        /// Requires a view. The style is stored against the scriptlet name and the scriptlet is
        /// displayed again.
        /// </summary>
        public void ChangeDisplayStyle(string newStyle)
        {
            view_.SetStyleName(scriptlet_.Name, newStyle);
            RedisplayScriptlet();
        }

        /// <summary>
        /// A non-empty status code is parsed by name, ignoring case, as an ActionItemStatusCode.
        /// Enum.Parse throws ArgumentException for an unknown name.
        /// </summary>
        public bool IsStyleAvailable(string styleName, string statusCode)
        {
            DisplayStyle style = DisplayStyle.Lookup(styleName);

            if (statusCode != null && statusCode.Length > 0)
            {
                ActionItemStatusCode statusCodeEnum = (ActionItemStatusCode)Enum.Parse(typeof(ActionItemStatusCode), statusCode, true);

                return scriptlet_.IsStyleAvailable(style, statusCodeEnum);
            }
            else
            {
                return scriptlet_.IsStyleAvailable(style);
            }
        }

        public Scriptlet Scriptlet
        {
            get
            {
                return scriptlet_;
            }

            set
            {
                scriptlet_ = value;
            }
        }

        public static string GetTempUrlToResource(string resourceName)
        {
            return UtilityFunctions.ConvertResourceNameToFileUrl(resourceName);
        }

        private void RedisplayScriptlet()
        {
            // Rebuilds the viewable form from the current scriptlet state, so the display reflects
            // the style just set.
            ViewableScriptlet rsViewable = ViewableScriptlet.CompleteScriptletConversion(scriptlet_);
            view_.DisplayScriptlet(rsViewable);
        }

        public ScriptletDisplayer View
        {
            get
            {
                return view_;
            }

            set
            {
                // Detaching a view (non-null to null) aborts the script started by RunScript, if
                // any.
                if (view_ != null && value == null && scriptRunningPermission_ != null)
                {
                    // The front-end view is going away (probably). 
                    scriptRunningPermission_.AbortScript();
                }

                view_ = value;
                // A view with a queue replaces javaScriptToExecute_. Setting null, or a view
                // without a queue, keeps the previous queue.
                if (view_ != null)
                {
                    JavaScriptQueueInterface queue = view_.JavaScriptQueue;
                    if (queue != null)
                    {
                        javaScriptToExecute_ = queue;
                    }
                }
            }
        }

        public void SetCurrentlyRunningScriptlet(string uuid)
        {
            runningScriptlet_ = uuid;
        }

        /// <summary>
        /// Resolves the scriptlet that should own observers.
        /// </summary>
        private Scriptlet GetOwningScriptlet()
        {
            Scriptlet scriptlet = scriptlet_;
            // An "internal:Name" value redirects observer ownership to that loaded scriptlet. If
            // that scriptlet is not loaded, this controller's own scriptlet is used.
            string ownerName = scriptlet_.Value("internal:Name");
            if (!string.IsNullOrEmpty(ownerName))
            {
                scriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(ownerName) ?? scriptlet_;
            }

            return scriptlet;
        }

        public string runProgram(string name, string args)
        {
            // Passes this controller so ProgramRunner can report back through it.
            return ProgramRunner.RunProgram(name, args, this);
        }

        public void ReportUacModificationComplete(bool completedSuccessfully)
        {
            if (completedSuccessfully)
            {
                // The callback is guarded on the script side, so the call is a no-op when no
                // OnModifyUac handler is defined.
                AddJavaScript("if( meldanix.callback.OnModifyUac != null ) meldanix.callback.OnModifyUac(true);");
            }
            else
            {
                AddJavaScript("if( meldanix.callback.OnModifyUac != null ) meldanix.callback.OnModifyUac(false);");
            }
        }

        /// <summary>
        /// Runs the warranty-update action for every device with the System capability, holding the
        /// device lock throughout.
        /// </summary>
        public void RunEvritraWarrantyUpdate()
        {
            lock (allDeviceMutex_)
            {
                InitializeDeviceInfrastructure();

                List<DeviceCapability> deviceCaps = ParseDeviceCapabilities("System");

                foreach (Device device in allDevices_)
                {
                    if (DoesDeviceMeetCapabilities(device, deviceCaps))
                    {
                        ActionFactoryManager.Get.ExecuteAction(ActionFactoryManager.Get.CreateUpdateEvritraWarrantyInfoAction(device));
                    }
                }
            }
        }

        public void changePage(string pageName)
        {
            // Splits on '/' or '\'. One part changes the page, and two parts pass page and
            // sub-part. Three or more parts, as in "a/b/c", change nothing.
            string[] parts = pageName.Split(new char[] { '/', '\\' });
            if (parts.Length == 1)
            {
                PageChanger.ChangePage(parts[0]);
            }
            else if (parts.Length == 2)
            {
                PageChanger.ChangePage(parts[0], parts[1]);
            }
        }

        /// <summary>
        /// Trims trailing slashes, spaces and tabs, looks up the loaded scriptlet, and applies the
        /// parsed arguments through the target's own setAttribute, so the target's region routing
        /// applies. The target is then shown in this controller's view. An unknown name does
        /// nothing.
        /// </summary>
        public void changeScriptlet(string url, string args)
        {
            Dictionary<string, string> changes = UtilityFunctions.ParseScriptletArgs(args);

            // Consume any trailing slashes, spaces, etc; the scriptlet trailing name won't have any of those in it and could cause us not to find it otherwise
            string trimmedUrl = url.TrimEnd(new char[] { '/', ' ', '\t' });

            Scriptlet script = ScriptletLoader.Instance.GetLoadedScriptlet(trimmedUrl);
            if (script != null)
            {
                foreach (string key in changes.Keys)
                {
                    script.ScriptletController.setAttribute(key, changes[key]);
                }

                ViewableScriptlet viewable = ViewableScriptlet.CompleteScriptletConversion(script);
                if (viewable != null)
                {
                    view_.DisplayScriptlet(viewable);
                }
            }
        }

        /// <summary>
        /// Needs both "troubleshooter-name" and "troubleshooter-current-node" to be set to
        /// non-empty values. It returns the pair (destination node, name of that node's solution
        /// scriptlet). If the troubleshooter is not loaded, or either attribute is empty,
        /// ApplicationException is thrown.
        /// </summary>
        public Pair<string, string> GetScriptletDestinationFromTroubleshooterLink(string destination)
        {
            string troubleshooterName = getAttribute("troubleshooter-name");
            string curNodeName = getAttribute("troubleshooter-current-node");
            if (troubleshooterName != null && troubleshooterName != "" && curNodeName != null && curNodeName != "")
            {
                Troubleshooter troubleshooter = ScriptletLoader.Instance.GetLoadedTroubleshooter(troubleshooterName);
                if (troubleshooter != null)
                {
                    string destNodeName = troubleshooter.GetDestinationNode(curNodeName, destination);
                    string newScriptlet = troubleshooter.GetNodeSolution(destNodeName);
                    return new Pair<string, string>(destNodeName, newScriptlet);
                }
                else
                {
                    throw new ApplicationException("Troubleshooter link executed but the current troubleshooter could not be found.");
                }
            }

            throw new ApplicationException("Troubleshooter link executed without starting a troubleshooter.");
        }

        /// <summary>
        /// The destination scriptlet must be loaded and triggered, otherwise ApplicationException
        /// is thrown. The current node is recorded on the target only after it has been displayed,
        /// and only when a viewable could be built.
        /// </summary>
        public void ChangeScriptletThroughTroubleshooter(string destination, string args)
        {
            Pair<string, string> nodes = GetScriptletDestinationFromTroubleshooterLink(destination);
           
            Scriptlet script = ScriptletLoader.Instance.GetLoadedScriptlet(nodes.second);
            if (script != null && script.IsTriggered)
            {
                Dictionary<string, string> changes = UtilityFunctions.ParseScriptletArgs(args);
                foreach (string key in changes.Keys)
                {
                    script.ScriptletController.setAttribute(key, changes[key]);
                }

                ViewableScriptlet viewable = ViewableScriptlet.CompleteScriptletConversion(script);
                if (viewable != null)
                {
                    view_.DisplayScriptlet(viewable);
                    script.ScriptletController.setAttribute("troubleshooter-current-node", nodes.first);
                }
            }
            else
            {
                throw new ApplicationException("Troubleshooter link is invalid and cannot be executed.");
            }
        }

        /// <summary>
        /// Marks every check whose result is Failed as ignored. It then asks for a status rerun so
        /// the change is reflected.
        /// </summary>
        public void IgnoreAllOpenIssues()
        {
            foreach (string checkName in scriptlet_.GetCheckNames())
            {
                if (scriptlet_.getCheckResult(checkName, true) == CheckResultStatus.Failed)
                {
                    SetCheckIgnoredFlag(checkName, "true");
                }
            }

            scriptlet_.RequireStatusRerun();
        }

        /// <summary>
        /// Clears the ignored flag on checks whose result is Indeterminate.
        /// </summary>
        public void EnableAllIssues()
        {
            foreach (string checkName in scriptlet_.GetCheckNames())
            {
                if (scriptlet_.getCheckResult(checkName, true) == CheckResultStatus.Indeterminate)
                {
                    SetCheckIgnoredFlag(checkName, "false");
                }
            }

            scriptlet_.RequireStatusRerun();
        }

        /// <summary>
        /// The key is derived from the scriptlet name and the check name. Any existing entry is
        /// removed before the new flag is appended, so only one entry remains per check.
        /// </summary>
        private void SetCheckIgnoredFlag(string checkName, string flag)
        {
            string dataId = DataStoreIds.IsCheckIgnoredId(scriptlet_.Name, checkName);
            if (DataStore.contains(dataId))
            {
                DataStore.remove(dataId);
            }

            ScriptletMetaData scriptData = new ScriptletMetaData(ScriptletDataType.Message(), flag, dataId);
            DataStore.appendOrUpdate(scriptData);
        }

        /// <summary>
        /// When the Solution category is complete, the category is reloaded. Views held by the old
        /// scriptlet objects are moved to the reloaded ones with the same name. The list is
        /// captured before the reload so that the old controllers and their views can still be
        /// reached. Going through the View setter also adopts each view's queue.
        /// </summary>
        public void RestartRequestDelivered()
        {
            ScriptletLoader loader = ScriptletLoader.Instance;
            Category category = Category.Solution;
            if (loader.IsCategoryComplete(category))
            {
                List<ViewableScriptlet> scriptlets = loader.GetLoadedCategory(category);

                loader.ReloadCategory(Category.Solution, delegate(List<ViewableScriptlet> lst) { return; });

                foreach (ViewableScriptlet viewable in scriptlets)
                {
                    ScriptletDisplayer view = viewable.Scriptlet.ScriptletController.View;
                    if (view != null)
                    {
                        Scriptlet scriptlet = loader.GetLoadedScriptlet(viewable.Name);
                        if (scriptlet != null)
                        {
                            scriptlet.ScriptletController.View = view;
                        }
                    }
                }
            }

            ApplicationStatus.Instance.RestartRequestDelivered();
        }

        /// <summary>
        /// The attribute is written before the reboot starts, through the same region-aware path as
        /// setAttribute.
        /// </summary>
        public void RequestReboot()
        {
            setAttribute("reboot-requested", "true");
            ApplicationStatus.Instance.RebootStarted();
        }

        /// <summary>
        /// Asks the shared runner for permission on every call and stores the result even when the
        /// script name is unknown. Returns false if permission is refused or the script does not
        /// exist. A running script's JavaScript output goes to the current queue.
        /// </summary>
        public bool RunScript(string name)
        {
            Runner runner = ScriptletLoader.Instance.ScriptRunner;
            scriptRunningPermission_ = runner.GetPermissionToRun();

            Description scriptDetails = scriptlet_.GetScript(name);
            if (scriptRunningPermission_ != null && scriptDetails != null)
            {
                scriptRunningPermission_.RunScript(scriptDetails, javaScriptToExecute_);
                return true;
            }

            return false;
        }

        public void AbortScript()
        {
            if (scriptRunningPermission_ != null)
            {
                scriptRunningPermission_.AbortScript();
            }
        }

        #endregion

        #region JavaScript Callbacks

        /// <summary>
        /// Prefixes the observer namespace to the method name with no separator. The result is a
        /// guarded call head, if(typeof(X)=="function") X, that callers complete with an argument
        /// list.
        /// </summary>
        private string CheckedObserverMethod(string methodName)
        {
            string nestedMethodName = ObserverUtilities.Namespace;
            nestedMethodName += methodName;

            return "if(typeof(" + nestedMethodName + ")==\"function\") " + nestedMethodName;
        }

        /// <summary>
        /// For example, a"b\ becomes "a\"b\\". A null string throws on Replace.
        /// </summary>
        private string QuoteString(string str)
        {
            // Backslashes are escaped first, so the escapes added for quotes and newlines are not
            // doubled. Carriage returns are escaped as well.
            return "\"" + str.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r") + "\"";
        }

        /// <summary>
        /// Arguments are inserted verbatim, so callers must quote strings themselves. A comma goes
        /// before every argument after the first. The arguments "a" (already quoted) and [] produce
        /// ...("a",[]);.
        /// </summary>
        private void CallJavaScriptMethod(string methodName, List<string> args)
        {
            string command = CheckedObserverMethod(methodName);

            command += "(";

            bool first = false;
            foreach (string arg in args)
            {
                if (first)
                {
                    command += ",";
                }

                command += arg;
                first = true;
            }

            command += ");";

            AddJavaScript(command);
        }

        /// <summary>
        /// Appends the test's key and name to the caller's list, changing that list, before making
        /// the call.
        /// </summary>
        private void CallSimpleTestingMethod(TestRunInfo tri, string method, List<string> args)
        {
            Test test = tri.test();
            args.Add(QuoteString(test.keyInModule()));
            args.Add(QuoteString(test.localizedName()));

            CallJavaScriptMethod(method, args);
        }

        /// <summary>
        /// Every field, including the type name, is emitted as a quoted JavaScript string.
        /// </summary>
        private string CreateTipObject(Tip tip)
        {
            string ret = "{";

            ret += "title:" + QuoteString(tip.title()) + ",";
            ret += "text:" + QuoteString(tip.text()) + ",";
            ret += "extended_text:" + QuoteString(tip.extended_text()) + ",";
            ret += "type:" + QuoteString(tip.type().toString());

            ret += "}";
            return ret;
        }

        /// <summary>
        /// Calls TestFinished with the test key, test name, result code, localized result, and an
        /// array of the test's tips followed by its module's tips. Two test tips and one module tip
        /// give [t0,t1,m0].
        /// </summary>
        private void OnTestingFinished(TestRunInfo tri)
        {
            List<string> args = new List<string>();

            Test test = tri.test();
            args.Add(QuoteString(test.keyInModule()));
            args.Add(QuoteString(test.localizedName()));
            args.Add(QuoteString(tri.result().ToString()));
            args.Add(QuoteString(tri.result().localizedName()));

            string tipArray = "[";

            for (uint i = 0; i < test.tipCount(); i++)
            {
                if (i != 0)
                {
                    tipArray += ",";
                }
                tipArray += CreateTipObject(test.tip(i));
            }

            Module mod = test.module();
            for (uint i = 0; i < mod.tipCount(); i++)
            {
                // A comma is needed before a module tip unless it is the first module tip and no
                // test tips came before it.
                if (i != 0 || test.tipCount() != 0)
                {
                    tipArray += ",";
                }
                tipArray += CreateTipObject(mod.tip(i));
            }

            tipArray += "]";

            args.Add(tipArray);

            CallJavaScriptMethod("TestFinished", args);
        }

        /// <summary>
        /// The cast throws InvalidCastException if the current queue is not a JavaScriptProvider.
        /// </summary>
        public string GetJavaScriptToExecute()
        {
            return ((JavaScriptProvider)javaScriptToExecute_).GetJavaScriptToExecute();
        }

        private void AddJavaScript(string code)
        {
            javaScriptToExecute_.AddJavaScript(code);
        }

        /// <summary>
        /// Static, so every controller shares one ScriptletDataStore.
        /// </summary>
        private static ScriptletDataStore DataStore
        {
            get
            {
                if (dataStore_ == null)
                {
                    dataStore_ = new ScriptletDataStore();
                }

                return dataStore_;
            }
        }

        /// <summary>
        /// The scriptlet turns the code into its executable form before the code is queued.
        /// </summary>
        public void runJavaScript(string code)
        {
            AddJavaScript(scriptlet_.GetExecutableJavaScriptCode(code));
        }
        #endregion

        #region class members
        /// <summary>
        /// The default queue until the View setter adopts a view's own queue.
        /// </summary>
        private JavaScriptQueueInterface javaScriptToExecute_ = new JavaScriptQueue();

        /// <summary>
        /// Either the Solution style name or null. Null stores attributes on the scriptlet.
        /// </summary>
        private string regionName_;

        private Scriptlet scriptlet_;
        private string runningScriptlet_;
        
        private ScriptletDisplayer view_;
        /// <summary>
        /// Set by RunScript. Used by AbortScript and by the View setter when a view detaches.
        /// </summary>
        private RunPermission scriptRunningPermission_;

        private static ScriptletDataStore dataStore_ = new ScriptletDataStore();
        #endregion

        private static log4net.ILog log_ = log4net.LogManager.GetLogger(typeof(ScriptletController));
    }
}
