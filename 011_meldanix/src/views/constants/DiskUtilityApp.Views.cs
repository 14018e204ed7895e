namespace meldanix.apps.diskutilityapp
{
    using System.Text;

    /// <summary>
    /// The members of DiskUtilityApp that only the views read: keys passed to Localization.GetString,
    /// names of images, link texts, log texts and path tokens are their own names. The dgsn
    /// accessors belong to the hidden string table: the same shape as bs's, over an empty range.
    /// </summary>
    public partial class DiskUtilityApp
    {
        public const string AdvancedToolsTitle = "AdvancedToolsTitle";
        public const string IMG_SUMMARY_INFO = "IMG_SUMMARY_INFO";
        public const string PASS_COUNT = "PASS_COUNT";
        public const string PROGRESS_EVENT = "PROGRESS_EVENT";
        public const string SUMMARY_INFO = "SUMMARY_INFO";
        public const string SYSTEMDRIVE_PATHTOKEN = "SYSTEMDRIVE_PATHTOKEN";
        public const string SYSTEMROOT_PATHTOKEN = "SYSTEMROOT_PATHTOKEN";
        public const string TESTING_INPROGRESS = "TESTING_INPROGRESS";
        public const string TEST_NAME_SEPERATION = "TEST_NAME_SEPERATION";
        public const string TEST_NOT_STARTED_MESSAGE = "TEST_NOT_STARTED_MESSAGE";
        public const string TEST_RUN_ROW_SCROLL_INTO_VIEW = "TEST_RUN_ROW_SCROLL_INTO_VIEW";
        public const string TEST_RUN_ROW_UPDATE_PROGRESS = "TEST_RUN_ROW_UPDATE_PROGRESS";
        public const string eh_AppliactionSetting = "eh_AppliactionSetting";
        public const string eh_DiagnosticsWords = "eh_DiagnosticsWords";
        public const string eh_RunHardwareDiagnosticsWords = "eh_RunHardwareDiagnosticsWords";
        public const string eh_ToolNetworkMonitor = "eh_ToolNetworkMonitor";
        public const string eh_ToolRegistryCleaner = "eh_ToolRegistryCleaner";
        public const string img_AdvancedTools = "img_AdvancedTools";
        public const string img_ArrowNext = "img_ArrowNext";
        public const string tb_More = "tb_More";
        public const string tb_ToolAddRemoveControlPanel = "tb_ToolAddRemoveControlPanel";
        public const string tb_ToolDeviceManager = "tb_ToolDeviceManager";
        public const string tb_ToolPowerOption = "tb_ToolPowerOption";
        public const string tb_ToolWindowsSecurityCenter = "tb_ToolWindowsSecurityCenter";
        public const string tb_Toolcontrlpanel = "tb_Toolcontrlpanel";
        public const string tb_ViewPerformanceHistory = "tb_ViewPerformanceHistory";
        public const string tb_viewlastscanresult = "tb_viewlastscanresult";
        public const string tb_viewsystemsummary = "tb_viewsystemsummary";
        internal static string dgsn78() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string dgsn81() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
        internal static string dgsn83() { return ((Encoding) bs.kw).GetString((byte[]) bs.kv, 0, 0); }
    }
}
