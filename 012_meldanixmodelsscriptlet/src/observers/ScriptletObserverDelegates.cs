using System;
using asapi;

namespace meldanix.models.scriptlet.observers
{
	// Delegate for functions that want to be called when a script is finished
	public delegate void ScriptFinishedDelegate( Script script);
}
