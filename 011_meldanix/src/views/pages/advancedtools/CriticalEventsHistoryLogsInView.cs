/*
 * Gathers critical alerts from the event store into thirty day buckets and hands one bucket at a
 * time to the HTML handler. UpdateLogs only appends, so Clear must run before it is called again
 * or entries repeat.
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
    public class CriticalEventsHistoryLogsInView: ICategoryHistoryLogsInView
    {
        private string categoryHeader;

        /// <summary>
        /// Slots 0 to 29 are each filled in the constructor, so no caller meets a null list; a day
        /// index outside that range throws.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private List<AlertLog>[] alertLogs = new List<AlertLog>[30];

        public CriticalEventsHistoryLogsInView(string categoryHeader)
        {
            this.categoryHeader = categoryHeader;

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
        }

        public void UpdateLogs(asapi.EventDataStore eventDataStore, asapi.DateTime startingDate, asapi.DateTime endDate, ScanReportTimelineState state, Dictionary<string, int> daysConvertor)
        {
            HistoryLogsInView.ForEachDay(daysConvertor, (day, from, to) =>
            {
                AlertLogList alerts = eventDataStore.alerts(from, to, AlertType.CRITICAL());
                for (uint i = 0; i < alerts.size(); i++)
                {
                    alertLogs[day].Add(alerts.get(i));
                    // The category and state are fixed here rather than taken from a field, and a
                    // day with no critical alert is never marked.
                    HistoryLogsInView.MarkDay(state, ScanReportTimeline.Category.CriticalEvents, day, ScanReportTimeline.DayState.Critical);
                }
            });
        }

        public string AddDataToHtmlHandler(AllCategoriesHTMLHandler htmlHandler, int dayZeroBased, bool expanded)
        {
            string xml = htmlHandler.AddAlertsResultLogs(alertLogs[dayZeroBased], categoryHeader, expanded);
            // The handler is called either way, but a collapsed view gets null back.
            if (expanded)
            {
                return xml;
            }

            return null;
        }
    }
}
