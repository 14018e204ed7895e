using meldanix.models.scriptlet;
using meldanix.helpers.externalinterfaces;
//Interfaces that are allowed to be exposed to other scriptlets in a multi-scriptlet-per-frame container

namespace meldanix.models.scriptlet
{
	//this interface is used as an API for single-ton classes: CheckResultReader, and ValueFunctionsHelper
	//by which to access scriptlet names, status, and get values
	internal interface RemoteScriptletInterface
	{
        //return a CheckResultStatus of a name-based check (via Check class)
		CheckResultStatus getCheckResult(string checkName);
        //return a CheckResultStatus of a name-based check (via Check class), and use to boolean flag to indicate if IsIgnored should be the status returned instead of the result
		CheckResultStatus getCheckResult(string checkName, bool showIgnoredStatus);
        //not sure how this is used, but it returns a string
		string GetExecutableJavaScriptCode(string code);
        //takes a name-based check (via Check class) and turns it into an action-items status code
        //Values, IgnoreCode, etc
		void setCheckStatusCode(string checkName, ActionItemStatusCode? code);
        //turn a key value pair into a value
		void setValue(string name, string value);
        //return a string value based on given kev
		string Value(string name);
		
        #region Properties
		//read-only property
		string Name { get; }
        //name of the ScriptletContainer (one region = one container)
		string RegionName { get; set; }
        #endregion

        //boolean, if all dependencies that Check class has (via property) are true
		bool HasChecksDependenciesPassed(Check check);
	}   //end RemoteScriptletInterface
}   //end namespace meldanix.models.scriptlet
