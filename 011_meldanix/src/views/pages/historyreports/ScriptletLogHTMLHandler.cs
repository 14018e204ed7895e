/*
 * Records one row per scriptlet result and renders those rows through the scriptlet log item
 * template under a heading that counts them. Indeterminate outcomes get a separate localized label
 * instead of the result's own name. Finished has to run before GetContextDictionary or HTML,
 * because both read the heading and list that Finished adds.
 */
using meldanix.models.eventdatastore;
using meldanix.models.properties;
using meldanix.views.htmltemplate;
namespace meldanix.views.pages.historyreports
{
	class ScriptletLogHTMLHandler : IScriptletLogHandler
	{
	    private Context contentContext = new Context();
	    private ContextList scriptletList = new ContextList();
	    /// <summary>
	    /// Incremented once per HandleScriptletLog call, so it always equals the number of rows in
	    /// scriptletList.
	    /// </summary>
	    private int scriptletCount = 0;
	    private string title;

	    public ScriptletLogHTMLHandler(string title)
	    {
	        this.title = title;
	    }

	    /// <summary>
	    /// The title parameter hides the field, so the row title is the scriptlet's title and not
	    /// the report title.
	    /// </summary>
	    public void HandleScriptletLog(string title, string dateTime, asapi.TestResult testResult)
	    {
	        scriptletCount++;
	        ContextDictionary dictCtx = new ContextDictionary();
	        dictCtx["Title"] = title;

	        if (testResult.operatorEquals(asapi.TestResult.INDETERMINATE()))
	        {
	            dictCtx["result_str"] = Localization.GetString(ScriptletLogHTMLConstants.DString);
	        }
	        else
	        {
	            dictCtx["result_str"] = testResult.localizedName();
	        }
	        // Only PASS sets passed; indeterminate and every other result render as not passed.
	        dictCtx["passed"] = new ContextBoolean(testResult.operatorEquals(asapi.TestResult.PASS()));
	        dictCtx["completeTime"] = dateTime;
	        scriptletList.Add(dictCtx);
	    }

	    public void Finished()
	    {
	        contentContext.Add("name", string.Format(ScriptletLogHTMLConstants.GString, title, scriptletCount, Localization.GetString(ScriptletLogHTMLConstants.RXString)));
	        contentContext.Add("Scriptlets", scriptletList);
	    }

	    public ContextDictionary GetContextDictionary(bool expanded)
	    {
	        return new ContextDictionary {
	            { "name", contentContext["name"] },
	            { "Scriptlets", contentContext["Scriptlets"] },
	            {"expanded",  new ContextBoolean(expanded)}
	        };
	    }

	    public string HTML()
	    {
	        // Passing a non-null Context makes the entry render expanded.
	        return HTML(new Context());
	    }

	    public string HTML(Context additionalContext)
	    {
	        // A null context falls back to an empty one and renders collapsed.
	        return (additionalContext ?? new Context()).ExpandTemplateFile(Utils.TEMPLATES_DIR + "scriptletlogitem.html", GetContextDictionary(additionalContext != null));
	    }
	}
}
