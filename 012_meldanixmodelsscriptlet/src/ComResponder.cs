/*
 * Gives script running in a COM-hosted browser a set of calls that are routed either to a
 * per-scriptlet ScriptletController, to static ScriptletController helpers, or to the code-runner
 * manager. Per-scriptlet calls find their controller by name through GetController. That method
 * checks the loaded-scriptlet registry first and then falls back to the manager's code-runner
 * scriptlet. Several calls run their work inside MainControllerStorage.Get.Invoke on the main UI
 * thread and carry any text result out through a StringBuilder captured by the delegate. Task
 * traffic (next task, result, exception) passes straight through to the manager.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;

using log4net;


namespace meldanix.models.scriptlet
{
    /// <summary>
    /// AutoDual exposes the public members through a dual COM interface, so script code can reach
    /// them by name.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ComResponder : JScriptQueryActions, JavaScriptProvider, EmbeddableJscriptObject
    {
        private static readonly ILog log_ = LogManager.GetLogger(typeof(ComResponder));
		private InternalDynamicCodeRunnerInterface manager_;
        /// <summary>
        /// Source of the script returned by GetJavaScriptToExecute; the View setter can replace it
        /// after construction.
        /// </summary>
        private JavaScriptProvider provider_;

        internal ComResponder(InternalDynamicCodeRunnerInterface manager, JavaScriptProvider provider)
        {
			ComResponder.log_.Debug("ComResponder constructor called.");
			manager_ = manager;
            provider_ = provider;
        }

		public void Dispose()
        {
		}

        public JavaScriptProvider View
        {
            set { provider_ = value; }
        }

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
			return manager_.SetException(id, exceptionInfo);
		}

		/// <summary>
		/// The name argument is not used; the lookup depends only on the key.
		/// </summary>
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

        public string getFirstDeviceProperty(string name, string capability, string property)
        {
            // This call and the Unsafe variant differ only in passing
            // WaitForUnavailableProperties.Yes rather than No.
            return GetController(name).GetFirstDeviceProperty(capability, property, WaitForUnavailableProperties.Yes);
        }

        public string getFirstDevicePropertyUnsafe(string name, string capability, string property)
        {
            return GetController(name).GetFirstDeviceProperty(capability, property, WaitForUnavailableProperties.No);
        }

        public void triggerDevicePropertyQuery(string name, string capabilities, string property, string requiredProperties, string requiredValues)
        {
            GetController(name).TriggerDevicePropertyQuery(capabilities, property, requiredProperties, requiredValues);
        }

		public string getDeviceProperties(string name, string capability, uint index, string properties, string optional)
		{
			// A null optional list reaches the controller as an empty string.
			return GetController(name).getDeviceProperties(capability, index, properties, optional ?? string.Empty);
		}

        public string getLastHardwareCheckInfo(string name)
        {
            StringBuilder result = new StringBuilder();
            // The text is appended inside the delegate and read after Invoke returns, so the
            // returned string holds the controller's text only if the delegate has run by then.
            MainControllerStorage.Get.Invoke(delegate()
            {
                MainControllerStorage.Get.AssertIsMainUIThread();
                ScriptletController control = GetController(name);
                result.Append(control.getLastHardwareCheckInfo());
            });
            return result.ToString();
        }

        public string GetJavaScriptToExecute()
        {
            return provider_.GetJavaScriptToExecute();
        }

        public string registryKey(string key, string valueName)
		{
			// This function is deprecated in favor of calling the ScriptletController method directly.
			ComResponder.log_.Debug("ComResponder.registryKey called. This function is deprecated.");
			return ScriptletController.registryKey(key, valueName);
		}
        
        public bool hasShortcutMenuItem(string regex)
        {
            return ScriptletController.hasShortcutMenuItem(regex);
        }
		
		public void runJavaScript(string name, string code)
		{
			ComResponder.log_.Debug("ComResponder.runJavaScript called:\n" + code);

			// Any exception from the script run is caught and logged at debug level inside the
			// delegate, so it does not leave Invoke.
			MainControllerStorage.Get.Invoke(delegate()
			{
				MainControllerStorage.Get.AssertIsMainUIThread();
                try
                {
				    GetController(name).runJavaScript(code);
                }
                catch (Exception exception)
                {
                    ComResponder.log_.Debug("ComResponder.runJavaScript threw an exception:\n" + exception.Message);
                }
			});
		}

		public string runProgram(string name, string programName, string arguments)
		{
			ComResponder.log_.Debug("ComResponder.runProgram called.");

			StringBuilder result = new StringBuilder();

			MainControllerStorage.Get.Invoke(delegate()
			{
				MainControllerStorage.Get.AssertIsMainUIThread();
				result.Append(GetController(name).runProgram(programName, arguments));
			});

			return(result.ToString());
		}

		public string getAttribute(string name, string attribute)
		{
			ScriptletController control = GetController(name);
			// A check result other than NotRun takes precedence, and its enum name is returned in
			// place of the controller's attribute value.
			CheckResultStatus checkResult = control.Scriptlet.getCheckResult(attribute);

			if(checkResult != CheckResultStatus.NotRun)
			{
				return(checkResult.ToString());
			}

			return(control.getAttribute(attribute));
		}

		public void setAttribute(string name, string attribute, string value)
		{
			GetController(name).setAttribute(attribute, value);
		}

		public string getBrowserAttribute(string key)
		{
			return "";
		}

        public void ignoreAllOpenIssues(string name)
        {
            MainControllerStorage.Get.Invoke(delegate()
            {
                MainControllerStorage.Get.AssertIsMainUIThread();
                ScriptletController control = GetController(name);
                control.IgnoreAllOpenIssues();
            });
        }

        public void logError(string message)
        {
            log_.Error(message);
        }

        /// <summary>
        /// Resolves a controller by scriptlet name, checking loaded scriptlets first and then the
        /// manager's code-runner scriptlet. It returns null when neither matches, so callers that
        /// use the result directly throw NullReferenceException for an unknown name.
        /// </summary>
        private ScriptletController GetController(string name)
        {
            meldanix.models.scriptlet.loader.ScriptletLoader loader = (meldanix.models.scriptlet.loader.ScriptletLoader)MainControllerStorage.Get.ScriptletLoaderAsObject();
            Scriptlet scriptlet = loader.GetLoadedScriptlet(name);
            if (scriptlet != null)
                return scriptlet.ScriptletController;
            Scriptlet codeScriptlet = manager_.GetCodeRunnerScriptlet();
            if (codeScriptlet.Name == name)
                return codeScriptlet.ScriptletController;
            return null;
        }

        public void SetInitialState(string regionName, string initialStateName)
        {
        }
    }
}
