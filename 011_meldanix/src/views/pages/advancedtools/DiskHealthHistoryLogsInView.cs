/*
 * Builds a disk health history from two sources per day: script results read through the shared
 * reader, and profiler differences pulled from the event store. Both go into parallel thirty-slot
 * arrays indexed by the same day, so AddDataToHtmlHandler passes the two lists for one day
 * together. UpdateLogs appends, so Clear, which empties both arrays, belongs before each refresh.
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
    public class DiskHealthHistoryLogsInView: ICategoryHistoryLogsInView
    {
        private ApplicationRunType appRunType;
        private ScanReportTimeline.Category timelineCategory;
        private string categoryHeader;
        private string scriptName;
        private string scriptNameToExclude;
        private string profilerFilter;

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

        /// <summary>
        /// This array runs parallel to scriptLogs: slot n of both arrays holds the same day.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<ProfilerDiffLog>[] profilerDiffLogs = new List<ProfilerDiffLog>[30];

        public DiskHealthHistoryLogsInView(ApplicationRunType applicationRunType, ScanReportTimeline.Category timelineCategory, string categoryHeader)
        {
            appRunType = applicationRunType;
            this.timelineCategory = timelineCategory;
            this.categoryHeader = categoryHeader;

            for (int ii = 0; ii < 30; ii++)
            {
                scriptLogs[ii] = new List<ScriptLog>();
            }

            for (int ii = 0; ii < 30; ii++)
            {
                profilerDiffLogs[ii] = new List<ProfilerDiffLog>();
            }
        }

        /// <summary>
        /// With the three-argument constructor, scriptName and profilerFilter stay null, which
        /// makes UpdateLogs fetch profiler differences without a filter.
        /// </summary>
        public DiskHealthHistoryLogsInView(ApplicationRunType applicationRunType, ScanReportTimeline.Category timelineCategory, string categoryHeader, string scriptName, string profilerFilter) : this(applicationRunType, timelineCategory, categoryHeader)
        {
            this.scriptName = scriptName;
            this.profilerFilter = profilerFilter;
        }

        public void Clear()
        {
            for (int jj = 0; jj < 30; jj++)
            {
                scriptLogs[jj].Clear();
            }

            for (int jj = 0; jj < 30; jj++)
            {
                profilerDiffLogs[jj].Clear();
            }
        }

        public void UpdateLogs(asapi.EventDataStore eventDataStore, asapi.DateTime startingDate, asapi.DateTime endDate, ScanReportTimelineState state, Dictionary<string, int> daysConvertor)
        {
            // Script results are read first; the profiler pass below then adds to the same state
            // for the same days.
            HistoryLogsInView.ReadScriptLogs(eventDataStore, appRunType, scriptName, scriptNameToExclude, scriptLogs, state, timelineCategory, daysConvertor);
            HistoryLogsInView.ForEachDay(daysConvertor, (day, from, to) =>
            {
                // A null filter selects the overload without a filter argument, and any other
                // value is passed on as the filter.
                ProfilerDiffLogList diffs = profilerFilter == null ? eventDataStore.profilerDiffs(from, to) : eventDataStore.profilerDiffs(from, to, profilerFilter);
                for (uint i = 0; i < diffs.size(); i++)
                {
                    profilerDiffLogs[day].Add(diffs.get(i));
                    // Each difference marks its day with the information state, and days without
                    // any difference are left untouched by this loop.
                    HistoryLogsInView.MarkDay(state, timelineCategory, day, ScanReportTimeline.DayState.Information);
                }
            });
        }

        public string AddDataToHtmlHandler(AllCategoriesHTMLHandler htmlHandler, int dayZeroBased, bool expanded)
        {
            // Both lists for the same day go to the handler; the result is returned only for an
            // expanded view, and null otherwise.
            string xml = htmlHandler.AddDiskHealthLogs(scriptLogs[dayZeroBased], profilerDiffLogs[dayZeroBased], categoryHeader, expanded);
            if (expanded)
            {
                return xml;
            }

            return null;
        }
    }
}
