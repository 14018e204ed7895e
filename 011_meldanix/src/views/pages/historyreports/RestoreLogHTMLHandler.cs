/*
 * Collects restore key/value pairs as rows and exposes them, with a heading that counts the rows,
 * as template data for a report entry. Finished has to run before GetContextDictionary, because
 * the dictionary reads the name and list that Finished adds.
 */
using System;
using meldanix.models.eventdatastore;
using meldanix.models.properties;
using meldanix.views.htmltemplate;
namespace meldanix.views.pages.historyreports
{
	class RestoreLogHTMLHandler : IRestoreHandler
	{
	    private Context contentContext = new Context();
	    private ContextList restoreEvents = new ContextList();
	    private string title;
    
	    public RestoreLogHTMLHandler(string title)
	    {
	        this.title = title;
	    }

	    public void HandleRestoreLog(string key, string value)
	    {
	        ContextDictionary dictCtx = new ContextDictionary();
	        // The two column keys come from shared constants, so the template has to use the same
	        // names.
	        dictCtx[RestoreLogHTMLConstants.ELString] = key;
	        dictCtx[RestoreLogHTMLConstants.ZString] = value;
            restoreEvents.Add(dictCtx);
	    }

	    public void Finished()
	    {
	        // The row count is taken when Finished runs.
	        contentContext.Add("name", string.Format(RestoreLogHTMLConstants.GString, title, restoreEvents.Count, Localization.GetString(RestoreLogHTMLConstants.RXString)));
	        contentContext.Add("RestoreEvents", restoreEvents);
	    }

	    public ContextDictionary GetContextDictionary(bool expanded)
	    {
	        return new ContextDictionary {
	            { "name", contentContext["name"] },
	            { "RestoreEvents", contentContext["RestoreEvents"] },
	            {"expanded", new ContextBoolean(expanded)}
	        };
	    }
	}
}
