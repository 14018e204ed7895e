/*
 * Gathers profiler differences that match a filter into thirty day buckets and renders one day of
 * them through the HTML handler. Each difference found marks its day as information on the shared
 * timeline state, under the category given to the constructor. UpdateLogs only appends, so Clear
 * comes first on each refresh.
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
    public class ProfilerDiffHistoryLogsInView: ICategoryHistoryLogsInView
    {
        private string profilerFilter;
        private ScanReportTimeline.Category timelineCategory;
        private string categoryHeader;

        /// <summary>
        /// One list per day 0 to 29, all created in the constructor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<ProfilerDiffLog>[] profilerDiffLogs = new List<ProfilerDiffLog>[30];

        public ProfilerDiffHistoryLogsInView(string profilerFilter, ScanReportTimeline.Category timelineCategory, string categoryHeader)
        {
            this.profilerFilter = profilerFilter;
            this.timelineCategory = timelineCategory;
            this.categoryHeader = categoryHeader;

            for (int ii = 0; ii < 30; ii++)
            {
                profilerDiffLogs[ii] = new List<ProfilerDiffLog>();
            }
        }

        public void Clear()
        {
            for (int jj = 0; jj < 30; jj++)
            {
                profilerDiffLogs[jj].Clear();
            }
        }

        public void UpdateLogs(asapi.EventDataStore eventDataStore, asapi.DateTime startingDate, asapi.DateTime endDate, ScanReportTimelineState state, Dictionary<string, int> daysConvertor)
        {
            HistoryLogsInView.ForEachDay(daysConvertor, (day, from, to) =>
            {
                // The filter is passed as given, without the null check the disk health view has.
                ProfilerDiffLogList diffs = eventDataStore.profilerDiffs(from, to, profilerFilter);
                for (uint i = 0; i < diffs.size(); i++)
                {
                    profilerDiffLogs[day].Add(diffs.get(i));
                    // A day with no matching difference is not marked at all.
                    HistoryLogsInView.MarkDay(state, timelineCategory, day, ScanReportTimeline.DayState.Information);
                }
            });
        }

        public string AddDataToHtmlHandler(AllCategoriesHTMLHandler htmlHandler, int dayZeroBased, bool expanded)
        {
            // A dayZeroBased outside 0 to 29 throws; a collapsed view still runs the handler but
            // gets null.
            string xml = htmlHandler.AddProfilerDiffLogs(profilerDiffLogs[dayZeroBased], categoryHeader, expanded);
            if (expanded)
            {
                return xml;
            }

            return null;
        }
    }
}
