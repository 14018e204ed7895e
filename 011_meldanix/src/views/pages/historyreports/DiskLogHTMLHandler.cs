/*
 * Gathers script results and hardware change records from two handler interfaces into template
 * lists for one report entry. HandleScriptLog fills the event list, while HandleChange and
 * HandlePropertyChange fill the change list and share the changeDevice field, so their call order
 * matters. Finished builds the heading and stores both lists in the content context, and
 * GetContextDictionary reads them back, so Finished has to run first.
 */
using System;
using System.Collections.Generic;
using meldanix.models.eventdatastore;
using meldanix.models.properties;
using meldanix.views.htmltemplate;

namespace meldanix.views.pages.historyreports
{
	class DiskLogHTMLHandler : IScriptLogHandler, IProfilerDiffLogHandler
	{
	    private string title;
    
	    private Context contentContext = new Context();
	    private ContextList diagEvents = new ContextList();
	    private ContextList changesList = new ContextList();

	    public DiskLogHTMLHandler(string title)
	    {
	        this.title = title;
	    }

	    public void HandleScriptLog(string name, string dateTime, asapi.TestResult testResult)
	    {
	        ContextDictionary dictCtx = new ContextDictionary();
	        dictCtx["Title"] = DiskLogHTMLConstants.ScriptTitleString;
	        // Only an exact PASS counts as passed; every other result, indeterminate included,
	        // renders as not passed.
	        dictCtx["passed"] = new ContextBoolean(testResult.operatorEquals(asapi.TestResult.PASS()));
	        dictCtx["result_str"] = testResult.localizedName();
	        dictCtx["completeTime"] = dateTime;
	        diagEvents.Add(dictCtx);
	    }

	    public void HandleTestRunLog(string testName, string deviceName, string dateTime, asapi.TestResult testResult)
	    {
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
	        // The heading combines the title, the number of script rows and the number of change
	        // rows, which are counted when Finished runs.
	        contentContext["name"] = string.Format(DiskLogHTMLConstants.GString, title, diagEvents.Count, Localization.GetString(DiskLogHTMLConstants.RXString), changesList.Count, Localization.GetString(DiskLogHTMLConstants.WeString));
	        contentContext["Diag_Events"] = diagEvents;
	        contentContext["Changes_List"] = changesList;
	    }

	    public ContextDictionary GetContextDictionary(bool expanded)
	    {
	        return new ContextDictionary {
	            { "name", contentContext["name"] },
	            { "Diag_Events", contentContext["Diag_Events"] },
	            { "Changes_List", contentContext["Changes_List"] },
	            {"expanded",  new ContextBoolean(expanded)},
	            {"hasDiagEvents", new ContextBoolean(diagEvents.Count > 0)},
	            {"hasChanges", new ContextBoolean(changesList.Count > 0)},
	            {"noChangesText", Localization.GetString(DiskLogHTMLConstants.WeString)},
	            {"noEventsText", Localization.GetString(DiskLogHTMLConstants.rPString)}
	        };
	    }

	    /// <summary>
	    /// Holds the device type from the last matching HandleChange call so that later property
	    /// rows can carry it as their change label.
	    /// </summary>
	    private string changeDevice = "";
	    public void HandleChange(string changeType, string deviceTypeName, string deviceName,
	        Dictionary<string, string> details)
	    {
	        // Reset on every call, so property changes that follow a non-matching change get an
	        // empty change label.
	        changeDevice = "";
	        // A change of this localized type adds no row of its own. For example,
	        // HandleChange(that type, "Disk", "sda") only stores "Disk", and a following
	        // HandlePropertyChange for "Size" then adds the row change="Disk", type="Size".
	        if (changeType == Localization.GetString(DiskLogHTMLConstants.BwString))
	        {
	            changeDevice = deviceTypeName;
	        }
	        else
	        {
	            ContextDictionary dictCtx = new ContextDictionary();
	            dictCtx["change"] = changeType;
	            dictCtx["type"] = deviceTypeName;
	            dictCtx["device"] = deviceName;
	            changesList.Add(dictCtx);
	        }
	    }

	    public void HandlePropertyChange(string propertyKey, string propertyName, asapi.Value oldProperty, asapi.Value newProperty)
	    {
	        ContextDictionary dictCtx = new ContextDictionary();
	        dictCtx["change"] = changeDevice;
	        dictCtx["type"] = propertyName;
	        // The device column holds localized text built from the old and new values rather than
	        // a device name.
	        dictCtx["device"] = Localization.GetString(DiskLogHTMLConstants.ASString, new Params(new string[] {
	            DiskLogHTMLConstants.OnString, oldProperty.toString(),
	            DiskLogHTMLConstants.PString, newProperty.toString() }));
	        changesList.Add(dictCtx);
	    }
	}
}
