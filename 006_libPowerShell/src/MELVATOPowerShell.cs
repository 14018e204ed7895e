/*
 * Drives a test engine through the static asapicsharp API. startEngine sets the engine's working
 * directory and enumerateDevices opens a connection that enumerates all device capabilities.
 * runTest builds or loads a Script, attaches a script observer and a test-run observer, runs the
 * script through ScriptRunner, and copies each tested device's name and localized result into two
 * lists. The result getters read those lists and the last Script, so they depend on an earlier
 * runTest call. The observer handlers print progress text and percent-complete changes to the
 * console, and they unregister the script observer when the script finishes or aborts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using asapi;
using Microsoft.Win32;


namespace libPowerShell
{
    public class MELVATOPowerShell
    {
        /// <summary>
        /// A new observer of each kind is created on every runTest, and their events are routed to
        /// the two handlers at the end of the class.
        /// </summary>
        private PSScriptObserver scriptObserverPS;
        private PSTestRunObserver observerTestRun;

        
        /// <summary>
        /// Holds the localized overall result of the first multi-pass run, or an error message when
        /// runTest(scriptName) gets an empty name.
        /// </summary>
        private string m_overallResult;
        /// <summary>
        /// The Script from the most recent runTest. getTestResult, getTestResultString and
        /// HandleScriptChangedEvent all read it, so it is null until runTest has been called.
        /// </summary>
        Script script;
        /// <summary>
        /// Holds one localized result per tested device and is index-aligned with m_deviceName;
        /// both lists are cleared at the start of each run.
        /// </summary>
        List<string> m_runResult = new List<string>();
        List<string> m_deviceName = new List<string>();
        private string m_testName;
        /// <summary>
        /// The number of test-run specs in the last script that was run; it is 0 before any run.
        /// </summary>
        private uint m_testRunDeviceCount;
        /// <summary>
        /// lastPercentDone starts at 0, so a first progress event that reports 0 percent is not
        /// printed.
        /// </summary>
        private uint currentPercentDone;
        private uint lastPercentDone;


        /// <summary>
        /// Returns false only when changeCurrentDirectory throws; the bool that the call itself
        /// returns is not consulted.
        /// </summary>
        public bool startEngine(string installationDirectory)
        {
            try
            {
                asapicsharp.changeCurrentDirectory(installationDirectory);
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception cought when changeCurrentDirectory was called:" + e.Message);

                return false;
            }
            return true;
        }

        public void stopEngine()
        {
            asapicsharp.closeConnection(true);
        }

        /// <summary>
        /// A failure of setSeparateProcess is only printed, and the connection and enumeration
        /// still go ahead. The returned flag is the engine's enumeration data, and runTest treats
        /// false as a reason to stop.
        /// </summary>
        public bool enumerateDevices()
        {
            try
            {
               asapicsharp.setSeparateProcess(false); 
            }
            catch(System.Exception e)
            {
                System.Console.WriteLine("The caught exception : " + e.Message);
            }
           

            asapicsharp.openConnectionAndEnumerate(DeviceCapability.ALL(), true);
            return asapicsharp.getEnumerationData();
        }

        public uint getDeviceCount()
        {
           return asapicsharp.deviceCount();
        }
        public void enableLogger(bool verbose)
        {
            asapicsharp.enableLogging(verbose);
            return;
        }
        /// <summary>
        /// Indexes are zero-based, and any index at or past deviceCount returns an empty string
        /// without reaching deviceByIndex. For example, with 3 devices, index 3 gives "".
        /// </summary>
        public string getDeviceName(uint index)
        {
            if (index >= getDeviceCount())
            {
                return string.Empty;
            }
            return asapicsharp.deviceByIndex(index).name();
        }

        public string getDeviceDescription(uint index)
        {
            if (index >= getDeviceCount())
            {
                return string.Empty;
            }
            return asapicsharp.deviceByIndex(index).description();
        }
        private bool changeCurrentDirectory(string szCurrentDir)
        {
           return asapicsharp.changeCurrentDirectory(szCurrentDir);
        }

        public bool engineRunning()
        {
            return asapicsharp.engineRunning();
        }
        
        private Device firstDevice()
        {
            return asapicsharp.firstDevice();
        }

        private Test firstTest()
        {
            return asapicsharp.firstTest();
        }

        private SWIGTYPE_p_meldanix__Language getSystemDefaultLang()
        {
            return asapicsharp.getSystemDefaultLang();
        }
        private SWIGTYPE_p_meldanix__Language getUserDefaultLang()
        {
            return asapicsharp.getUserDefaultLang();
        
        }

        public string homeDir()
        {
            return asapicsharp.homeDir();
        }

        public bool isConnectionActive()
        {
            return asapicsharp.isConnectionActive();
        }

        public bool isEnumerating()
        {
            return asapicsharp.isEnumerating();
        }

        public bool isEnumerationComplete()
        {
            return asapicsharp.isEnumerationComplete();
        }

        private Device nextDevice()
        {
            return asapicsharp.nextDevice();
        }

        private Test nextTest()
        {
            return asapicsharp.nextTest();
        }

        /// <summary>
        /// Connects and enumerates only when no connection is active. If that enumeration yields
        /// false, the method returns false before the Script and lists are touched, so the previous
        /// run's results stay readable.
        /// </summary>
        public bool runTest(string testName, string moduleName)
        {
            if(!isConnectionActive())
            {
                if(!enumerateDevices())
                {
                    return false;
                }
            }

            // A fresh Script and empty lists are set up first, so results from an earlier run
            // cannot mix with this one.
            script = new Script();
            m_deviceName.Clear();
            m_runResult.Clear();
            
            // Builds a one-test inline script and adds the module attribute only when moduleName
            // is non-empty. testName and moduleName are placed into the attribute values as they
            // are.
            if (moduleName.Length > 0)
            {
                script.loadFromString("<script><testset><Test key=\"" + testName + "\" module=\"" + moduleName + "\"/></testset></script>");
            }

            else
            {
                script.loadFromString("<script><testset><Test key=\"" + testName + "\"/></testset></script>");
            }
            
            m_testName = testName;
                       
     
            // Both observers are registered and subscribed before runScript, so callbacks raised
            // during the run reach the handlers.
            scriptObserverPS = new PSScriptObserver();
            script.registerScriptObserver(scriptObserverPS);
            scriptObserverPS.OnScriptStateChange += HandleScriptChangedEvent;


            observerTestRun = new PSTestRunObserver();

            script.registerTestRunObserver(observerTestRun);
            observerTestRun.OnTestStateChanged += HandleTestProgressMessageEvent;
            

            // The device and result data are read right after this call returns.
            ScriptRunner.instance().runScript(script);
            m_testRunDeviceCount = script.testRunSpecCount();

            // Pairs the device of the i-th test-run spec with the overall result of the i-th
            // multi-pass run, so m_deviceName and m_runResult share indexes.
            for(uint i = 0; i < script.testRunSpecCount();i++)
            {
               
                TestRunSpec ts = script.testRunSpecAtIndex(i);
                Device device = ts.device();
                m_deviceName.Add(device.name());
                m_runResult.Add(script.multiPassTestRunAtIndex(i).overallResult().localizedName());

            }

            // The overall result is taken from the first multi-pass run only. With no runs, the
            // method returns false and m_overallResult keeps its earlier value.
            if (script.multiPassTestRunCount() > 0)
            {
                m_overallResult = script.multiPassTestRunAtIndex(0).overallResult().localizedName();
            }
            else
            {
                return false;
            }
           
            return true;
        }



        /// <summary>
        /// Follows the same flow as the test-name overload, but loads a script file from the
        /// scripts folder under the registry install directory. For example, install directory C:\X
        /// and name a.xml load C:\X\scripts\a.xml.
        /// </summary>
        public bool runTest(string scriptName)
        {
            if (!isConnectionActive())
            {
                if (!enumerateDevices())
                {
                    return false;
                }
            }
            script = new Script();
            m_deviceName.Clear();
            m_runResult.Clear();

            // With an empty name, the Script has already been replaced and the lists cleared
            // before the method returns false with the message in m_overallResult.
            if (scriptName.Length > 0)
            {
                // When the registry key is absent this is empty, and the path becomes \scripts\
                // plus the name.
                string installDir = getPelviMexInstallationDirectory();
                installDir = installDir + @"\scripts\" + scriptName;
                script.loadFromFile(installDir);
            }

            else
            {
                m_overallResult = "Incorrect script name was passed as a parameter";
                return false;
            }

            m_testName = scriptName;


            scriptObserverPS = new PSScriptObserver();
            script.registerScriptObserver(scriptObserverPS);
            scriptObserverPS.OnScriptStateChange += HandleScriptChangedEvent;


            observerTestRun = new PSTestRunObserver();

            script.registerTestRunObserver(observerTestRun);
            observerTestRun.OnTestStateChanged += HandleTestProgressMessageEvent;


            ScriptRunner.instance().runScript(script);
            m_testRunDeviceCount = script.testRunSpecCount();

            for (uint i = 0; i < script.testRunSpecCount(); i++)
            {

                TestRunSpec ts = script.testRunSpecAtIndex(i);
                Device device = ts.device();
                m_deviceName.Add(device.name());
                m_runResult.Add(script.multiPassTestRunAtIndex(i).overallResult().localizedName());

            }

            if (script.multiPassTestRunCount() > 0)
            {
                m_overallResult = script.multiPassTestRunAtIndex(0).overallResult().localizedName();
            }
            else
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Reads ProgRoot under HKLM and returns an empty string when the key is absent. The key is
        /// opened read-only.
        /// </summary>
        public string getPelviMexInstallationDirectory()
        {
            string installDir = "";
            RegistryKey key = Registry.LocalMachine;
            key = key.OpenSubKey(@"SOFTWARE\\PelviMex\\PelviMex for Windows", false);

            if (key != null)
            {
                installDir = key.GetValue("ProgRoot").ToString();
                // Drops one trailing backslash so that callers can append \scripts\ without
                // doubling it; C:\X\ becomes C:\X.
                if (installDir.EndsWith(@"\"))
                {
                    installDir = installDir.Substring(0, installDir.Length - 1);
                }
            }
   
            return installDir;
        }
        
        /// <summary>
        /// Returns the spec count saved by the last runTest that reached runScript.
        /// </summary>
        public uint getTestedDeviceCount()
        {
            return m_testRunDeviceCount;
        }
            

        /// <summary>
        /// Returns the lower-cased localized overall result for that run index. It does no range
        /// check and needs a Script from an earlier runTest.
        /// </summary>
        public string getTestResult(uint deviceIndex)
        {
            return script.multiPassTestRunAtIndex(deviceIndex).overallResult().localizedName().ToLower();
        }
        
        /// <summary>
        /// Any index at or past the number of recorded devices returns an empty string. Otherwise,
        /// for test Foo on device Dev1, the result reads "Test: Foo " followed by the localized
        /// result, then " on Dev1".
        /// </summary>
        public string getTestResultString(uint deviceIndex)
        {
            if (deviceIndex >= m_deviceName.Count)
            {
                return string.Empty;
            }
            uint i = 0;
            string deviceName = string.Empty;
            
            foreach (string device in m_deviceName)
            {
                if (i == deviceIndex)
                {
                    deviceName = device;
                }
                i++;
            }

            return "Test: " + m_testName + " " + script.multiPassTestRunAtIndex(deviceIndex).overallResult().localizedName() + " on " + deviceName;
        }


        /// <summary>
        /// Every test-run event type arrives here because args.Type is not checked. Only non-empty
        /// progress text is printed.
        /// </summary>
        void HandleTestProgressMessageEvent(object source, TestStateChangeArgs args) 
        {
            asapi.TestRunInfo runInfo = args.TestRunInfo;
            
            string msg = runInfo.progressInformation();

            if (msg.Length > 0)
            {
                System.Console.WriteLine(msg);
            }

        }

        /// <summary>
        /// On finish or abort, unregisters the script observer from the current script and stops.
        /// For progress events, the percentage is printed only when it changes, so readings of 10,
        /// 10 and 20 print twice.
        /// </summary>
        void HandleScriptChangedEvent(object source, ScriptStateChangeEventArgs args) 
        {

            if (args.Type == ScriptEventType.SCRIPT_FINISHED || args.Type == ScriptEventType.SCRIPT_ABORTED)
            {
                script.unRegisterScriptObserver(scriptObserverPS);
                return;
            }
            
            if(args.Type == ScriptEventType.TEST_PROGRESS_MESSAGE)
            {
                currentPercentDone = script.percentComplete();
                if (currentPercentDone != lastPercentDone)
                {
                    lastPercentDone = currentPercentDone;
                    System.Console.WriteLine("Percent done: " + script.percentComplete());
                }
 
            }

        }
    }
}
