/*
 * Holds a 30-entry array of day states for each timeline category, plus a flag for whether the
 * month has logs. The parameterless constructor gives each of the eleven listed categories its own
 * fresh array with every entry Clear. The two-argument constructor chains to it, then sets
 * HasLogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace meldanix.views.custom.controls.carecenter
{
	public class ScanReportTimelineState
	{
		/// <summary>
		/// Hidden keeps the Windows Forms designer from writing this dictionary into generated
		/// code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Dictionary<ScanReportTimeline.Category, ScanReportTimeline.DayState[]> State = new Dictionary<ScanReportTimeline.Category, ScanReportTimeline.DayState[]>();

		public ScanReportTimelineState()
		{
			try
			{
				// Each category gets its own array from a separate call, so changing one
				// category's days leaves the others untouched.
				State[ScanReportTimeline.Category.HardwareScan] = GetClearDayStates();
				State[ScanReportTimeline.Category.ManualDeviceTest] = GetClearDayStates();
				State[ScanReportTimeline.Category.SystemHealth] = GetClearDayStates();
				State[ScanReportTimeline.Category.SystemSecurity] = GetClearDayStates();
				State[ScanReportTimeline.Category.SoftwareProfile] = GetClearDayStates();
				State[ScanReportTimeline.Category.HardwareProfile] = GetClearDayStates();
				State[ScanReportTimeline.Category.RestorePoint] = GetClearDayStates();
				State[ScanReportTimeline.Category.CriticalEvents] = GetClearDayStates();
				State[ScanReportTimeline.Category.Performance] = GetClearDayStates();
				State[ScanReportTimeline.Category.DiskHealth] = GetClearDayStates();
				State[ScanReportTimeline.Category.GenericAlert] = GetClearDayStates();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The state of a shown month: every day clear, and whether the month can hold logs.
		/// </summary>
		public ScanReportTimelineState(System.DateTime month, MonthState.HAS_LOGS hasLogs) : this()
		{
			HasLogs = hasLogs;
		}

		/// <summary>
		/// A state built with the parameterless constructor keeps this default and counts as having
		/// logs.
		/// </summary>
		public MonthState.HAS_LOGS HasLogs = MonthState.HAS_LOGS.YES;

		private ScanReportTimeline.DayState[] GetClearDayStates()
		{
			// The array has 30 entries, indexed by zero-based day from 0 to 29.
			ScanReportTimeline.DayState[] result = new ScanReportTimeline.DayState[30];

			for (int i = 0; i < 30; i++)
			{
				result[i] = ScanReportTimeline.DayState.Clear;
			}

			return result;
		}
	}
}
