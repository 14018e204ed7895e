using System;
using System.IO;
using System.Collections.Generic;
using asapi;
using meldanix.models.module;
using meldanix.models.device;
using meldanix.models.properties;
using System.Text.RegularExpressions;

namespace meldanix.models.script {

    public  class ScriptUtility {
        
        public static Script CloneToNotRunnedScript(Script originalScript) {
            return CloneToNotRunnedScriptWithFilter(originalScript, PassAllTestRunSpecs);
        }

        /// <summary>
        /// Keeps every spec but overrides the pass count with the given value.
        /// </summary>
        internal static Script CloneToNotRunnedScript(Script originalScript, uint passes) {
            return CloneToNotRunnedScriptWithFilter(originalScript, PassAllTestRunSpecs, passes);
        }

        public delegate bool TestRunSpecFilter(TestRunSpec trs);

        public static bool PassAllTestRunSpecs(TestRunSpec trs) {
            return true;
        }

        public static bool FilterOutNonDiagTests(TestRunSpec trs) {
            // The list is fetched again on every call, and the clone loop may call this filter
            // many times for one spec.
            List<string> ndModuleList = ModuleUtility.NotDiagnosticModules();
            if (ndModuleList.Contains(trs.test().module().guid())) return false;
            else return true;
        }

        /// <summary>
        /// Creates a copy of the original script with all tests. The 
        /// original copy remains untouched in memory.
        /// 
        /// The second copy will contain all the test run specs direct
        /// from the original copy, but will then have those test run
        /// specs for which the filter returns false removed from the
        /// copy.
        /// </summary>
        public static Script CloneToNotRunnedScriptWithFilter(Script originalScript, TestRunSpecFilter filter) {
            return CloneToNotRunnedScriptWithFilter(originalScript, filter, originalScript.passes());
        }

        public static Script CloneToNotRunnedScriptWithFilter(Script originalScript, TestRunSpecFilter filter, uint passes) {
            // The copy starts with the original's passes and is then given the requested value, so
            // the two-argument overload keeps the original count.
            Script script = new Script(originalScript);
            script.setPasses(passes);

            // Observers are cleared on every spec of the copy before any filtering. The cleared
            // specs are reached through the copy, not through originalScript.
            for (uint i = 0; i < script.testRunSpecCount(); i++) {
                TestRunSpec testRunSpec = script.testRunSpecAtIndex(i);
                testRunSpec.clearTestRunObservers();
            }

            // Restart the scan from index 0 after each removal, because removing at i shifts the
            // later specs down one place and a continued loop would skip the next one. The filter
            // is called again on kept specs at every restart, so it must give the same answer each
            // time. Worst case is quadratic in the spec count.
            bool again = true;
            while (again) {
                again = false;
                for (uint i = 0; i < script.testRunSpecCount(); i++) {

                    TestRunSpec itemToRemove = script.testRunSpecAtIndex(i);

                    if (!filter(itemToRemove)) {
                        script.remove(i);
                        again = true;
                        break;
                    }
                }
            }
            return script;
        }

        /// <summary>
        /// Given a script, get one Device object for every device that is going to be
        /// loaded with tests.
        /// </summary>
        /// <param name="script"></param>
        /// <returns></returns>
        public static List<Device> GetUniqueDevices(Script script) {
            List<Device> uniqueDevices = new List<Device>();
            List<string> guids = new List<string>();
            // Devices are taken from the multi-pass test runs, not from the test run specs. They
            // are distinct by guid and kept in first-seen order.
            for (uint i = 0; i < script.multiPassTestRunCount(); i++) {
                MultiPassTestRun multiPassTestRun = script.multiPassTestRunAtIndex(i);
                Device device = multiPassTestRun.testRunSpec().device();
                if (!guids.Contains(device.guid())) {
                    guids.Add(device.guid());
                    uniqueDevices.Add(device);
                }
            }
            return uniqueDevices;
        }

        /// <summary>
        /// Returns a list of Multi-Pass tests that should load on a device.
        /// </summary>
        /// <param name="script"></param>
        /// <param name="device"></param>
        /// <returns></returns>
        public static List<MultiPassTestRun> GetMultiPassTestRunsForDevice(Script script, Device device) {
            List<MultiPassTestRun> multiPassTestRunsForDevice = new List<MultiPassTestRun>();
            for (uint i = 0; i < script.multiPassTestRunCount(); i++) {
                MultiPassTestRun mprt = script.multiPassTestRunAtIndex(i);
                Device compareDevice = mprt.testRunSpec().device();
                // Matched by guid, not by reference, so a different Device instance with the same
                // guid still matches.
                if (compareDevice.guid() == device.guid()) {
                    multiPassTestRunsForDevice.Add(mprt);
                }
            }
            return multiPassTestRunsForDevice;
        }

        /// <summary>
        /// get number of test run groups in script
        /// </summary> 
        /// <param name="script"></param>
        /// <returns></returns>
        public static int GetNumberOfTestRunGroups(Script script) {
            // Example with specs [S, P, P, S, P], where P is parallel: S gives 1, the first P
            // after S gives 2, the second P adds none, S gives 3 and the last P gives 4. The
            // groups are {S}, {P,P}, {S}, {P}. An empty script gives 0.
            int testRunGroupCount = 0;

            /// Add a test run group for the first test run spec.
            if (script.testRunSpecCount() > 0) testRunGroupCount = 1;

            /// For remaining test run specs, add new group where parent is not 
            /// parallel to its previous sibling.
            for (uint i = 1; i < script.testRunSpecCount(); i++) {
                // A non-parallel spec always opens its own group. A parallel spec opens one only
                // when the spec before it is not parallel, so consecutive parallel specs count
                // once.
                if (!script.testRunSpecAtIndex(i).isParallel()) {
                    testRunGroupCount++;
                } else if (!script.testRunSpecAtIndex(i - 1).isParallel()) {
                    testRunGroupCount++;
                }
            }
            return testRunGroupCount;
        }

        /// <summary>
        /// detect the presence of non Diagnostic tests in a script
        /// </summary>
        /// <param name="script"></param>
        /// <returns></returns>
        private static bool ContainsNonDiagTests(Script script) {
            for (uint i = 0; i < script.testRunSpecCount(); i++) {
                TestRunSpec testRunSpec = script.testRunSpecAtIndex(i);
                List<String> ndModuleList = meldanix.models.module.ModuleUtility.NotDiagnosticModules();
                if (ndModuleList.Contains(testRunSpec.test().module().guid())) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Creates a copy of the input script where any test run specs not
        /// belonging to Diagnostic Modules are removed.
        /// 
        /// Not Diagnostic Modules are defined in the property
        /// meldanix.models.module.ModuleUtility.NotDiagnosticModules()
        /// </summary>
        /// <param name="script"></param>
        /// <returns></returns>
        public static Script RemoveNonDiagnosticTests(Script script) {
            // When nothing needs removing, the same instance is returned, not a copy. A caller
            // that changes the result then changes the input script.
            if (ContainsNonDiagTests(script)) {
                return CloneToNotRunnedScriptWithFilter(script, FilterOutNonDiagTests);
            } else {
                return script; // return the original script 
            }
        }


        /// <summary>
        /// Creates the base part of the file name to which report data
        /// will be written for the given script and device.
        /// 
        /// if device is null, then the script description is used in place
        /// of the device name.
        /// </summary>
        /// <param name="script"></param>
        /// <param name="device"></param>
        /// <returns>a character-legal filename prefix</returns>
        public static string GetBaseFileNameToSave(Script script, Device device) {
            return GetBaseFileNameToSave(script, device, true);
        }

        public static string GetBaseFileNameToSave(Script script, Device device, bool prependLoginfoString) {
            string baseString = "";
            if (prependLoginfoString) baseString += Localization.GetString(Strings.F_LOGINFO) + AppConstants.CHAR_DASH;
            // Name precedence is the given device, then the shared device when every spec uses one
            // device, then the script description. An empty script has no single device, so its
            // description is used.
            baseString += device != null ? device.name() : HasSingleDevice(script) ? script.testRunSpecAtIndex(0).device().name() : script.description();

            char[] InvalidFileNameChars = Path.GetInvalidFileNameChars();
            string invalidCharacters = new string(InvalidFileNameChars);
            string pattern = "[" + Regex.Escape(invalidCharacters) + "]";
            baseString = Regex.Replace(baseString, pattern, AppConstants.CHAR_UNDERSCORE);

            return baseString;
        }

        /// <summary>
        /// Returns true if the input script container only one unique device.
        /// </summary>
        /// <param name="script"></param>
        /// <returns>true if the script has a uniform same-device set of tests</returns>
        public static bool HasSingleDevice(Script script) {
            // An empty script has no single device.
            if (script.testRunSpecCount() < 1) return false;
            string guid = script.testRunSpecAtIndex(0).device().guid();
            for (uint i = 1; i < script.testRunSpecCount(); i++) {
                // Guids are compared as strings with ==, which is ordinal and case-sensitive.
                if (guid != script.testRunSpecAtIndex(i).device().guid()) return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true if a test with a certain guid resides in the findings script.
        /// </summary>
        /// <param name="script"></param>
        /// <returns></returns>
        public static bool HasTestByGuid(Script script, string testGuid) {
            for (uint i = 0; i < script.testRunSpecCount(); i++) {
                TestRunSpec testRunSpec = script.testRunSpecAtIndex(i);
                if (testRunSpec.test().guid() == testGuid) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true if a test where the device has the specified device type resides in the findings script.
        /// </summary>
        /// <param name="script"></param>
        /// <returns></returns>
        public static bool HasDeviceType(Script script, DeviceCapability deviceType) {
            for (uint i = 0; i < script.testRunSpecCount(); i++) {
                TestRunSpec testRunSpec = script.testRunSpecAtIndex(i);
                if (testRunSpec.device().deviceType().operatorEquals(deviceType)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true if a test run spec in the run spec list is parallelized.
        /// </summary>
        /// <param name="script"></param>
        /// <returns></returns>
        public static bool ScriptHasParallelTests(Script script) {
            for (uint i = 0; i < script.testRunSpecCount(); i++) {
                TestRunSpec testRunSpec = script.testRunSpecAtIndex(i);
                if (testRunSpec.isParallel()) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true if the script contains any interactive tests
        /// </summary>
        /// <param name="script"></param>
        /// <returns></returns>
        public static bool ScriptContainsInteractiveTests(Script script) {
            for (uint i = 0; i < script.testRunSpecCount(); i++) {
                TestRunSpec testRunSpec = script.testRunSpecAtIndex(i);
                if (testRunSpec.test().isInteractive()) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Ejects a disc from the CDrom/DVD/BurnDrive if one is found in the script.
        /// </summary>
        /// <param name="script"></param>
        public static void EjectCDIfOpticalTested(Script script) {
            for (uint i = 0; i < script.testRunSpecCount(); i++) {
                TestRunSpec testRunSpec = script.testRunSpecAtIndex(i);
                Device testRunSpecDevice = testRunSpec.device();
                // Eject is called once per matching spec, so a drive used by several specs is
                // ejected several times.
                if (testRunSpecDevice.capabilities().isCapable(DeviceCapability.Optical())) {
                    testRunSpecDevice.ejectOpticalDrive();
                }
            }
        }


    }
}
