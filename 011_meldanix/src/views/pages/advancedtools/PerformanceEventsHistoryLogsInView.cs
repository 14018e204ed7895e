/*
 * Combines two per-day sources for a performance history: alerts of the start-up time type and
 * profiler differences chosen by a filter. Each source goes into its own thirty-slot array under
 * the same day index. Each entry marks its day on the shared timeline state, alerts as medium and
 * differences as information. Clear empties both arrays and must precede a repeated UpdateLogs,
 * which only appends.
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
    public class PerformanceEventsHistoryLogsInView: ICategoryHistoryLogsInView
    {
        private string profilerFilter;
        private ScanReportTimeline.Category timelineCategory;
        private string categoryHeader;

        /// <summary>
        /// Start-up time alerts, one list per day 0 to 29.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<AlertLog>[] alertLogs = new List<AlertLog>[30];

        /// <summary>
        /// Profiler differences for the same day indexes as alertLogs.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<ProfilerDiffLog>[] profilerDiffLogs = new List<ProfilerDiffLog>[30];

        public PerformanceEventsHistoryLogsInView(string profilerFilter, ScanReportTimeline.Category timelineCategory, string categoryHeader)
        {
            this.profilerFilter = profilerFilter;
            this.timelineCategory = timelineCategory;
            this.categoryHeader = categoryHeader;

            for (int ii = 0; ii < 30; ii++)
            {
                profilerDiffLogs[ii] = new List<ProfilerDiffLog>();
            }

            for (int ii = 0; ii < 30; ii++)
            {
                alertLogs[ii] = new List<AlertLog>();
            }
        }

        public void Clear()
        {
            for (int jj = 0; jj < 30; jj++)
            {
                alertLogs[jj].Clear();
            }

            for (int jj = 0; jj < 30; jj++)
            {
                profilerDiffLogs[jj].Clear();
            }
        }

        public void UpdateLogs(asapi.EventDataStore eventDataStore, asapi.DateTime startingDate, asapi.DateTime endDate, ScanReportTimelineState state, Dictionary<string, int> daysConvertor)
        {
            // The performance alerts are those of the system's start-up time.
            HistoryLogsInView.ForEachDay(daysConvertor, (day, from, to) =>
            {
                // Only this alert type is requested, and the day is then marked under the category
                // given to the constructor.
                AlertLogList alerts = eventDataStore.alerts(from, to, AlertType.OS_STARTUP_TIME());
                for (uint i = 0; i < alerts.size(); i++)
                {
                    alertLogs[day].Add(alerts.get(i));
                    HistoryLogsInView.MarkDay(state, timelineCategory, day, ScanReportTimeline.DayState.Medium);
                }
                // Unlike the disk health view, this passes the filter straight to the filtered
                // overload even when it is null.
                ProfilerDiffLogList diffs = eventDataStore.profilerDiffs(from, to, profilerFilter);
                for (uint i = 0; i < diffs.size(); i++)
                {
                    profilerDiffLogs[day].Add(diffs.get(i));
                    HistoryLogsInView.MarkDay(state, timelineCategory, day, ScanReportTimeline.DayState.Information);
                }
            });
        }

        public string AddDataToHtmlHandler(AllCategoriesHTMLHandler htmlHandler, int dayZeroBased, bool expanded)
        {
            // The alert and difference lists of one day go together, and only an expanded call
            // gets the text back.
            string xml = htmlHandler.AddPerformanceLogs(alertLogs[dayZeroBased], profilerDiffLogs[dayZeroBased], categoryHeader, expanded);
            if (expanded)
            {
                return xml;
            }

            return null;
        }
    }
}
