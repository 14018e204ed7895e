using System;
using System.Collections.Generic;
using meldanix.models.scriptlet.actions;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.scripts
{
	/// <summary>
	/// Represents the permission to run a script. <br />
	/// <br />
	/// </summary>
	public class RunPermission : IDisposable
	{
		internal delegate void RunScriptDelegate(Description script, JavaScriptQueueInterface jscriptQueue);

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="releasePermission">Function called to release permsission</param>
		/// <param name="runScript">Function called by RunScript</param>
		/// <param name="abortScript">Function called by AbortScript</param>
		internal RunPermission(ExecuteOperationDelegate releasePermission, RunScriptDelegate runScript, ExecuteOperationDelegate abortScript)
		{
			releasePermission_ = releasePermission;
			// Each delegate is cleared after its first use, so RunScript, AbortScript and Dispose
			// each act at most once per permission.
			runScript_ = runScript;
			abortScript_ = abortScript;
		}

		/// <summary>
		/// Sets up and runs the specified script.
		/// </summary>
		/// <param name="script">Script to run.</param>
		/// <param name="jscriptQueue">javascript Queue for executing commands in script</param>
		public void RunScript(Description script, JavaScriptQueueInterface jscriptQueue)
		{
			// Only allow run
			if (runScript_ != null)
				runScript_(script, jscriptQueue);

			// run this single instance
			runScript_ = null;
		}

		/// <summary>
		/// Aborts the script
		/// </summary>
		public void AbortScript()
		{
			// A second call does nothing, even if the first one came before the script had
			// started.
			if (abortScript_ != null)
				abortScript_();

			abortScript_ = null;
		}

		/// <summary>
		/// Releases permissions. If permission is not released
		/// the script runner remains occupied forever.
		/// </summary>
		public void Dispose()
		{
			// This must be called, for example through a using block, or no other script can ever
			// get permission. Repeated calls do nothing.
			if (releasePermission_ != null)
				releasePermission_();
			releasePermission_ = null;
		}


		private ExecuteOperationDelegate releasePermission_;
		private RunScriptDelegate runScript_;
		private ExecuteOperationDelegate abortScript_;
	}
}
