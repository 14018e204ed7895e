/*
 * Carries the zero-based day, category and day state of a timeline event.
 */
using System;

namespace meldanix.views.custom.controls.carecenter
{
	public class ScanReportTimelineEventArgs : EventArgs
	{
		public int DayZeroBased;
		public ScanReportTimeline.Category Category;
		public ScanReportTimeline.DayState DayState;
	}
}
