/*
 * Declares delegate types for queuing JavaScript code and for observers of script state changes
 * and test-run state changes, each given the event source and an interface-typed argument.
 */
using meldanix.models.scriptlet.loader;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.external
{
    // Must declare so contructor registers this into the C++ system
    public delegate void AddJavaScriptDelegate(string code);
}

namespace meldanix.models.scriptlet.external
{
    public delegate void ScriptObserverEventHandlerDelegate(
    object source,
    ScriptStateChangeEventInterface args);

    public delegate void TestRunObserverEventHandlerDelegate(
        object source,
        TestStateArgsInterface args);
}
