using System.Threading;
using meldanix.models.script;
using meldanix.helpers.externalinterfaces;
using System.Windows;
using meldanix.helpers.exceptions;
using meldanix.models.sysinfo;
using meldanix.views.windows.messagebox;
using log4net;
using meldanix.models.scriptlet.observers;
using meldanix.apps.diskutilityapp;
using asapi;

namespace meldanix.controllers.actions.testing
{
	/// <summary>
	/// Starts the container's script on a new worker thread and refuses while ScriptRunner reports
	/// a test is running.
	/// </summary>
	internal class RunScriptAction : IAction
	{
		#region IAction Interface implementation
		
		private UIScriptContainer uiScriptContainer;
		private Script script;
		public ExecuteOperationDelegate OnScriptFinishedRunning;
		
		public RunScriptAction(UIScriptContainer uiScriptContainer)
		{
			this.uiScriptContainer = uiScriptContainer;
			this.script = uiScriptContainer.Script;
		}

		public void Execute(){
			if (ScriptRunner.instance().areTestsRunning())
			{
				// Callers get an exception instead of a second concurrent run; CanExecute reports
				// the same condition beforehand.
				throw new ScriptAlreadyRunningException(Strings.ScriptAlreadyRunningExceptionString);
			}
			// Start the script in a separate thread

			Thread t = new Thread(new ParameterizedThreadStart(RunScriptInBackgroundDelegate));
			t.Start(script);
		}

		public bool CacheAction(){return false;}
		
		public string HeaderString{get{return Strings.RunScriptTesting;}}
		public bool CanExecute() // Cannot execute twice at the same time.  Race conditions.
		{
			if (ScriptRunner.instance().areTestsRunning()){return false;}
			return true;
		}

		/// <summary>
		/// Runs in a new worker thread becasue it blocks the main UI thread.
		/// The script passed in, serves as a placeholder, just in case we want to do something
		/// with the current script later.
		/// </summary>
		private void RunScriptInBackgroundDelegate(object script)
		{
			// Thread is useful for debugging and such
			Thread.CurrentThread.Name = Strings.ScriptThreadName + increasingStaticNumber++;
			
			//Start logging in a new log file if that option is turned on
			MainController.Instance.initScriptRunXmlAppender();

			LOG.Debug("IN BACKGROUND");
			Script currentScript = (Script)script;
			// I'll handle this with our inherited message boxes
			ManagedMessageBox2Observer msgBox = new ManagedMessageBox2Observer(currentScript);
			// run() blocks until the script ends, which is why this runs off the UI thread; the
			// observer above shows the script's message boxes meanwhile.
			try
			{
				currentScript.run();
			}
			catch (System.Exception ex)
			{
				LOG.Error("Script run failed", ex);
			}

			// Must come after run(): the observer has to stay registered for the whole run.
			msgBox.UnregisterObserver();
			LOG.Debug("BYE FROM BACKGROUND");
			
			// Invoked on this worker thread, not the UI thread, and before the
			// ScriptFinishedObserver observers.
			if (OnScriptFinishedRunning != null)
			{
				OnScriptFinishedRunning();
			}
			
			ScriptFinishedObserver.RunObservers(currentScript);
		}
		
		#endregion


		// logger instance for this class
		private static readonly ILog LOG = LogManager.GetLogger(typeof(RunScriptAction));
		/// <summary>
		/// Static so thread names stay distinct across actions: the first run gets suffix 0, the
		/// next 1.
		/// </summary>
		private static int increasingStaticNumber = 0;


	}
}
