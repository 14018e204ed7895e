/*
 * Declares two callback delegate types, one asking for a scriptlet to be redrawn and one producing
 * HTML for a display style and id. Also declares an internal interface through which a scriptlet's
 * check results, check status codes, named values and region name are read or set.
 */
using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.loader.detail;
using meldanix.models.scriptlet.alerts;

namespace meldanix.models.scriptlet
{
    // These delegates need to be here so C++ can see them.
    public delegate void OnRequireRedisplayDelegate(Scriptlet scriptlet);
    public delegate string GenerateHtmlDelegate(DisplayStyle style, string id);

    internal interface RemoteScriptletInterface
    {
        bool HasChecksDependenciesPassed(Check check);
        CheckResultStatus getCheckResult(string checkName);
        CheckResultStatus getCheckResult(string checkName, bool showIgnoredStatus);
        string GetExecutableJavaScriptCode(string code);
        void setCheckStatusCode(string checkName, ActionItemStatusCode? code);
        string Name { get; }
        string RegionName { get; set; }
        void setValue(string name, string value);
        string Value(string name);
    }
}
