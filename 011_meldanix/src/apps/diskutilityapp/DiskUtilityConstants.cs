namespace meldanix.apps.diskutilityapp
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using meldanix.models.properties;

    /// <summary>
    /// The disk utility's fixed values: scan sizing, file type names and the application name.
    /// </summary>
    static class GlobalConstants
    {
        public const string APP_NAME = "Meldanix";

        public const int SCAN_BLOCK_FACTOR = 1024;
        public const int LOW_MAX_SCAN_BLOCKS = 1024;
        public const int MAX_MAX_SCAN_BLOCKS = 1024 * 1024;
        public const int CALCULATION_DIVIDER = 4;
        public const long LOW_MEMORY_LIMIT = 512L * 1024 * 1024;

        // Drive sizes in bytes, from small to very large.
        public const long MEDIUM_MINIMUM_SPACE = 50L * 1024 * 1024 * 1024;
        public const long LARGE_MINIMUM_SPACE = 100L * 1024 * 1024 * 1024;
        public const long MASSIVE_MINIMUM_SPACE = 500L * 1024 * 1024 * 1024;
        public const long GIANT_MINIMUM_SPACE = 1024L * 1024 * 1024 * 1024;

        public const string FILETYPE_DOCUMENT = Local.DRIVESPACE_CAT_DOCS;
        public const string FILETYPE_MUSIC = "Music";
        public const string FILETYPE_MOVIE = Local.DRIVESPACE_CAT_VIDEO;
        public const string FILETYPE_IMAGE = Local.DRIVESPACE_CAT_PICTURES;
        public const string FILETYPE_UNACCESSED = "Unaccessed";
        public const string FILETYPE_OTHERS = "Others";
    }

    /// <summary>
    /// The disk utility's text keys; each key is looked up under its own name.
    /// </summary>
    static class StringResources
    {
        public const string STR_TTP_0001 = "STR_TTP_0001";
        public const string STR_ST_0003 = "STR_ST_0003";
        public const string STR_ST_0004 = "STR_ST_0004";
        public const string STR_ST_0005 = "STR_ST_0005";
        public const string STR_ST_0006 = "STR_ST_0006";
        public const string STR_ST_0007 = "STR_ST_0007";
        public const string STR_ST_0008 = "STR_ST_0008";
        public const string STR_ST_0009 = "STR_ST_0009";
        public const string STR_ST_0010 = "STR_ST_0010";
        public const string STR_ST_0011 = "STR_ST_0011";
        public const string STR_ST_0012 = "STR_ST_0012";
        public const string STR_ST_0013 = "STR_ST_0013";
        public const string STR_ST_0014 = "STR_ST_0014";
        public const string STR_ST_0015 = "STR_ST_0015";
        public const string STR_ST_0016 = "STR_ST_0016";
        public const string STR_ST_0043 = "STR_ST_0043";
        public const string STR_ZOOMIN = "STR_ZOOMIN";
        public const string STR_ZOOMOUT = "STR_ZOOMOUT";
        public const string STR_CUST005 = "STR_CUST005";
        public const string STR_ER_0006 = "STR_ER_0006";
        public const string STR_ER_0007 = "STR_ER_0007";
        public const string STR_ER_0008 = "STR_ER_0008";
        public const string CareCenterHomePage_AdditionalInformation = "CareCenterHomePage_AdditionalInformation";
        public const string CareCenterHomePage_DiagAndToolsButton = "CareCenterHomePage_DiagAndToolsButton";
        public const string CareCenterHomePage_NewsScriptName = "CareCenterHomePage_NewsScriptName";
        public const string CareCenterHomePage_SystemHealthButtonTitle = "CareCenterHomePage_SystemHealthButtonTitle";
        public const string CareCenterHomePage_SystemHealthCautionIcon = "CareCenterHomePage_SystemHealthCautionIcon";
        public const string CareCenterHomePage_SystemHealthErrorIcon = "CareCenterHomePage_SystemHealthErrorIcon";
        public const string CareCenterHomePage_SystemHealthGoodIcon = "CareCenterHomePage_SystemHealthGoodIcon";
        public const string CareCenterHomePage_SystemHealthIcon = "CareCenterHomePage_SystemHealthIcon";
        public const string CareCenterHomePage_SystemSecurityButtonTitle = "CareCenterHomePage_SystemSecurityButtonTitle";
        public const string CareCenterHomePage_SystemSecurityCautionIcon = "CareCenterHomePage_SystemSecurityCautionIcon";
        public const string CareCenterHomePage_SystemSecurityErrorIcon = "CareCenterHomePage_SystemSecurityErrorIcon";
        public const string CareCenterHomePage_SystemSecurityGrayIcon = "CareCenterHomePage_SystemSecurityGrayIcon";
        public const string CareCenterHomePage_SystemSecurityIcon = "CareCenterHomePage_SystemSecurityIcon";
        public const string Toolkit_Diagnostics_and_Tools = "Toolkit_Diagnostics_and_Tools";
    }

    /// <summary>
    /// The pie chart's rotation and its range, in degrees.
    /// </summary>
    static class Register
    {
        public const float PIECHART_ROTATION_MIN = 0f;
        public const float PIECHART_ROTATION_MAX = 360f;
        public static float PIECHART_ROTATION = PIECHART_ROTATION_MIN;
    }

    /// <summary>
    /// The user's scan preferences.
    /// </summary>
    static class Preferences
    {
        public static int ScanBlockSize = 64;
    }

    /// <summary>
    /// The disk categories, the keys their names are looked up under, and the tool names.
    /// </summary>
    class Local
    {
        public static readonly Local Instance = new Local();

        public const string DRIVESPACE_CAT_PICTURES = "Pictures";
        public const string DRIVESPACE_CAT_MUSIC = "Music";
        public const string DRIVESPACE_CAT_VIDEO = "Video";
        public const string DRIVESPACE_CAT_DOCS = "Documents";
        public const string DRIVESPACE_CAT_PROG = "Programs";
        public const string DRIVESPACE_CAT_WEB = "Web";
        public const string DRIVESPACE_CAT_CDIMAGES = "CD images";
        public const string DRIVESPACE_CAT_COMPRESS = "Compressed";
        public const string DRIVESPACE_CAT_OTHER = "Other";
        public const string DRIVESPACE_CAT_UNSCANNED = "Unscanned";
        public const string DRIVESPACE_CAT_FREESPACE = "Free Space";
        public const string SPACE_FREE = "Free Space";

        public const string DRIVESPACE_CAT_PICTURES_KEY = "DRIVESPACE_CAT_PICTURES_KEY";
        public const string DRIVESPACE_CAT_MUSIC_KEY = "DRIVESPACE_CAT_MUSIC_KEY";
        public const string DRIVESPACE_CAT_VIDEO_KEY = "DRIVESPACE_CAT_VIDEO_KEY";
        public const string DRIVESPACE_CAT_DOCS_KEY = "DRIVESPACE_CAT_DOCS_KEY";
        public const string DRIVESPACE_CAT_PROG_KEY = "DRIVESPACE_CAT_PROG_KEY";
        public const string DRIVESPACE_CAT_WEB_KEY = "DRIVESPACE_CAT_WEB_KEY";
        public const string DRIVESPACE_CAT_CDIMAGES_KEY = "DRIVESPACE_CAT_CDIMAGES_KEY";
        public const string DRIVESPACE_CAT_COMPRESS_KEY = "DRIVESPACE_CAT_COMPRESS_KEY";
        public const string DRIVESPACE_CAT_OTHER_KEY = "DRIVESPACE_CAT_OTHER_KEY";
        public const string DRIVESPACE_CAT_UNSCANNED_KEY = "DRIVESPACE_CAT_UNSCANNED_KEY";
        public const string SPACE_FREE_KEY = "SPACE_FREE_KEY";

        public const string EXTERNAL_TOOL_OPPTIMIZE = "Optimize";
        public const string EXTERNAL_TOOL_CLEANUP = "Clean up";
        public const string EXTERNAL_TOOL_SAVE_DATA = "Save data";
        public const string EXTERNAL_TOOL_EMPTY_RECYLCLE_BIN = "Empty recycle bin";

        /// <summary>The text shown for a key in the current language.</summary>
        public string loc(string key)
        {
            return Localization.GetString(key);
        }
    }

    /// <summary>
    /// The kinds of dialog that ControlUtilities keeps one of.
    /// </summary>
    enum DialogType { CarecenterDialog }

    /// <summary>
    /// Keeps one open dialog of each kind, so a second request shows the same one.
    /// </summary>
    static class ControlUtilities
    {
        private static Dictionary<DialogType, Form> dialogs = new Dictionary<DialogType, Form>();

        /// <summary>The dialog kept for type, or null when there is none or it was closed for good.</summary>
        public static Form GetDialog(Form owner, DialogType type)
        {
            Form dialog;
            if (dialogs.TryGetValue(type, out dialog) && !dialog.IsDisposed)
                return dialog;
            return null;
        }

        public static void AddDialog(Form dialog, DialogType type)
        {
            dialogs[type] = dialog;
        }
    }

    /// <summary>
    /// The control whose texts Localization.SetObjectLanguage sets again in the current language.
    /// </summary>
    class Localizer
    {
        public Control Target;

        public Localizer(Control target)
        {
            Target = target;
        }
    }
}
