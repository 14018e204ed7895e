using System.Collections.Generic;
using log4net;
using asapi;

namespace meldanix.models.scriptlet.observers
{
	/// <summary>
	/// Performs functions when a script finishes.
	/// </summary>
	public class ScriptFinishedObserver
	{
		/// <summary>
		/// Adds a function to run when the script has finished running. Note, the function
		/// is removed from the execution queue when the script finishes.
		/// </summary>
		/// <param name="function">The function to execute</param>
		public static void AddObserver(ScriptFinishedDelegate function)
		{
			lock (functions_)
			{
				// Observers are one-shot. RunObservers clears the list, so an observer must be
				// added again for each script.
				functions_.Add(function);
			}
		}
		
		/// <summary>
		/// Executes the functions added to the ScriptFinishedObserver, asynchronously
		/// when not called from the main UI thread.
		/// </summary>
		/// <param name="script">The script that finished.</param>
		public static void RunObservers(Script script)
		{
			ScriptFinishedDelegate x;
			// make a copy of the functions
			List<ScriptFinishedDelegate> copy = new List<ScriptFinishedDelegate>();
			lock (functions_)
			{
				foreach (ScriptFinishedDelegate function in functions_)
				{
					x = function;
					copy.Add(x);
				}
				// The list is copied and cleared under the lock, and the delegates then run
				// outside it. An observer added while they run waits for the next finished script.
				functions_.Clear();
			}
			log_.Debug("Running " + copy.Count.ToString() + " script finished observers.");

			if( meldanix.models.scriptlet.external.MainControllerStorage.Get.IsMainUIThread )
			{
				foreach (ScriptFinishedDelegate function in copy)
				{
					x = function;
					x(script);
				}
			}
			else
			{
				// Off the UI thread the delegates are queued, so RunObservers can return before
				// any of them has run.
				meldanix.models.scriptlet.external.MainControllerStorage.Get.QueueAsynchronousProcess(delegate {
					foreach( ScriptFinishedDelegate function in copy )
					{
						function(script);
					}
				});
			}
		}

		/// <summary>
		/// Management functions
		/// </summary>
		private static List<ScriptFinishedDelegate> functions_ = new List<ScriptFinishedDelegate>();
		private static ILog log_ = log4net.LogManager.GetLogger(typeof(ScriptFinishedObserver));
	}
}
