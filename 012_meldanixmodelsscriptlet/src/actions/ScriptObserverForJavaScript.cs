/*
 * Forwards selected script engine events to the web page by queuing JavaScript calls in the shared
 * callback namespace. The start, progress, finish and abort handlers each build one statement with
 * a StringBuilder and add it to the queue given at construction. String arguments go through
 * SingleQuotedString, so quotes, backslashes and newlines in engine text cannot break the
 * generated script.
 */
using System.Text;

using meldanix.helpers.externalinterfaces;

using asapi;

namespace meldanix.models.scriptlet.actions
{
    ////////////////////////////////////////////////////////////////////////////
    internal class ScriptObserverForJavaScript : ScriptObserver
    {
        /// <summary>
        /// Turns engine events into JavaScript calls queued for the page, e.g.
        /// meldanix.diagnostics.callbacks.ScriptStart('name');. Handlers with empty bodies send
        /// nothing.
        /// </summary>
        internal ScriptObserverForJavaScript(JavaScriptQueueInterface js)
        {
            // Every generated statement is added to this queue in the order the engine raises the
            // events.
            queue_ = js;
        }

        public override void handleEngineShutDown(Script script) { }
        public override void handleMissingItemForTestRun(Script script, string itemDescription) { }
        public override void handlePassFinished(Script script) { }
        public override void handlePassStart(Script script) { }
        public override void handleScriptAborted(Script script) 
        {
            // An aborted script is reported with the same ScriptFinished call as a normal finish.
            // The page can tell them apart only through the result text and its localized name.
            StringBuilder builder = new StringBuilder();
            builder.Append( ObserverUtilities.Namespace);            
            builder.Append( "ScriptFinished(" );
            // The first argument is the result's toString text and the second is its localized
            // name, both single-quoted.
            builder.Append(ObserverUtilities.SingleQuotedString(script.result().toString()));
            builder.Append(",");
            builder.Append(ObserverUtilities.SingleQuotedString(script.result().localizedName()));
            builder.Append( ");" );
            queue_.AddJavaScript( builder.ToString());
        }
        public override void handleScriptAborting(Script script) { }
        public override void handleScriptEvent(Script script) { }
        public override void handleScriptFinalSummary(Script script) { }
        public override void handleScriptFinished(Script script) 
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(ObserverUtilities.Namespace);
            builder.Append( "ScriptFinished(" );
            builder.Append(ObserverUtilities.SingleQuotedString(script.result().toString()));
            builder.Append(",");
            builder.Append(ObserverUtilities.SingleQuotedString(script.result().localizedName()));
            builder.Append( ");" );
            queue_.AddJavaScript( builder.ToString());
        }
        public override void handleScriptMaxTimeExceeded(Script script) { }

        public override void handleScriptStart(Script script)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(ObserverUtilities.Namespace);
            builder.Append("ScriptStart(");
            // The script name is quoted and escaped, so a name such as it's becomes 'it\'s'.
            builder.Append(ObserverUtilities.SingleQuotedString(script.name()));
            builder.Append(");");
            queue_.AddJavaScript(builder.ToString());
        }


        public override void handleTestProgressMessage(Script script)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(ObserverUtilities.Namespace);
            builder.Append("ScriptPercentComplete(");
            // The percentage is appended unquoted as a JavaScript number, for example
            // ScriptPercentComplete(42);.
            builder.Append(script.percentComplete().ToString());
            builder.Append(");");

            queue_.AddJavaScript(builder.ToString());
        }


        private JavaScriptQueueInterface queue_;
    }
}
