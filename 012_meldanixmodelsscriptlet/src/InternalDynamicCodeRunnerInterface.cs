using System;
using meldanix.helpers.externalinterfaces;

using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.views;

namespace meldanix.models.scriptlet
{
	//This class is what allows c2 scriptlets to access information about their API Models from the ICP (java code).
	//This works by the C2 scriptlet running an execute() function with a single string parameter which is evaluated by the ICP
	//and the result of is returned to the C2 scriptlet
	internal interface InternalDynamicCodeRunnerInterface
	{
        /// <summary>
        /// Set the result a script got back as a result of its data query
        /// </summary>
        /// <param name="id">id of the script that queried for certain data</param>
        /// <param name="result">The data that the script got back as a result of a query, in JSON</param>
		void SetResult(string id, string result);

        /// <summary>
        /// Set the result to exception thrown by a script with a specific id
        /// </summary>
        /// <param name="id">id of the script that threw the exception</param>
        /// <param name="exceptionInfo">Exception info returned by the script, in JSON</param>
        /// <returns>whether the operation was successful or not</returns>
        bool SetException(string id, string exceptionInfo);
        
        /// <summary>
        /// Get the current task data, i.e., id, type of script, and what data to retrieve
        /// </summary>
        /// <returns>The next data in the queue to process, or null if it is empty</returns>
		ComResultData GetNextTaskData();
        
        /// <summary>
        /// Get the scriptlet that runs the scripts
        /// </summary>
        /// <returns>Scriptlet that the scriptlet is running</returns>
		Scriptlet GetCodeRunnerScriptlet();
	}   //end InternalDynamicCodeRunnerInterface interface
}   //end namespace meldanix.models.scriptlet
