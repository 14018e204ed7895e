/*
 * Records one row per test run of a script and exposes the rows, with a heading that counts them,
 * as template data for a collected log item. Only HandleTestRunLog stores anything; the
 * script-level, event and end callbacks are empty. Finished must run before GetContextDictionary
 * or HTML, because both read the name and list that Finished adds to the content context.
 */
using meldanix.models.eventdatastore;
using meldanix.models.properties;
using meldanix.views.htmltemplate;
namespace meldanix.views.pages.historyreports
{
	class ScriptLogHTMLHandler : IScriptLogHandler
	{
	    private string title;
	    
	    private Context contentContext= new Context();
	    private ContextList diagEvents = new ContextList();

	    public ScriptLogHTMLHandler(string title)
	    {
	        this.title = title;
	    }

	    public string HTML()
	    {
	        // Because a non-null Context is passed, this overload always renders the entry
	        // expanded.
	        return HTML(new Context());
	    }

	    public string HTML(Context additionalContext)
	    {
	        // A null context is replaced by an empty one and gives a collapsed entry.
	        return (additionalContext ?? new Context()).ExpandTemplateFile(Utils.TEMPLATES_DIR + "collectedlogitem.html", GetContextDictionary(additionalContext != null));
	    }

	    public void HandleScriptLog(string name, string dateTime, asapi.TestResult testResult)
	    {
	    }

	    public void HandleTestRunLog(string testName, string deviceName, string dateTime, asapi.TestResult testResult)
	    {
	        ContextDictionary dictCtx = new ContextDictionary
	        {
	            {"Title", testName},
	            {"passed", new ContextBoolean(testResult.operatorEquals(asapi.TestResult.PASS()))},
	            {"result", deviceName},
	            {"result_str", testResult.localizedName()},
	            {"completeTime", dateTime}
	        };
	        diagEvents.Add(dictCtx);
	    }

	    public void HandleTestRunEventLog(string type, string message, string dateTime, string eventCode, string customerErrorCode)
	    {
	    }

	    public void EndTestRunEventLog()
	    {
	    }

	    public void EndTestRunLog()
	    {
	    }

	    public void EndScriptLog()
	    {
	    }

	    public void Finished()
	    {
	        // The heading includes the number of test-run rows collected up to this point.
	        contentContext.Add("name", string.Format(ScriptLogHTMLConstants.LString, title, diagEvents.Count, Localization.GetString(ScriptLogHTMLConstants.RXString)));
	        contentContext.Add("Diag_Events", diagEvents);
	    }

	    public ContextDictionary GetContextDictionary(bool expanded)
	    {
	        return new ContextDictionary {
	            { "name", contentContext["name"] },
	            { "Diag_Events", contentContext["Diag_Events"] },
	            {"expanded",  new ContextBoolean(expanded)}
	        };
	    }
	}
}
