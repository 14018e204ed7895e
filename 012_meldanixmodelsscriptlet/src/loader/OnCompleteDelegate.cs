using System.Collections.Generic;

namespace meldanix.models.scriptlet.loader
{
    //delegate callback
    //This happens after all Scriptlets in a folder have been loaded and parsed
	public delegate void OnCompleteDelegate(List<ViewableScriptlet> viewableScriptlets);
}
