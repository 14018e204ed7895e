/*
 * Turns a profiler diff into a single report entry that lists device-level changes and is rendered
 * through the collected log item template. HandleChange adds one row per change, while
 * property-level changes are ignored. Finished sets the type and the count heading; HTML then
 * expands the template with those values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using meldanix.models.eventdatastore;
using meldanix.views.htmltemplate;

namespace meldanix.views.pages.historyreports
{
	public class ProfilerDiffLogHTMLHandler : IProfilerDiffLogHandler
	{
	    private string title;
    
	    private Context contentContext = new Context();
	    private ContextList changesList = new ContextList();

	    public ProfilerDiffLogHTMLHandler(string title)
	    {
	        this.title = title;
	    }

	    public void HandleChange(string changeType, string deviceTypeName, string deviceName, Dictionary<string, string> properties)
	    {
	        ContextDictionary dictCtx = new ContextDictionary
	        {
	            {"change", changeType},
	            {"type", deviceTypeName},
	            {"device", deviceName},
	            {"actionLink", ""}
	        };

	        changesList.Add(dictCtx);
	    }

	    public void HandlePropertyChange(string propertyKey, string propertyName, asapi.Value oldProperty, asapi.Value newProperty)
	    {
	    }

	    public void Finished()
	    {
	        contentContext["type"] = title;
	        // For example, three HandleChange calls produce "Changes (3)".
	        contentContext["name"] = string.Format("Changes ({0})", changesList.Count);
	        contentContext["Changes_List"] = changesList;
	    }

	    public string HTML()
	    {
	        // Passing a new, non-null Context means this overload always renders the entry
	        // expanded.
	        return HTML(new Context());
	    }

	    public string HTML(Context additionalContext)
	    {
	        // A null context falls back to an empty one and renders the entry collapsed.
	        return (additionalContext ?? new Context()).ExpandTemplateFile(Path.Combine(Utils.TEMPLATES_DIR, "collectedlogitem.html"), GetContentContext(additionalContext != null));
	    }

	    public ContextDictionary GetContentContext(bool expanded)
	    {
	        return new ContextDictionary {
	            { "type", contentContext["type"] },
	            { "name", contentContext["name"] },
	            { "Changes_List", changesList },
	            {"expanded",  new ContextBoolean(expanded)}
	        };
	    }
	}
}
