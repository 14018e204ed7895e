/*
 * Turns the engine's ScriptObserver callbacks into a .NET event. Each overridden handler raises
 * OnScriptStateChange with a ScriptStateChangeEventArgs that carries the Script and the
 * ScriptEventType naming the callback that fired. The missing-item callback also passes its item
 * description. When nothing is subscribed, each callback does nothing. Only the script-finished
 * callback catches subscriber exceptions, and it rethrows them as ApplicationException with the
 * handler name prefixed.
 */
using System;
using asapi;

namespace libPowerShell
{
    /// <summary>
    /// ItemDescription is set only by the three-argument constructor, which is used for
    /// MISSING_ITEM_TEST_RUN; for every other type it stays null.
    /// </summary>
    public class ScriptStateChangeEventArgs : EventArgs
    {
        public Script ScriptState;

        public string ItemDescription;

        public ScriptEventType Type;

        public ScriptStateChangeEventArgs(Script script, ScriptEventType type)
        {
            this.ScriptState = script;
            this.Type = type;
        
        }

        public ScriptStateChangeEventArgs(Script script, string itemDescription, ScriptEventType type)
        {
            this.ScriptState = script;
            this.ItemDescription = itemDescription;
            this.Type = type;
        }
    }

    
    /// <summary>
    /// Has one member per overridden callback in PSScriptObserver, twelve in all, listed in the
    /// same order as the handlers.
    /// </summary>
    public enum ScriptEventType 
    { 
        SCRIPT_START,
        PASS_START,
        PASS_FINISHED,
        SCRIPT_ABORTING,
        SCRIPT_ABORTED,
        SCRIPT_MAX_TIME_EXCEEDED,
        SCRIPT_FINISHED,
        SCRIPT_EVENT,
        TEST_PROGRESS_MESSAGE,
        ENGINE_SHUTDOWN,
        SCRIPT_FINAL_SUMMARY,
        MISSING_ITEM_TEST_RUN
    }
   
    public delegate void ScriptStateChangeHandler(object source, ScriptStateChangeEventArgs args);


    /// <summary>
    /// Register an instance on a Script and subscribe to OnScriptStateChange to receive the
    /// engine's script callbacks as events.
    /// </summary>
    class PSScriptObserver : ScriptObserver
    {
        /// <summary>
        /// The private backing event lets the null checks and invocations happen inside this class,
        /// while outside code can only add or remove handlers.
        /// </summary>
        private event ScriptStateChangeHandler onScriptStateChange;

        public event ScriptStateChangeHandler OnScriptStateChange
        {
            add
            {
                onScriptStateChange += value;
            }
            remove
            {
                onScriptStateChange -= value;
            }
        }

        public override void handleScriptStart(Script script)
        {
            // A null event means no subscribers, so the callback is ignored.
            if (onScriptStateChange != null)
            {
                onScriptStateChange(this, new ScriptStateChangeEventArgs(script, ScriptEventType.SCRIPT_START));
            }
        }

        public override void handlePassStart(Script script)
        {
            if (onScriptStateChange != null)
            {
                onScriptStateChange(this, new ScriptStateChangeEventArgs(script, ScriptEventType.PASS_START));
            }
        }

        public override void handlePassFinished(Script script)
        {
            if (onScriptStateChange != null)
            {
                onScriptStateChange(this, new ScriptStateChangeEventArgs(script, ScriptEventType.PASS_FINISHED));
            }
        }
            
        public override void handleScriptAborting(Script script)
        {
            if (onScriptStateChange != null)
            {
                onScriptStateChange(this, new ScriptStateChangeEventArgs(script, ScriptEventType.SCRIPT_ABORTING));
            }
        }

        public override void handleScriptAborted(Script script)
        {
            if (onScriptStateChange != null)
            {
                onScriptStateChange(this, new ScriptStateChangeEventArgs(script, ScriptEventType.SCRIPT_ABORTED));
            }
        }

        public override void handleScriptMaxTimeExceeded(Script script)
        {
            if (onScriptStateChange != null)
            {
                onScriptStateChange(this, new ScriptStateChangeEventArgs(script,ScriptEventType.SCRIPT_MAX_TIME_EXCEEDED));
            }
        }

        /// <summary>
        /// Wraps subscriber failures; for example, a handler that throws with message x surfaces as
        /// "PSScriptObserver::handleScriptFinished x".
        /// </summary>
        public override void handleScriptFinished(Script script)
        {
            try
            {
                if (onScriptStateChange != null)
                {
                    onScriptStateChange(this, new ScriptStateChangeEventArgs(script, ScriptEventType.SCRIPT_FINISHED));
                }
            }
            catch(Exception e)
            {
                String msg = String.Format("PSScriptObserver::handleScriptFinished {0}", e.Message);
                throw new ApplicationException(msg);
            }
        }

        public override void handleScriptEvent(Script script)
        {
            if (onScriptStateChange != null)
            {
                onScriptStateChange(this, new ScriptStateChangeEventArgs(script, ScriptEventType.SCRIPT_EVENT));
            }
        }

        public override void handleTestProgressMessage(Script script)
        {
            if (onScriptStateChange != null)
            {
                onScriptStateChange(this, new ScriptStateChangeEventArgs(script, ScriptEventType.TEST_PROGRESS_MESSAGE)); 
             
            }
        }

        public override void handleEngineShutDown(Script script)
        {
            if (onScriptStateChange != null)
            {
               onScriptStateChange(this, new ScriptStateChangeEventArgs(script, ScriptEventType.ENGINE_SHUTDOWN)); 
            }
        }

        public override void handleScriptFinalSummary(Script script)
        {
            if (onScriptStateChange != null)
            {
               onScriptStateChange(this, new ScriptStateChangeEventArgs(script, ScriptEventType.SCRIPT_FINAL_SUMMARY)); 
            }
        }

        /// <summary>
        /// The only callback that carries extra data, which is passed on in ItemDescription.
        /// </summary>
        public override void handleMissingItemForTestRun(Script script, String itemDescription)
        {
            if (onScriptStateChange != null)
            {
                onScriptStateChange(this, new ScriptStateChangeEventArgs(script, itemDescription, ScriptEventType.MISSING_ITEM_TEST_RUN));
            }
        }

    }//class
} //namespace
