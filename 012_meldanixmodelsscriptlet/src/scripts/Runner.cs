using System;
using System.Collections.Generic;
using System.Text;
using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.actions;
using asapi;
using log4net;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.scripts
{
	/// <summary>
	/// Intermediary that provide safe and logical ways to run
	/// scripts in scriptlet.
	/// </summary>
	public class Runner
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		internal Runner()
		{
			isRunningScript_ = false;
		}

		/// <summary>
		/// Determines if the Runner is currently occupied or not,
		/// returning a RunPermission object if not.
		/// </summary>
		/// <returns>Null or new RunPermission() object</returns>
		public RunPermission GetPermissionToRun()
		{
			lock (mutex_)
			{
				if (isRunningScript_ == false)
				{
					isRunningScript_ = true;
					int id = ++permissionId_;
					// The flag is set inside the lock, so only one caller holds a permission at a
					// time. Everyone else gets null until that permission is released.
					return new RunPermission(delegate { ReleasePermissionFor(id); }, RunScript, AbortScript);
				}
			}
			return null;
		}

		/// <summary>
		/// Releases permission only if it is still the one currently held.
		/// </summary>
		private void ReleasePermissionFor(int id)
		{
			lock (mutex_)
			{
				if (id == permissionId_ && isRunningScript_)
					ReleasePermission();
			}
		}

		/// <summary>
		/// Releases permission to run a script.
		/// </summary>
		private void ReleasePermission()
		{
			// The null checks let this run even when RunScript was never called on the permission.
			lock (mutex_)
			{
				// Write change the running status.
				isRunningScript_ = false;

				// clean up observers
				if (runningScript_ != null && scriptObserver_ != null)
					runningScript_.unRegisterScriptObserver(scriptObserver_);
				runningScript_ = null;
				scriptObserver_ = null;
				testRunObserver_ = null;

				// clean up callbacks
				if (jscriptQueue_ != null &&
					scriptToRun_ != null &&
					scriptToRun_.Callbacks != null)
				{
					// This must run before scriptToRun_ is cleared, because it takes the callback
					// names from that description.
					RemoveCallbacks(scriptToRun_.Callbacks, jscriptQueue_);
				}
				
				// Delete the queue
				jscriptQueue_ = null;
				scriptToRun_ = null;
			}
		}

		/// <summary>
		/// Executes the script after initiaziation. Assumes the permissions
		/// have bee granted.
		/// </summary>
		private void RunScript(Description script, JavaScriptQueueInterface jscriptQueue)
		{
			// save off the jscript queue because we need it for the script observer
			jscriptQueue_ = jscriptQueue;
			// Kept so that ReleasePermission can later remove exactly these callbacks from the
			// same queue.
			scriptToRun_ = script;

			// Setup callbacks
			SetupCallbacks(script.Callbacks, jscriptQueue_);

			// Setup the running script
			runningScript_ = new Script();
			scriptObserver_ = new ScriptObserverForJavaScript(jscriptQueue_);
			// Both observers are registered before the script is loaded and executed, so the first
			// test events reach the JavaScript queue.
			runningScript_.registerScriptObserver(scriptObserver_);
			
			testRunObserver_ = new TestRunObserverForJavaScript(jscriptQueue_);
			runningScript_.registerTestRunObserver(testRunObserver_);
			
			runningScript_.loadFromString(script.Script.OuterXml);

			// execute the script
			int id = permissionId_;
			IAction action = ActionFactoryManager.Get.CreateRunScriptAction(
				runningScript_,
				delegate { ReleasePermissionFor(id); });
			// The action was given ReleasePermission, so the runner becomes free when the script
			// ends as well as when the permission is disposed.
			ActionFactoryManager.Get.ExecuteAction(action);
		}

		/// <summary>
		/// Setups callbacks in a single call stack. If it has been previously defined
		/// it is stored off in original callback function.
		/// </summary>
		/// <param name="callbacks">dictionary of callbacks to execute</param>
		/// <param name="queue">Queue to execute javascript in</param>
		private static void SetupCallbacks(Dictionary<string, string> callbacks, JavaScriptQueueInterface queue)
		{
			// Example for a callback named TestFinished with namespace prefix N.
			// N.original.TestFinished keeps the first handler, and N.TestFinished becomes a
			// function that calls the previous handler and then the script's code. Only seven
			// arguments are passed on.
			foreach (string name in callbacks.Keys)
			{
				// simplify the callback names
				string nspace = ObserverUtilities.Namespace;
				string callbackname = nspace + name;
				string oldcallbackname = nspace + "original." + name;
				
				// build a string that stack removes the old callback and creats
				// a trace up of the chain.
				StringBuilder code = new StringBuilder();

				// base case where original callback isn't defined
				code.Append("(function(){ \n");
				// In JavaScript, == null is also true for undefined. The handler is saved only
				// when no saved one exists yet, so wrapping again does not overwrite it.
				code.Append("if( " + oldcallbackname + " == null ) {\n");
				code.Append("  " + oldcallbackname + " = " + callbackname + ";\n");
				code.Append("}\n");

				// store current callback
				code.Append("var original = " + callbackname + "; \n");

				// since definition has shifted back to the ui thread, order within first
				// statement doesn't matter
				code.Append(callbackname + " = function(a,b,c,d,e,f,g) { \n");
				code.Append("original(a,b,c,d,e,f,g);\n");
				// The callback text is called as an expression, so it must be a single function
				// expression.
				code.Append("(" + callbacks[name] + ")(a,b,c,d,e,f,g); \n");
				code.Append("}\n");

				// tuck away at end of previous callback chain.
				code.Append("})();\n");
				queue.AddJavaScript(code.ToString());
			}
		}


		/// <summary>
		/// Pops callbacks, setup by SetupCallbacks off
		/// the callback stack leaving the previous callback
		/// intact.
		/// </summary>
		/// <param name="callbacks">dictionary of callbacks to execute</param>
		/// <param name="queue">Queue to execute javascript in</param>
		private static void RemoveCallbacks(Dictionary<string, string> callbacks, JavaScriptQueueInterface queue)
		{
			// Cleanup the callbacks
			foreach (string name in callbacks.Keys)
			{
				// simplify the callback names
				string nspace = ObserverUtilities.Namespace;
				string callbackname = nspace + name;
				string oldcallbackname = nspace + "original." + name;
				
				// build a string that stack removes the old callback and creats
				// a trace up of the chain.
				StringBuilder code = new StringBuilder();
				
				// code to execute after scrupt completes
				// check if previous callback is defined
				code.Append("if( " + oldcallbackname + " != null ) { \n");
				// Restores the handler saved before the first wrap and empties the saved slot, so
				// the next SetupCallbacks saves a fresh one.
				code.Append("  " + callbackname + " = " + oldcallbackname + ";\n");
				code.Append("  " + oldcallbackname + " = null; \n");
				// original callback is already defined.
				code.Append("} \n");
				queue.AddJavaScript(code.ToString());
			}
		}

		/// <summary>
		/// Aborts a script in progress.
		/// </summary>
		private void AbortScript()
		{
			// Aborting does not release the permission. The runner stays occupied until release.
			lock (mutex_)
			{
				if (runningScript_ != null)
				{
					// abort the script
					runningScript_.abort();
				}
			}
		}



		/// <summary>
		/// For logging
		/// </summary>
		private static ILog log_ = LogManager.GetLogger(typeof(Runner));


		/// <summary>
		/// Mutex for all class members
		/// </summary>
		private Object mutex_ = new Object();

		/// <summary>
		/// internal flag to say if this runner is running a script
		/// </summary>
		private bool isRunningScript_ = false;

		/// <summary>
		/// Identifies the permission most recently granted
		/// </summary>
		private int permissionId_ = 0;

		/// <summary>
		/// Script upon which this class is operating
		/// </summary>
		private Script runningScript_ = null;
		private Description scriptToRun_ = null;
		private ScriptObserver scriptObserver_ = null;
		private TestRunObserver testRunObserver_ = null;
		private JavaScriptQueueInterface jscriptQueue_ = null;
	}
}
