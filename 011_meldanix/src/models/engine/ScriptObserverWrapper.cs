/*
 * Turns the script engine's observer callbacks into one .NET event. Each overridden handle method
 * wraps the script in a ScriptStateChangeEventArgs tagged with its own ScriptEventType and raises
 * OnScriptStateChange for every subscriber in turn. Subscribers live in a single multicast
 * delegate that the custom add and remove accessors maintain. If a subscriber throws, the handler
 * logs the failure as fatal and rethrows an ApplicationException that carries only the message
 * text. With no subscribers, the callbacks do nothing beyond their debug logging.
 */
using System;
using asapi;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;

namespace meldanix.models.engine
{
	/// <summary>
	/// Holds no state besides the subscriber list, so one instance can report events for any Script
	/// passed in.
	/// </summary>
	internal class ScriptObserverWrapper : ScriptObserver
	{
		public ScriptObserverWrapper()
		{
		}

		public override void handleScriptStart(Script script)
		{
			LOG.Debug(LogMesg.Enter());

			try
			{
				// A null delegate means nobody has subscribed, and invoking it would throw a
				// NullReferenceException, hence the check in every handler.
				if (null != onScriptStateChange)
				{		
					// Subscribers run in the order they were added; if one throws, the later ones
					// are not called for this event.
					onScriptStateChange(this,new ScriptStateChangeEventArgs(script,ScriptEventType.SCRIPT_START));
				}
			}
			catch(Exception e)
			{
				string mesg = LogMesg.ExitException() + e.Message;

				LOG.Fatal(mesg + LogMesg.StackTrace() + e.StackTrace);

				// Only the message is passed on, with no inner exception, so callers see the text
				// but not the original exception type or stack trace.
				throw new ApplicationException(mesg);
			}
		}
		public override void handlePassStart(Script script)
		{
			LOG.Debug(LogMesg.Enter());

			try
			{
				if (null != onScriptStateChange)
				{		
					onScriptStateChange(this,new ScriptStateChangeEventArgs(script,ScriptEventType.PASS_START));
				}
			}
			catch(Exception e)
			{
				string mesg = LogMesg.ExitException() + e.Message;

				LOG.Fatal(mesg + LogMesg.StackTrace() + e.StackTrace);

				throw new ApplicationException(mesg);
			}	
		}
		public override void handlePassFinished(Script script)
		{
			LOG.Debug(LogMesg.Enter());

			try
			{
				if (null != onScriptStateChange)
				{		
					onScriptStateChange(this,new ScriptStateChangeEventArgs(script,ScriptEventType.PASS_FINISHED));
				}
			}
			catch(Exception e)
			{
				string mesg = LogMesg.ExitException() + e.Message;

				LOG.Fatal(mesg + LogMesg.StackTrace() + e.StackTrace);

				throw new ApplicationException(mesg);
			}
		}
		
		public override void handleScriptAborting(Script script)
		{
			LOG.Debug(LogMesg.Enter());

			try
			{
				if (null != onScriptStateChange)
				{		
					onScriptStateChange(this,new ScriptStateChangeEventArgs(script,ScriptEventType.SCRIPT_ABORTING));
				}
			}
			catch(Exception e)
			{
				string mesg = LogMesg.ExitException() + e.Message;

				LOG.Fatal(mesg + LogMesg.StackTrace() + e.StackTrace);

				throw new ApplicationException(mesg);
			}
		}
		
		public override void handleScriptAborted(Script script)
		{
			LOG.Debug(LogMesg.Enter());

			try
			{
				if (null != onScriptStateChange)
				{		
					onScriptStateChange(this,new ScriptStateChangeEventArgs(script,ScriptEventType.SCRIPT_ABORTED));
				}
			}
			catch(Exception e)
			{
				string mesg = LogMesg.ExitException() + e.Message;

				LOG.Fatal(mesg + LogMesg.StackTrace() + e.StackTrace);

				throw new ApplicationException(mesg);
			}
		}
		
		public override void handleScriptMaxTimeExceeded(Script script)
		{
			LOG.Debug(LogMesg.Enter());

			try
			{
				if (null != onScriptStateChange)
				{		
					onScriptStateChange(this,new ScriptStateChangeEventArgs(script,ScriptEventType.SCRIPT_MAX_TIME_EXCEEDED));
				}
			}
			catch(Exception e)
			{
				string mesg = LogMesg.ExitException() + e.Message;

				LOG.Fatal(mesg + LogMesg.StackTrace() + e.StackTrace);

				throw new ApplicationException(mesg);
			}
		}


		/// <summary>
		/// Unlike the other handlers, the entry log sits inside the try here and the fatal log
		/// omits the stack trace.
		/// </summary>
		public override void handleScriptFinished(Script script)
		{
			try
			{
				LOG.Debug(LogMesg.Enter());

				if (null != onScriptStateChange)
				{		
					onScriptStateChange(this,new ScriptStateChangeEventArgs(script,ScriptEventType.SCRIPT_FINISHED));
				}
			}
			catch(Exception e)
			{
				string mesg = LogMesg.ExitException() + e.Message;

				LOG.Fatal(mesg);

				throw new ApplicationException(mesg);
			}
		}
		/// <summary>
		/// There is no entry log here, as is also the case for test progress messages and the final
		/// summary.
		/// </summary>
		public override void handleScriptEvent(Script script)
		{
			try
			{
				if (null != onScriptStateChange)
				{		
					onScriptStateChange(this,new ScriptStateChangeEventArgs(script,ScriptEventType.SCRIPT_EVENT));
				}
			}
			catch(Exception e)
			{
				string mesg = LogMesg.ExitException() + e.Message;

				LOG.Fatal(mesg + LogMesg.StackTrace() + e.StackTrace);

				throw new ApplicationException(mesg);
			}
		}
		
		public override void handleTestProgressMessage(Script script)
		{
			try
			{
				if (null != onScriptStateChange)
				{		
					onScriptStateChange(this,new ScriptStateChangeEventArgs(script,ScriptEventType.TEST_PROGRESS_MESSAGE));
				}
			}
			catch(Exception e)
			{
				string mesg = LogMesg.ExitException() + e.Message;

				LOG.Fatal(mesg + LogMesg.StackTrace() + e.StackTrace);

				throw new ApplicationException(mesg);
			}
		}
		
		public override void handleEngineShutDown(Script script)
		{
			LOG.Debug(LogMesg.Enter());

			try
			{
				if (null != onScriptStateChange)
				{		
					onScriptStateChange(this,new ScriptStateChangeEventArgs(script,ScriptEventType.ENGINE_SHUTDOWN));
				}
			}
			catch(Exception e)
			{
				string mesg = LogMesg.ExitException() + e.Message;

				LOG.Fatal(mesg + LogMesg.StackTrace() + e.StackTrace);

				throw new ApplicationException(mesg);
			}
		}
		
		public override void handleScriptFinalSummary(Script script)
		{
			try
			{
				if (null != onScriptStateChange)
				{		
					onScriptStateChange(this,new ScriptStateChangeEventArgs(script,ScriptEventType.SCRIPT_FINAL_SUMMARY));
				}
			}
			catch(Exception e)
			{
				string mesg = LogMesg.ExitException() + e.Message;

				LOG.Fatal(mesg + LogMesg.StackTrace() + e.StackTrace);

				throw new ApplicationException(mesg);
			}
		}
		/// <summary>
		/// Uses the three-argument ScriptStateChangeEventArgs constructor so subscribers also
		/// receive the item description.
		/// </summary>
		public override void handleMissingItemForTestRun (Script script, string itemDescription)
		{
			// This is logged before the subscriber check, so it is recorded even when nobody
			// listens.
			LOG.Debug("itemDescription:"+itemDescription);
			
			try {
				if (null != onScriptStateChange) {		
					onScriptStateChange(this, new ScriptStateChangeEventArgs(script, itemDescription, ScriptEventType.MISSING_ITEM_TEST_RUN));
				}
			} catch (Exception e) {
				string mesg = LogMesg.ExitException () + e.Message;

				LOG.Fatal (mesg + LogMesg.StackTrace () + e.StackTrace);

				throw new ApplicationException (mesg);
			}
		}
		
		/// <summary>
		/// Adding the same handler twice makes it run twice per event, and Delegate.Remove takes
		/// out its last occurrence, leaving null once the list is empty.
		/// </summary>
		public event 
			ScriptObserverEventHandlerDelegate OnScriptStateChange
		{
			add 
			{
				onScriptStateChange = (ScriptObserverEventHandlerDelegate)Delegate.Combine(onScriptStateChange, value);
			}
			remove 
			{
				onScriptStateChange = (ScriptObserverEventHandlerDelegate)Delegate.Remove(onScriptStateChange, value);
			}
		}
		
		private static readonly log4net.ILog LOG = (log4net.LogManager.GetLogger(typeof(ScriptObserverWrapper)));

    	/// <summary>
    	/// Inside the class this acts as a plain delegate field, which the handlers null-check and
    	/// invoke.
    	/// </summary>
    	event ScriptObserverEventHandlerDelegate onScriptStateChange;
		
	
	}
}
