/*
 * Collects script snippets from any thread under lock(this) and hands them out as one batch, each
 * followed by a newline. GetJavaScriptToExecute empties the list, so each snippet is returned
 * once, and an empty queue yields an empty string.
 */
using System.Collections.Generic;
using System.Text;

namespace meldanix.models.scriptlet
{
	public class JavaScriptQueue : meldanix.helpers.externalinterfaces.JavaScriptQueueInterface, meldanix.helpers.externalinterfaces.JavaScriptProvider
	{
		private List<string> javaScriptToExecute_ = new List<string>();

		public JavaScriptQueue() {}

		public string GetJavaScriptToExecute()
		{
			lock (this)
			{
				StringBuilder sb = new StringBuilder();
				foreach (string code in javaScriptToExecute_)
				{
					sb.Append(code);
					sb.Append("\n");
				}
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
