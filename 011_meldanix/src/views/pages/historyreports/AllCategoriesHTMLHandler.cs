using System.Collections.Generic;
using asapi;
using meldanix.models.eventdatastore;
using meldanix.views.htmltemplate;

namespace meldanix.views.pages.historyreports
{
	/// <summary>
	/// The scan history report of one day over all its categories. Each category adds its logs as
	/// one section, drawn by the log type's handler into its template; HTML puts the sections, in
	/// the order added, into one page.
	/// </summary>
	public class AllCategoriesHTMLHandler
	{
	    private Context context;
	    private ContextList sections = new ContextList();

	    /// <param name="context">Values every template is filled with besides a section's own (the width).</param>
	    public AllCategoriesHTMLHandler(Context context)
	    {
	        this.context = context;
	    }

	    public string AddScriptletLogs(List<ScriptletLog> logs, string title, bool expanded)
	    {
	        ScriptletLogHTMLHandler handler = new ScriptletLogHTMLHandler(title);
	        new ScriptletLogIterator(logs, handler).iterate();
	        return AddSection("scriptletlogitem.html", handler.GetContextDictionary(expanded));
	    }

	    public string AddScriptResultLogs(List<ScriptLog> logs, string title, bool expanded)
	    {
	        ScriptLogHTMLHandler handler = new ScriptLogHTMLHandler(title);
	        new ScriptLogIterator(logs, handler).iterate();
	        return AddSection("collectedlogitem.html", handler.GetContextDictionary(expanded));
	    }

	    public string AddProfilerDiffLogs(List<ProfilerDiffLog> logs, string title, bool expanded)
	    {
	        ProfilerDiffLogHTMLHandler handler = new ProfilerDiffLogHTMLHandler(title);
	        new ProfilerDiffLogIterator(logs, handler, false).Iterate();
	        handler.Finished();
	        return AddSection("collectedlogitem.html", handler.GetContentContext(expanded));
	    }

	    public string AddRestoreLogs(Dictionary<string, string> logs, string title, bool expanded)
	    {
	        RestoreLogHTMLHandler handler = new RestoreLogHTMLHandler(title);
	        new RestoreIterator(logs, handler).Iterate();
	        handler.Finished();
	        return AddSection("collectedlogitem.html", handler.GetContextDictionary(expanded));
	    }

	    public string AddDiskHealthLogs(List<ScriptLog> scriptLogs, List<ProfilerDiffLog> profilerDiffLogs, string title, bool expanded)
	    {
	        // The script iterator ends with Finished, so the changes go in first.
	        DiskLogHTMLHandler handler = new DiskLogHTMLHandler(title);
	        new ProfilerDiffLogIterator(profilerDiffLogs, handler, true).Iterate();
	        new ScriptLogIterator(scriptLogs, handler).iterate();
	        return AddSection("collectedlogitem.html", handler.GetContextDictionary(expanded));
	    }

	    public string AddAlertsResultLogs(List<AlertLog> alertLogs, string title, bool expanded)
	    {
	        AlertRows alerts = new AlertRows();
	        new AlertLogIterator(alertLogs, alerts).Iterate();
	        return AddSection("collectedlogitem.html", new ContextDictionary {
	            { "name", string.Format("{0} ({1})", title, alerts.Rows.Count) },
	            { "Diag_Events", alerts.Rows },
	            { "expanded", new ContextBoolean(expanded) }
	        });
	    }

	    /// <summary>The performance alerts with the profiler's changes in one section.</summary>
	    public string AddPerformanceLogs(List<AlertLog> alertLogs, List<ProfilerDiffLog> profilerDiffLogs, string title, bool expanded)
	    {
	        AlertRows alerts = new AlertRows();
	        new AlertLogIterator(alertLogs, alerts).Iterate();
	        ProfilerDiffLogHTMLHandler changes = new ProfilerDiffLogHTMLHandler(title);
	        new ProfilerDiffLogIterator(profilerDiffLogs, changes, false).Iterate();
	        changes.Finished();
	        ContextDictionary values = changes.GetContentContext(expanded);
	        values["name"] = string.Format("{0} ({1})", title, alerts.Rows.Count + ((ContextList)values["Changes_List"]).Count);
	        values["Diag_Events"] = alerts.Rows;
	        return AddSection("collectedlogitem.html", values);
	    }

	    /// <summary>The page of every section added.</summary>
	    public string HTML()
	    {
	        return context.ExpandTemplateFile(Utils.TEMPLATES_DIR + "allcategories.html", new ContextDictionary { { "Sections", sections } });
	    }

	    private string AddSection(string template, ContextDictionary values)
	    {
	        string html = context.ExpandTemplateFile(Utils.TEMPLATES_DIR + template, values);
	        sections.Add(html);
	        return html;
	    }

	    /// <summary>Each alert as a row of the collected log: its text, device, message and time.</summary>
	    private class AlertRows : IAlertLogHandler
	    {
	        public ContextList Rows = new ContextList();

	        public void HandlerAlert(string key, string deviceName, string message, string dateTime, AlertType type)
	        {
	            Rows.Add(new ContextDictionary {
	                { "Title", key },
	                { "passed", new ContextBoolean(false) },
	                { "result", deviceName },
	                { "result_str", message },
	                { "completeTime", dateTime }
	            });
	        }

	        public void Finished()
	        {
	        }
	    }
	}
}
