/*
 * Collects JScript fragments from any thread and hands them out in one batch. Each call to
 * GetJavaScriptToExecute joins every queued fragment in insertion order, each followed by a
 * newline, then empties the list. It returns an empty string when nothing is queued, and the same
 * lock guards both adding and draining.
 */
using System.Collections.Generic;
using System.Text;

using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet
{
    public class JavaScriptQueue : JavaScriptQueueInterface, JavaScriptProvider
    {        
        private List<string> javaScriptToExecute_ = new List<string>();

        public string GetJavaScriptToExecute()
        {
            lock (this)
            {
                StringBuilder sb = new StringBuilder();
                foreach (string js in javaScriptToExecute_)
                {
                    sb.Append(js);
                    sb.Append("\n");
                }
                // The list is cleared under the same lock as the read, so no fragment is returned
                // twice or lost.
                javaScriptToExecute_.Clear();
                return sb.ToString();
            }
        }

        public void AddJavaScript(string code)
        {
            lock (this)
            {
                javaScriptToExecute_.Add(code);
            }
        }
    }
}
