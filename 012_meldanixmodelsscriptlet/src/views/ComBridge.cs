/*
 * COM-visible object that HtmlView hands to its browser as the scripting object; page JavaScript
 * calls into the host through it. Most methods take a scriptlet name, look up that loaded
 * scriptlet's controller through ScriptletLoader and forward the call. A few call static
 * ScriptletController helpers or act on the owning view. GetJavaScriptToExecute gathers code
 * waiting to run in the page, from every shown scriptlet's controller and from the view's own
 * queue.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;


using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.loader;

namespace meldanix.models.scriptlet.views
{
    /// <summary>
    /// AutoDual generates a dual class interface, so late-bound script can call the public members
    /// by name.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class ComBridge : EmbeddableJscriptObject
    {
        private ScriptletView view_;
        private static ILog log_ = LogManager.GetLogger(typeof(ComBridge));

        /// <summary>
        /// The view supplies the scriptlet list, the JavaScript queue, resizing and browser
        /// attributes.
        /// </summary>
        public ComBridge(ScriptletView view)
        {
            view_ = view;
        }

        public void Dispose()
        {
        }

        public string getLocalizedString(string key)
        {
            // This and the next two helpers need no scriptlet name because they call static
            // ScriptletController methods.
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
        /// Passes WaitForUnavailableProperties.Yes; the Unsafe variant below differs only in
        /// passing No.
        /// </summary>
        public string getFirstDeviceProperty(string name, string capability, string property)
        {
            ScriptletController controller = GetController(name);
            return controller.GetFirstDeviceProperty(capability, property, WaitForUnavailableProperties.Yes);
        }

        public string getFirstDevicePropertyUnsafe(string name, string capability, string property)
        {
            ScriptletController controller = GetController(name);
            return controller.GetFirstDeviceProperty(capability, property, WaitForUnavailableProperties.No);
        }

        public string getDeviceProperties(string name, string capability, uint index, string properties, string optional)
        {
            ScriptletController controller = GetController(name);
            // A null optional argument from script is passed on as an empty string.
            return controller.getDeviceProperties(capability, index, properties, optional ?? "");
        }

        public void triggerDevicePropertyQuery(string name, string capabilities, string property, string requiredProperties, string requiredValues)
        {
            ScriptletController controller = GetController(name);
            controller.TriggerDevicePropertyQuery(capabilities, property, requiredProperties, requiredValues);
        }

        public string getLastHardwareCheckInfo(string name)
        {
            ScriptletController controller = GetController(name);
            return controller.getLastHardwareCheckInfo();
        }

        public string GetJavaScriptToExecute()
        {
            // Each scriptlet's pending code is followed by a newline, and the view's queue is
            // appended last.
            StringBuilder builder = new StringBuilder();            
            foreach (ViewableScriptlet scriptlet in view_.Scriptlets)
            {
                builder.Append(scriptlet.Scriptlet.ScriptletController.GetJavaScriptToExecute());
                builder.Append("\n");
            }
            builder.Append(view_.JavaScriptQueue.GetJavaScriptToExecute());
            return builder.ToString();
        }

        public string registryKey(string key, string valueName)
        {
            log_.Debug("ComBridge.registryKey called. This function is deprecated. (" + key + ")");
            return ScriptletController.registryKey(key, valueName);
        }

        public bool hasShortcutMenuItem(string regex)
        {
            return ScriptletController.hasShortcutMenuItem(regex);
        }

        /// <summary>
        /// Errors go back to script as text: an empty string means success, and anything else is
        /// the exception's full ToString output.
        /// </summary>
        public string runScript(string name, string scriptName)
        {
            try
            {
                GetController(name).RunScript(scriptName);
                return "";
            }
            catch (Exception e)
            {
                return e.ToString();
            }
        }

        public void abortScript(string name)
        {
            GetController(name).AbortScript();
        }

		public void runJavaScript(string name, string code)
		{
            try
            {
                // Exceptions are logged by message only, at debug level, and nothing propagates
                // back to script.
                GetController(name).runJavaScript(code);
            }
            catch (Exception e)
            {
                log_.Debug("ComBridge.runJavaScript encountered an exception:\n" + e.Message);
            }
        }

		public string runProgram(string name, string programName, string arguments)
		{
			return GetController(name).runProgram(programName, arguments);
		}

        public void changePage(string name, string pageName)
        {
            log_.Debug("ComBridge.changePage called. (" + pageName + ")");
            // Slashes, backslashes and spaces are trimmed only to match the two special names; the
            // forwarded call gets pageName unchanged.
            string working = pageName.Trim(new char[] { '/', '\\', ' ' });
            // These two names resize every scriptlet in the view and queue script that swaps which
            // of the expand and minimize buttons is shown.
            if (working == "ExpandAllActionItems")
            {
                view_.ResizeAllScriptlets(DisplayStyle.ExpandedActionItem);
                view_.JavaScriptQueue.AddJavaScript("meldanix.Hide('expand-button'); meldanix.Show('minimize-button');");
            }
            else if (working == "MimimizeAllActionItems")
            {
                view_.ResizeAllScriptlets(DisplayStyle.SmallActionItem);
                view_.JavaScriptQueue.AddJavaScript("meldanix.Hide('minimize-button'); meldanix.Show('expand-button');");
            }
            else
            {
                GetController(name).changePage(pageName);
            }
        }

        /// <summary>
        /// This and the other virtual members can be overridden by a subclass given to HtmlView as
        /// its scripting object.
        /// </summary>
        public virtual void changeScriptlet(string name, string url, string args)
        {
            GetController(name).changeScriptlet(url, args);
        }

        public virtual void changeScriptletThroughTroubleshooter(string name, string destination, string args)
        {
            GetController(name).ChangeScriptletThroughTroubleshooter(destination, args);
        }

        /// <summary>
        /// This and getDeviceTreeJavaScript only log the call and return an empty string, whatever
        /// the flag.
        /// </summary>
        public string getEnumeratedDevicesJavaScript(bool addDeviceProperties)
        {
            log_.Debug("ComBridge.getEnumeratedDevicesJavaScript called.");
            return "";
        }

        public string getDeviceTreeJavaScript(bool addDeviceProperties)
        {
            log_.Debug("ComBridge.getDeviceTreeJavaScript called.");
            return "";
        }

        public void changeSize(string name, string newStyleName)
        {
            GetController(name).ChangeDisplayStyle(newStyleName);
        }

        public bool isStyleAvailable(string name, string styleName, string statusCode)
        {
            return GetController(name).IsStyleAvailable(styleName, statusCode);
        }

        public virtual string getAttribute(string name, string attribute)
        {
            return GetController(name).getAttribute(attribute);
        }

        public virtual void setAttribute(string name, string attribute, string value)
        {
            GetController(name).setAttribute(attribute, value);
        }

        public void ignoreAllOpenIssues(string name)
        {
            GetController(name).IgnoreAllOpenIssues();
        }

        public void enableAllIssues(string name)
        {
            GetController(name).EnableAllIssues();
        }

        public string getTempUrlToResource(string resourceName)
        {
            return ScriptletController.GetTempUrlToResource(resourceName);
        }

        public void restartRequestDelivered(string name)
        {
            GetController(name).RestartRequestDelivered();
        }

        public void logError(string message) 
        {
            log_.Error(message);
        }

        public string getBrowserAttribute(string key)
        {
            return view_.GetBrowserAttribute(key);
        }

        private ScriptletController GetController(string name)
        {
            // Returns null when no scriptlet of that name is loaded.
            var scriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(name);
            if (scriptlet != null)
            {
                return scriptlet.ScriptletController;
            }
            return null;
        }

        public virtual void SetInitialState(string regionName, string initialStateName)
        {
            // This function prevents scriptlets from crashing when SetInitialState is called.
            // There is no way to prevent the error from happening in Javascript.
        }
    }
}
