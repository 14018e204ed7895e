/*
 * Offers restore entries in the same per-day shape as the other history views, as thirty
 * dictionaries of string pairs, and passes one day's dictionary to the HTML handler. Nothing in
 * UpdateLogs adds to them, so Clear and the handler only ever see what the constructor made.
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
    public class RestoreHistoryLogsInView: ICategoryHistoryLogsInView
    {
        private string categoryHeader;

        /// <summary>
        /// One dictionary per day 0 to 29, with keys and values both strings.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private Dictionary<string, string>[] restoreLogs = new Dictionary<string, string>[30];

        public RestoreHistoryLogsInView(string categoryHeader)
        {
            this.categoryHeader = categoryHeader;

            for (int ii = 0; ii < 30; ii++)
            {
                restoreLogs[ii] = new Dictionary<string, string>();
            }
        }

        public void Clear()
        {
            for (int jj = 0; jj < 30; jj++)
            {
                restoreLogs[jj].Clear();
            }
        }

        public void UpdateLogs(asapi.EventDataStore eventDataStore, asapi.DateTime startingDate, asapi.DateTime endDate, ScanReportTimelineState state, Dictionary<string, int> daysConvertor)
        {
            // Restore entries come from the restore packages' log, not from the event store, and no
            // file names where that log is: the days stay empty.
        }

        public string AddDataToHtmlHandler(AllCategoriesHTMLHandler htmlHandler, int dayZeroBased, bool expanded)
        {
            // The handler gets the day's dictionary even when collapsed, but only an expanded call
            // returns the text.
            string xml = htmlHandler.AddRestoreLogs(restoreLogs[dayZeroBased], categoryHeader, expanded);
            if (expanded)
            {
                return xml;
            }

            return null;
        }
    }
}
