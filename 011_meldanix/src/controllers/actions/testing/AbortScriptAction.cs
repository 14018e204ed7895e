/*
 * Aborts a given script, but only while the script runner reports tests running and its current
 * script is that same object. The abort call runs on a new thread, and any exception it throws is
 * logged rather than raised.
 */
using System;
using System.Windows;
using System.Threading;
using meldanix.helpers.exceptions;
using meldanix.helpers.externalinterfaces;
using asapi;
using log4net;

namespace meldanix.controllers.actions.testing
{
	internal class AbortScriptAction : IAction
	{
		private Script script;
		public AbortScriptAction(Script scriptToCancel)
		{
			this.script = scriptToCancel;
		}

		public void Execute(){
			if (ScriptRunner.instance().areTestsRunning())
			{
				// Make sure that you are aborting the right script!
				if (ScriptRunner.instance().currentScript().referenceEquals(script))
				{
					// A separate thread means Execute does not wait on abort(), so it returns at
					// once and the outcome reaches only the log.
					Thread t = new Thread(new ParameterizedThreadStart(AbortScriptInNewThread));
					t.Start(script);
				}
			}
		}

		public bool CacheAction(){return false;}
		public string HeaderString{get{return Strings.AbortScript;}}
		public bool CanExecute(){return true;}
		

		/// <summary>
		/// Abort Script in a new thread.
		/// </summary>
		private void AbortScriptInNewThread(object script)
		{
			try
			{
				LOG.Debug(Strings.AbortingScriptInNewThread);
				((Script)script).abort();
				LOG.Debug(Strings.ScriptAbortedSuccessfully);
			}
			catch(Exception ex)
			{
				LOG.Error(Strings.MELDANIXActionExceptionWhileAbortingScript + ex.Message);
			}
		}

		// logger instance for this class
		private static readonly ILog LOG = LogManager.GetLogger(typeof(AbortScriptAction));
	}
}
