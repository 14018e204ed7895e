/*
 * Keeps thirty day buckets of script results and fills them through the shared script reader,
 * using this view's run type, script name, excluded name and timeline category. The exclusion is
 * read when UpdateLogs runs, so setting ScriptNameToExclude afterwards has no effect until the
 * next update. Clear empties the buckets before a refresh, since UpdateLogs only passes new
 * results in.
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
    public class DiagScriptHistoryLogsInView: ICategoryHistoryLogsInView
    {
        private ApplicationRunType appRunType;
        private ScanReportTimeline.Category timelineCategory;
        private string categoryHeader;
        private string scriptName;
        private string scriptNameToExclude;

        public string ScriptNameToExclude
        {
            get
            {
                return scriptNameToExclude;
            }

            set
            {
                scriptNameToExclude = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<ScriptLog>[] scriptLogs = new List<ScriptLog>[30];

        public DiagScriptHistoryLogsInView(ApplicationRunType applicationRunType, ScanReportTimeline.Category timelineCategory, string categoryHeader)
        {
            appRunType = applicationRunType;
            this.timelineCategory = timelineCategory;
            this.categoryHeader = categoryHeader;

            for (int ii = 0; ii < 30; ii++)
            {
                scriptLogs[ii] = new List<ScriptLog>();
            }
        }

        /// <summary>
        /// Chains to the three-argument constructor so the buckets exist first; with that
        /// constructor alone, scriptName stays null.
        /// </summary>
        public DiagScriptHistoryLogsInView(ApplicationRunType applicationRunType, ScanReportTimeline.Category timelineCategory, string categoryHeader, string scriptName) : this(applicationRunType, timelineCategory, categoryHeader)
        {
            this.scriptName = scriptName;
        }

        public void Clear()
        {
            for (int jj = 0; jj < 30; jj++)
            {
                scriptLogs[jj].Clear();
            }
        }

        public void UpdateLogs(asapi.EventDataStore eventDataStore, asapi.DateTime startingDate, asapi.DateTime endDate, ScanReportTimelineState state, Dictionary<string, int> daysConvertor)
        {
            // The reader is handed the array itself, not a copy, so whatever it adds shows up in
            // the buckets that AddDataToHtmlHandler reads later.
            HistoryLogsInView.ReadScriptLogs(eventDataStore, appRunType, scriptName, scriptNameToExclude, scriptLogs, state, timelineCategory, daysConvertor);
        }

        public string AddDataToHtmlHandler(AllCategoriesHTMLHandler htmlHandler, int dayZeroBased, bool expanded)
        {
            // dayZeroBased must be 0 to 29; the handler runs even when collapsed, but only an
            // expanded call returns its text.
            string xml = htmlHandler.AddScriptResultLogs(scriptLogs[dayZeroBased], categoryHeader, expanded);
            if (expanded)
            {
                return xml;
            }

            return null;
        }
    }
}
