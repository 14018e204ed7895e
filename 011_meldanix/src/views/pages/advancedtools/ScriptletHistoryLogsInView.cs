/*
 * Collects scriptlet results of one scriptlet category into thirty day buckets and renders one day
 * through the HTML handler. The state a day gets comes from each result's value rather than from a
 * fixed state: every log is converted to a day state and marked on the shared timeline. UpdateLogs
 * only appends, so Clear has to come before a repeat.
 */
using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;
using meldanix.controllers;

using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.historyreports;

using asapi;

namespace meldanix.views.pages.advancedtools
{
    public class ScriptletHistoryLogsInView: ICategoryHistoryLogsInView
    {
        private ScriptletCategory scriptletCategory;
        private ScanReportTimeline.Category timelineCategory;
        private string categoryHeader;

        /// <summary>
        /// One list per day 0 to 29, filled in the constructor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<ScriptletLog>[] scriptletLogs = new List<ScriptletLog>[30];

        public ScriptletHistoryLogsInView(ScriptletCategory scriptletCategory, ScanReportTimeline.Category timelineCategory, string categoryHeader)
        {
            this.scriptletCategory = scriptletCategory;
            this.timelineCategory = timelineCategory;
            this.categoryHeader = categoryHeader;

            for (int ii = 0; ii < 30; ii++)
            {
                scriptletLogs[ii] = new List<ScriptletLog>();
            }
        }

        public void Clear()
        {
            for (int jj = 0; jj < 30; jj++)
            {
                scriptletLogs[jj].Clear();
            }
        }

        public void UpdateLogs(asapi.EventDataStore eventDataStore, asapi.DateTime startingDate, asapi.DateTime endDate, ScanReportTimelineState state, Dictionary<string, int> daysConvertor)
        {
            HistoryLogsInView.ForEachDay(daysConvertor, (day, from, to) =>
            {
                // The category passed to the constructor goes into the query, along with the day's
                // range.
                ScriptletLogList logs = eventDataStore.scriptletResults(from, to, scriptletCategory);
                for (uint i = 0; i < logs.size(); i++)
                {
                    scriptletLogs[day].Add(logs.get(i));
                    // Each log marks the day once, so a day with several results is marked once
                    // per result, in the order the store returns them.
                    HistoryLogsInView.MarkDay(state, timelineCategory, day, HistoryLogsInView.DayStateOf(logs.get(i).result()));
                }
            });
        }

        public string AddDataToHtmlHandler(AllCategoriesHTMLHandler htmlHandler, int dayZeroBased, bool expanded)
        {
            // Only an expanded call returns the text; a collapsed one gets null.
            string xml = htmlHandler.AddScriptletLogs(scriptletLogs[dayZeroBased], categoryHeader, expanded);
            if (expanded)
            {
                return xml;
            }

            return null;
        }
    }
}
