/*
 * Exposes scriptlet operations to a COM scripting caller and relays task traffic between that
 * caller and the code-runner manager. Calls that carry a scriptlet name resolve it through
 * GetController, which checks the loader's loaded scriptlets first and then the manager's
 * code-runner scriptlet. Task polling and results (GetNextTaskData, SetResult, SetException) go
 * straight to manager_, and script text comes from the replaceable provider_. Calls that must
 * touch controllers on the main UI thread run inside MainControllerStorage.Get.Invoke and pass any
 * result back through a captured StringBuilder. ComResultData is the flat record of id, text and
 * success flag handed across.
 */
using System;
using System.Text;
using System.Windows.Forms;

using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.external;

using log4net;

namespace meldanix.models.scriptlet
{
    /// <summary>
    /// AutoDual generates a class interface from every public member, so COM callers bind to these
    /// methods by name and by position; adding, removing or reordering public members changes that
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class ComResponder : JScriptQueryActions, JavaScriptProvider, EmbeddableJscriptObject
    {
        /// <summary>
        /// Internal, so only code inside this assembly creates the responder; the provider can be
        /// swapped later through View.
        /// </summary>
        internal ComResponder(InternalDynamicCodeRunnerInterface manager, JavaScriptProvider provider)
        {
            log_.Debug("ComResponder constructor called.");
            manager_ = manager;
            provider_ = provider;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Write-only; setting it changes where GetJavaScriptToExecute reads its script from for
        /// all later calls.
        /// </summary>
        public JavaScriptProvider View
        {
            set { provider_ = value; }
        }

        /// <summary>
        /// manager_ should get its result back from the thread, wake up the 
        /// main UI thread to deliver the JScript results accumulated.
        /// </summary>
        public ComResultData GetNextTaskData()
        {
            return manager_.GetNextTaskData();
        }

        public void SetResult(string id, string result)
        {
            manager_.SetResult(id, result);
        }

        public bool SetException(string id, string exceptionInfo)
        {
            // Passes back the manager's boolean unchanged; what it means is decided by the
            // manager.
            return manager_.SetException(id, exceptionInfo);
        }

        public string getLocalizedString(string name, string key)
        {
            return ScriptletController.GetLocalizedString(key);
        }

        public string getResourceString(string resourceName, string key)
        {
            return ScriptletController.GetResourceString(resourceName, key);
        }
        public string getEnvironmentVariable(string key)
        {
            return ScriptletController.GetEnvironmentVariable(key);
        }

        /// <summary>
        /// This routine may throw an exception if the property is not available.
        /// </summary>
        public string getFirstDeviceProperty(string name, string capability, string property)
        {
            ScriptletController controller = GetController(name);
            return controller.GetFirstDeviceProperty(capability, property, WaitForUnavailableProperties.Yes);
        }

        /// <summary>
        /// Same as getFirstDeviceProperty, but doesn't throw an exception if the property is not available.
        /// </summary>
        public string getFirstDevicePropertyUnsafe(string name, string capability, string property)
        {
            ScriptletController controller = GetController(name);
            return controller.GetFirstDeviceProperty(capability, property, WaitForUnavailableProperties.No);
        }

        public void triggerDevicePropertyQuery(string name, string capabilities, string property, string requiredProperties, string requiredValues)
        {
            GetController(name).TriggerDevicePropertyQuery(capabilities, property, requiredProperties, requiredValues);
        }

        /// <summary>
        /// This routine may throw an exception if the property is not available.
        /// </summary>
        public string getDeviceProperties(string name, string capability, uint index, string properties, string optional)
        {
            // A null optional argument is turned into an empty string before forwarding, so the
            // controller never receives null for it.
            return GetController(name).getDeviceProperties(capability, index, properties, optional ?? "");
        }

        public string getLastHardwareCheckInfo(string name)
        {
            StringBuilder result = new StringBuilder();
            // The controller call is marshaled to the main UI thread, and because the anonymous
            // delegate cannot return a value it appends into the captured StringBuilder; that
            // builder is read after Invoke returns, so the result is only present if Invoke has
            // run the delegate by then.
            MainControllerStorage.Get.Invoke(delegate
            {
                MainControllerStorage.Get.AssertIsMainUIThread();
                ScriptletController controller = GetController(name);
                result.Append(controller.getLastHardwareCheckInfo());
            });
            return result.ToString();
        }

        public string GetJavaScriptToExecute()
        {
            return provider_.GetJavaScriptToExecute();
        }

        public string registryKey(string key, string valueName)
        {
            log_.Debug("ComResponder.registryKey called. This function is deprecated.");
            return ScriptletController.registryKey(key, valueName);
        }

        public bool hasShortcutMenuItem(string regex)
        {
            return ScriptletController.hasShortcutMenuItem(regex);
        }

        public void runJavaScript(string name, string code)
        {
            log_.Debug("ComResponder.runJavaScript called:\n" + code);
            StringBuilder result = new StringBuilder();
            MainControllerStorage.Get.Invoke(delegate
            {
                MainControllerStorage.Get.AssertIsMainUIThread();
                // Any exception from the controller lookup or the script is logged at Debug level
                // and not rethrown, so the caller gets no sign of failure.
                try
                {
                    GetController(name).runJavaScript(code);
                }
                catch (Exception e)
                {
                    log_.Debug("ComResponder.runJavaScript threw an exception:\n" + e.Message);
                }
            });
        }

        public string runProgram(string name, string programName, string arguments)
        {
            log_.Debug("ComResponder.runProgram called.");
            StringBuilder result = new StringBuilder();
            MainControllerStorage.Get.Invoke(delegate
            {
                MainControllerStorage.Get.AssertIsMainUIThread();
                // Same capture pattern as getLastHardwareCheckInfo: the program's output string is
                // appended inside the UI-thread delegate and returned once Invoke comes back.
                result.Append(GetController(name).runProgram(programName, arguments));
            });
            return result.ToString();
        }

        public string getAttribute(string name, string attribute)
        {
            ScriptletController controller = GetController(name);
            // The check result for the attribute is consulted first; when it is anything other
            // than RESULT_OK, the status enum member's name is returned as text in place of the
            // attribute value.
            CheckResultStatus status = controller.Scriptlet.getCheckResult(attribute);
            if (status != CheckResultStatus.RESULT_OK) {
                return status.ToString();
            }
            return controller.getAttribute(attribute);
        }

        public void setAttribute(string name, string attribute, string value)
        {
            GetController(name).setAttribute(attribute, value);
        }

        public string getBrowserAttribute(string key)
        {
            return "";
        }

        // This method serves as a bridge between the ScriptletController object and
        // Java Scriptlets.
        public void ignoreAllOpenIssues(string name)
        {
            // Both the lookup and IgnoreAllOpenIssues run inside the UI-thread delegate; nothing
            // is returned to the caller.
            MainControllerStorage.Get.Invoke(delegate
            {
                MainControllerStorage.Get.AssertIsMainUIThread();
                ScriptletController controller = GetController(name);
                controller.IgnoreAllOpenIssues();
            });
        }

        public void logError(string message)
        {
            log_.Error(message);
        }

        /// <summary>
        /// Resolves a scriptlet name in a fixed order: a scriptlet already loaded by
        /// ScriptletLoader wins, even if the code-runner scriptlet has the same name; otherwise the
        /// manager's code-runner scriptlet is returned when its name matches exactly; otherwise the
        /// result is null, and callers that dereference it then throw NullReferenceException for an
        /// unknown name.
        /// </summary>
        private ScriptletController GetController(string name)
        {
            ScriptletLoader loader = ScriptletLoader.Instance;
            Scriptlet loaded = loader.GetLoadedScriptlet(name);
            if (loaded != null) {
                return loaded.ScriptletController;
            }

            Scriptlet codeRunner = manager_.GetCodeRunnerScriptlet();
            if (codeRunner.Name == name) {
                return codeRunner.ScriptletController;
            }
            return null;
        }

        /// <summary>
        /// This is not the correct method to call. It should be a function of ScriptletState and
        /// the calling script should set the region (and the state).
        /// </summary>
        public void SetInitialState(string regionName, string initialStateName)
        {
        }

        #region members
        /// <summary>
        /// One logger shared by every instance.
        /// </summary>
        private static readonly ILog log_ = LogManager.GetLogger(typeof(ComResponder));
        private InternalDynamicCodeRunnerInterface manager_;
        private JavaScriptProvider provider_;
        #endregion
    }

    /// <summary>
    /// Communication structure between the C# and java script sides 
    /// of the running system. Those are in different seasons(well, threads)
    /// and the data contained here must not be specific to one side of
    /// the fences. It must also not have any composition; it must be native
    /// types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class ComResultData
    {
        /// <summary>
        /// The fields have no setters, so an instance's id, text and success flag stay as
        /// constructed; the result text is exposed as JScript.
        /// </summary>
        public ComResultData(string id, string result, bool wasSuccessful)
        {
            id_ = id;
            jscript_ = result;
            wasSuccessful_ = wasSuccessful;
        }

        #region Properties

        public string Id
        {
            get { return id_; }
        }

        public string JScript
        {
            get { return jscript_; }
        }

        public bool WasSuccessful
        {
            get { return wasSuccessful_; }
        }

        #endregion Properties

        #region members
        private static readonly log4net.ILog log_ = log4net.LogManager.GetLogger(typeof(ComResultData));
        private string id_;
        private string jscript_;
        private bool wasSuccessful_;
        #endregion
    }
}
