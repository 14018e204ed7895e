namespace meldanix.views.custom.controls.carecenter
{
    using System;

    /// <summary>
    /// Delegate definition for the event that is triggered when a day is picked in the timeline.
    /// </summary>
    public delegate void DayPickedEvent(object source, ScanReportTimelineEventArgs args);
}
