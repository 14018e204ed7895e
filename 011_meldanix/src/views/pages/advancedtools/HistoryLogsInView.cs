using System.Windows.Forms;
using asapi;
using System.Collections.Generic;
using System.ComponentModel;
using meldanix.views.layouts;
using meldanix.models.properties;
using meldanix.models.sysinfo;
using meldanix.models.sysinfo.custom;
using meldanix.views.custom.controls.carecenter;
using meldanix.views.custom.controls;
using meldanix.views.htmltemplate;
using meldanix.views.pages.historyreports;
using meldanix.models.datetime;

namespace meldanix.views.pages.advancedtools
{
    public partial class HistoryLogsInView
    {
        /// <summary>
        /// Hidden stops the Windows Forms designer from serializing this dictionary into generated
        /// code; it is filled in the constructor instead.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private Dictionary<ScanReportTimeline.Category, ICategoryHistoryLogsInView> categoryLogsInView;

        public HistoryLogsInView()
        {
            // One view per category; indexer assignment replaces any earlier entry, so each
            // category key must appear only once below.
            categoryLogsInView = new Dictionary<ScanReportTimeline.Category, ICategoryHistoryLogsInView>();

            categoryLogsInView[ScanReportTimeline.Category.SystemHealth] = new ScriptletHistoryLogsInView(ScriptletCategory.HealthActionItem(), ScanReportTimeline.Category.SystemHealth, Localization.GetString(DU3TSRA.TA));

            categoryLogsInView[ScanReportTimeline.Category.SystemSecurity] = new ScriptletHistoryLogsInView(ScriptletCategory.SecurityActionItem(), ScanReportTimeline.Category.SystemSecurity, Localization.GetString(DU3TSRA.TE));
            
            categoryLogsInView[ScanReportTimeline.Category.HardwareScan] = new DiagScriptHistoryLogsInView(ApplicationRunType.All(), ScanReportTimeline.Category.HardwareScan, Localization.GetString(DU3TSRA.TH), DU3TSRA.TP);

            DiagScriptHistoryLogsInView manualTest = new DiagScriptHistoryLogsInView(ApplicationRunType.Manual(), ScanReportTimeline.Category.ManualDeviceTest, Localization.GetString(DU3TSRA.Uf));
            // The HardwareScan view receives DU3TSRA.TP as its last argument, while this view is
            // told to exclude that same script name.
            manualTest.ScriptNameToExclude = DU3TSRA.TP;
            categoryLogsInView[ScanReportTimeline.Category.ManualDeviceTest] = manualTest;

            categoryLogsInView[ScanReportTimeline.Category.SoftwareProfile] = new ProfilerDiffHistoryLogsInView(DU3TSRA.Ue, ScanReportTimeline.Category.SoftwareProfile, Localization.GetString(DU3TSRA.TC));

            categoryLogsInView[ScanReportTimeline.Category.HardwareProfile] = new ProfilerDiffHistoryLogsInView(DU3TSRA.Ud, ScanReportTimeline.Category.HardwareProfile, Localization.GetString(DU3TSRA.TD));

            categoryLogsInView[ScanReportTimeline.Category.RestorePoint] = new RestoreHistoryLogsInView(Localization.GetString(DU3TSRA.TF));

            categoryLogsInView[ScanReportTimeline.Category.CriticalEvents] = new CriticalEventsHistoryLogsInView(Localization.GetString(DU3TSRA.TG));

            // Performance shares DU3TSRA.Ue with SoftwareProfile but has its own key and title.
            categoryLogsInView[ScanReportTimeline.Category.Performance] = new PerformanceEventsHistoryLogsInView(DU3TSRA.Ue, ScanReportTimeline.Category.Performance, Localization.GetString(DU3TSRA.TB));
            
            // DiskHealth, like HardwareScan, takes ApplicationRunType.All() rather than Manual().
            categoryLogsInView[ScanReportTimeline.Category.DiskHealth] = new DiskHealthHistoryLogsInView(ApplicationRunType.All(), ScanReportTimeline.Category.DiskHealth, Localization.GetString(DU3TSRA.TJ), DU3TSRA.Uh, DU3TSRA.Uj);
        }

        /// <summary>
        /// Clear only forwards to ClearCategoryLogs; the dictionary itself keeps its entries.
        /// </summary>
        public void Clear()
        {
            ClearCategoryLogs();
        }

        /// <summary>
        /// The report of one day: every shown category's section, the picked category's (or, for
        /// All, every) section expanded. div receives the picked category's section. The page is
        /// laid out to the browser's width less 52, at most 790.
        /// </summary>
        public string GetHTML(List<ScanReportTimeline.Category> categories, ScanReportTimeline.Category picked, int dayZeroBased, System.Drawing.Size size, ref string div)
        {
            AllCategoriesHTMLHandler htmlHandler = new AllCategoriesHTMLHandler(new Context("width", new Integer(System.Math.Min(size.Width - 52, 790))));
            int day = System.Math.Max(0, System.Math.Min(dayZeroBased, 29));
            foreach (ScanReportTimeline.Category category in categories)
            {
                string section = categoryLogsInView[category].AddDataToHtmlHandler(htmlHandler, day, picked == category || picked == ScanReportTimeline.Category.All);
                if (picked == category)
                {
                    div = section;
                }
            }
            return htmlHandler.HTML();
        }

        /// <summary>
        /// Reads the logs of the days of the month into every category, marking the days' states.
        /// A month that can hold no logs is left empty.
        /// </summary>
        public void UpdateLogs(asapi.EventDataStore eventDataStore, asapi.DateTime startingDate, asapi.DateTime endDate, ScanReportTimelineState state, Dictionary<string, int> daysConvertor)
        {
            ClearCategoryLogs();
            if (state.HasLogs == MonthState.HAS_LOGS.NO)
            {
                return;
            }
            foreach (ICategoryHistoryLogsInView categoryLogs in categoryLogsInView.Values)
            {
                categoryLogs.UpdateLogs(eventDataStore, startingDate, endDate, state, daysConvertor);
            }
        }

        /// <summary>
        /// Calls read for each day of daysConvertor (long date to day index) with the day's index,
        /// its start and the next day's start. Days past the thirtieth share the last slot.
        /// </summary>
        internal static void ForEachDay(Dictionary<string, int> daysConvertor, System.Action<int, asapi.DateTime, asapi.DateTime> read)
        {
            foreach (KeyValuePair<string, int> day in daysConvertor)
            {
                System.DateTime start = System.DateTime.Parse(day.Key);
                read(System.Math.Min(day.Value, 29), DateTimeUtility.ToAsapiDateTime(start), DateTimeUtility.ToAsapiDateTime(start.AddDays(1)));
            }
        }

        /// <summary>
        /// Files each day's script runs (of scriptName, or of all scripts when it is null; never
        /// scriptNameToExclude) under that day, and marks the day by their results.
        /// </summary>
        internal static void ReadScriptLogs(asapi.EventDataStore eventDataStore, ApplicationRunType appRunType, string scriptName, string scriptNameToExclude,
            List<ScriptLog>[] scriptLogs, ScanReportTimelineState state, ScanReportTimeline.Category timelineCategory, Dictionary<string, int> daysConvertor)
        {
            HistoryLogsInView.ForEachDay(daysConvertor, (day, from, to) =>
            {
                ScriptLogList logs = scriptName == null ? eventDataStore.scriptResults(from, to, appRunType) : eventDataStore.scriptResults(from, to, appRunType, scriptName);
                for (uint i = 0; i < logs.size(); i++)
                {
                    ScriptLog log = logs.get(i);
                    if (log.name() != scriptNameToExclude)
                    {
                        scriptLogs[day].Add(log);
                        HistoryLogsInView.MarkDay(state, timelineCategory, day, HistoryLogsInView.DayStateOf(log.result()));
                    }
                }
            });
        }

        /// <summary>
        /// Raises a day's state in a category to dayState; the graver state (the later in
        /// DayState) stays.
        /// </summary>
        internal static void MarkDay(ScanReportTimelineState state, ScanReportTimeline.Category category, int day, ScanReportTimeline.DayState dayState)
        {
            if (state.State[category][day] < dayState)
            {
                state.State[category][day] = dayState;
            }
        }

        /// <summary>
        /// A passed run is healthy, an aborted one interrupted, a skipped one ignored, a failed one
        /// critical; any other result is of medium weight.
        /// </summary>
        internal static ScanReportTimeline.DayState DayStateOf(TestResult result)
        {
            if (result.operatorEquals(TestResult.PASS())) return ScanReportTimeline.DayState.Healthy;
            if (result.operatorEquals(TestResult.FAIL())) return ScanReportTimeline.DayState.Critical;
            if (result.operatorEquals(TestResult.USERABORTED())) return ScanReportTimeline.DayState.TestInterrupted;
            if (result.operatorEquals(TestResult.SKIPPED())) return ScanReportTimeline.DayState.TestIgnored;
            return ScanReportTimeline.DayState.Medium;
        }

        /// <summary>
        /// Empties every category's logs.
        /// </summary>
        private void ClearCategoryLogs()
        {
            foreach (ICategoryHistoryLogsInView categoryLogs in categoryLogsInView.Values)
            {
                categoryLogs.Clear();
            }
        }
    }
}
