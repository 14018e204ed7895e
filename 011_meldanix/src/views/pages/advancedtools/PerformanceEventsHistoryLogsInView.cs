using System.Collections.Generic;
using System.ComponentModel;

using System.Windows.Forms;
using meldanix.controllers;

using meldanix.views.custom.controls.carecenter;
using meldanix.views.pages.historyreports;

using asapi;

namespace meldanix.views.pages.advancedtools
{
    /// <summary>
    /// Keeps thirty days of alert logs and profiler diff logs side by side. Both arrays use the
    /// same day index, so slot 5 of each holds the same day.
    /// </summary>
    public class PerformanceEventsHistoryLogsInView: ICategoryHistoryLogsInView
    {
        private string profilerFilter;
        private ScanReportTimeline.Category timelineCategory;
        private string categoryHeader;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<AlertLog>[] alertLogs = new List<AlertLog>[30];

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<ProfilerDiffLog>[] profilerDiffLogs = new List<ProfilerDiffLog>[30];

        public PerformanceEventsHistoryLogsInView(string profilerFilter, ScanReportTimeline.Category timelineCategory, string categoryHeader)
        {
            this.profilerFilter = profilerFilter;
            this.timelineCategory = timelineCategory;
            this.categoryHeader = categoryHeader;

            // Every slot is filled here, so later code can index any day from 0 to 29 without a
            // null check.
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

        public string AddDataToHtmlHandler(AllCategoriesHTMLHandler htmlHandler, int dayZeroBased, bool expanded)
        {
            // A dayZeroBased outside 0..29 throws IndexOutOfRangeException before the handler
            // runs.
            string xml = htmlHandler.AddPerformanceLogs(alertLogs[dayZeroBased], profilerDiffLogs[dayZeroBased], categoryHeader, expanded);
            // The handler is called either way; a collapsed section only drops the returned
            // string.
            if (expanded)
            {
                return xml;
            }

            return null;
        }
    }
}
