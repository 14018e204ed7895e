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
