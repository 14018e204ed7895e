using System.Collections.Generic;

namespace meldanix.views.pages.advancedtools
{
    using meldanix.views.custom.controls.carecenter;
    using meldanix.views.pages.historyreports;

    using System;

    using asapi;

    /// <summary>
    /// Signifies that a category in the all categories page is capable of containing the history log in it's view.
    /// </summary>
    public interface ICategoryHistoryLogsInView
    {
        /// <summary>
        /// Clears out any log data for this category.
        /// </summary>
        void Clear();

        /// <summary>
        /// Updates the logs in the category to those in the supplied data sotre.
        /// </summary>
        /// <param name="eventDataStore">The log to fill out the category with.</param>
        /// <param name="startingDate">The date to start reading for log data.</param>
        /// <param name="endDate">The date to stop reading at.</param>
        /// <param name="state">The new state of the selected day.</param>
        /// <param name="daysConvertor">The mapping of days to CC dates. Do not alter!</param>
        void UpdateLogs(asapi.EventDataStore eventDataStore, 
                        asapi.DateTime startingDate, 
                        asapi.DateTime endDate, 
                        ScanReportTimelineState state, 
                        Dictionary<string, int> daysConvertor);

        /// <summary>
        /// Method that gives the user an opportunity to add additional data to the CC Date's CC Card.
        /// </summary>
        /// <param name="htmlHandler">The HTML handler to add to.</param>
        /// <param name="dayZeroBased">The index of the day we are handling.</param>
        /// <param name="expanded">Whether or not the CC Card is expanded.</param>
        /// <returns>The HTML to add to the supplied HTML.</returns>
        string AddDataToHtmlHandler(AllCategoriesHTMLHandler htmlHandler, int dayZeroBased, bool expanded);
    }
}
