using System;
using meldanix.models.scriptlet.actions;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet;

namespace meldanix.models.scriptlet.external
{
	//Delegate for adding javascript code to be run
	public delegate void AddJavaScriptDelegate(string code);
	/// <summary>
	/// Observer handlers follow the .NET source-plus-args event shape, with the args typed by
	/// interface.
	/// </summary>
	public delegate void TestRunObserverEventHandlerDelegate(object source,
		TestStateArgsInterface args);
    //Scriptlet's desired service name observer event delegation
	public delegate void ScriptObserverEventHandlerDelegate(object source,
		ScriptStateChangeEventInterface args);
}
