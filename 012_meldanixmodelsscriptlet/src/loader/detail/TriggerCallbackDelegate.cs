using System.Collections.Generic;

namespace meldanix.models.scriptlet.loader.detail
{	
	//function that takes in a scriptlet, and returns a string list ("true" or "false") 
    //based on whether or not the scriptlet was triggered
    //delegate to model the callback function
	public delegate void TriggerCallbackDelegate(Scriptlet offer, List<string> result);
}
