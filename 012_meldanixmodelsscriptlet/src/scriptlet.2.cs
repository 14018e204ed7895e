using System.Runtime.Remoting;

using log4net;
using meldanix.models.scriptlet.loader;

namespace meldanix.models.scriptlet
{
    // Needed for the interoperability layer
    public enum Category
    {
        Offer,
        Message,
        HealthActionItem,
        SecurityActionItem,
        Information,
        Solution,
        Troubleshooter
    };

    /// <summary>
    /// Whether to wait for device properties that are not yet available.
    /// </summary>
    public enum WaitForUnavailableProperties
    {
        No,
        Yes
    }

    public enum DisplayMode
    {
       Normal,
       LocalizationSpam
    }

    // See RemoteScriptletRunner for documentation
    internal interface InternalDynamicCodeRunnerInterface
    {
        /// <summary>
        /// SetResult and SetException record the outcome of a queued task by its id.
        /// </summary>
        void SetResult(string id, string result);
        bool SetException(string id, string exceptionInfo);
        ComResultData GetNextTaskData();
        Scriptlet GetCodeRunnerScriptlet();
    };

    // Simply to allow us to cast to this interface and back.
    internal interface Unregisterable
    {
        void unregister();
    }
}
