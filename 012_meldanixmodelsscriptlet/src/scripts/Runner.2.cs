/*
 * Lets only one script run at a time and feeds its progress into JavaScript. GetPermissionToRun
 * hands out a RunPermission only while no script is running. Its RunScript installs the
 * description's callbacks, registers JavaScript observers on a new Script, loads the XML and
 * starts it as an action. Permission is released when that action completes or when the
 * RunPermission is disposed. Release unregisters the observer and restores the original JavaScript
 * functions, and each grant carries an id so that only the newest grant's release takes effect.
 */
using System;
using System.Collections.Generic;
using System.Text;
using asapi;
using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.actions;

namespace meldanix.models.scriptlet.scripts
{
    public class Runner
    {
        /// <summary>
        /// Guarded by mutex_; true from a grant until its release.
        /// </summary>
        private bool isRunningScript_;
        Script runningScript_;
        Description scriptToRun_;
        ScriptObserver scriptObserver_;
        TestRunObserver testRunObserver_;
        JavaScriptQueueInterface jscriptQueue_;
        private object mutex_ = new object();
        /// <summary>
        /// Incremented on each grant. A release carrying an older id is ignored.
        /// </summary>
        private int permissionId_;

        static private ILog log_ = LogManager.GetLogger(typeof(Runner));

        internal Runner()
        {
            isRunningScript_ = false;
        }

        public RunPermission GetPermissionToRun()
        {
            lock (mutex_)
            {
                if (! isRunningScript_)
                {
                    isRunningScript_ = true;
                    // The release closure captures this id. A second caller while a script is
                    // running gets null.
                    int id = ++permissionId_;
                    RunPermission rp = new RunPermission(delegate { ReleasePermissionFor(id); }, RunScript, AbortScript);
                    return rp;
                }
            }
            return null;
        }

        /// <summary>
        /// Called both by RunPermission.Dispose and by the run action when it completes. Only the
        /// permission granted last is released, so a late call for an earlier one does no harm.
        /// </summary>
        private void ReleasePermissionFor(int id)
        {
            lock (mutex_)
            {
                if (id == permissionId_)
                {
                    // ReleasePermission locks mutex_ again, which is allowed because C# locks can
                    // be re-entered on the same thread.
                    ReleasePermission();
                }
            }
        }

        private void ReleasePermission()
        {
            lock (mutex_)
            {
                isRunningScript_ = false;
                // The observer and JavaScript callbacks are undone before the fields are cleared,
                // because the cleanup reads those fields.
                if (runningScript_ != null && scriptObserver_ != null)
                {
                    runningScript_.unRegisterScriptObserver(scriptObserver_);
                }
                runningScript_ = null;
                scriptObserver_ = null;
                testRunObserver_ = null;
                if( jscriptQueue_ != null && scriptToRun_ != null && scriptToRun_.Callbacks != null )
                {
                    RemoveCallbacks( scriptToRun_.Callbacks, jscriptQueue_ );
                }
                jscriptQueue_ = null;
                scriptToRun_ = null;
            }
        }

        private void RunScript(Description script, JavaScriptQueueInterface jscriptQueue)
        {
            jscriptQueue_ = jscriptQueue;
            scriptToRun_ = script;

            SetupCallbacks(script.Callbacks, jscriptQueue_);
            
            runningScript_ = new Script();
            scriptObserver_ = new ScriptObserverForJavaScript(jscriptQueue_);
            runningScript_.registerScriptObserver(scriptObserver_);
            testRunObserver_ = new TestRunObserverForJavaScript(jscriptQueue_);
            runningScript_.registerTestRunObserver(testRunObserver_);

            // The Script element's outer XML is loaded, so its own root element is included.
            runningScript_.loadFromString(script.Script.OuterXml);

            // Captures the id granted for this run, so a completion that arrives after a newer
            // grant cannot release that grant.
            int runId = permissionId_;
            IAction action = ActionFactoryManager.Get.CreateRunScriptAction(runningScript_, delegate { ReleasePermissionFor(runId); });
            ActionFactoryManager.Get.ExecuteAction(action);
        }

        /// <summary>
        /// For each callback name, saves the current ns+name function once under
        /// ns+"original."+name. It then replaces ns+name with a wrapper that calls the previous
        /// function and then the callback, passing up to seven arguments. The callback text is
        /// parenthesized and called, so it must evaluate to a function.
        /// </summary>
        private static void SetupCallbacks(Dictionary<string, string> callbacks, JavaScriptQueueInterface queue)
        {
            foreach (string key in callbacks.Keys)
            {
                string ns = ObserverUtilities.Namespace;
                string realCallback = ns + key;
                string originalCallback = ns + "original." + key;
                StringBuilder command = new StringBuilder();
                command.Append("(function(){ \n");
                command.Append("if( " + originalCallback + " == null ) {\n");
                command.Append("  " + originalCallback + " = " + realCallback + ";\n");
                command.Append("}\n");
                command.Append("var original = " + realCallback + "; \n");
                command.Append(realCallback + " = function(a,b,c,d,e,f,g) { \n");
                command.Append( "original(a,b,c,d,e,f,g);\n");
                command.Append( "(" + callbacks[key] + ")(a,b,c,d,e,f,g); \n");
                command.Append( "}\n");
                command.Append( "})();\n");
                queue.AddJavaScript(command.ToString());
            }
        }

        /// <summary>
        /// Restores the function saved under ns+"original."+name and clears the saved copy, undoing
        /// every wrapper stacked since that save. It does nothing when nothing was saved.
        /// </summary>
        private static void RemoveCallbacks(Dictionary<string, string> callbacks, JavaScriptQueueInterface queue)
        {
            foreach (string key in callbacks.Keys)
            {
                string ns = ObserverUtilities.Namespace;
                string realCallback = ns + key;
                string originalCallback = ns + "original." + key;
                StringBuilder command = new StringBuilder();
                command.Append( "if( " + originalCallback + " != null ) { \n");
                command.Append( "  " + realCallback + " = " + originalCallback + ";\n");
                command.Append( "  " + originalCallback + " = null; \n");
                command.Append( "} \n" );
                queue.AddJavaScript(command.ToString());
            }
        }

        private void AbortScript()
        {
            lock (mutex_)
            {
                // Does nothing when no script is loaded, which includes before RunScript and after
                // release.
                if (runningScript_ != null)
                {
                    runningScript_.abort();
                }
            }
        }
    }

    /// <summary>
    /// Represents one grant. Run, abort and release each take effect at most once, because each
    /// delegate is cleared after its first call. Dispose releases only if this grant is still the
    /// newest.
    /// </summary>
    public class RunPermission : IDisposable
    {
        ExecuteOperationDelegate releasePermission_;
        internal delegate void RunScriptDelegate(Description script, JavaScriptQueueInterface jscriptQueue);
        RunScriptDelegate runScript_;
        ExecuteOperationDelegate abortScript_;

        internal RunPermission(ExecuteOperationDelegate releasePermission, RunScriptDelegate runScript, ExecuteOperationDelegate abortScript)
        {
            releasePermission_ = releasePermission;
            runScript_ = new RunScriptDelegate(runScript);
            abortScript_ = abortScript;
        }

        public void RunScript(Description script, JavaScriptQueueInterface jscriptQueue)
        {
            if (runScript_ != null)
            {
                runScript_(script, jscriptQueue);
            }
            runScript_ = null;
        }

        public void AbortScript()
        {
            if (abortScript_ != null)
            {
                abortScript_();
            }
            abortScript_ = null;
        }

        public void Dispose()
        {
            if (releasePermission_ != null)
            {
                releasePermission_();
            }
            releasePermission_ = null;
        }
    }
}
