namespace meldanix
{
    /// <summary>
    /// Constants that the views read as Const.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class Const
    {
        public const string ASAPI_PROP_OEMINFO_PRODUCTNAME = "ASAPI_PROP_OEMINFO_PRODUCTNAME";
        public const string ASAPI_PROP_OEMINFO_SERIALNUMBER = "ASAPI_PROP_OEMINFO_SERIALNUMBER";
        public const string ASAPI_PROP_SYSTEMINFO_TOTALPHYSICALMEMORY = "ASAPI_PROP_SYSTEMINFO_TOTALPHYSICALMEMORY";
        public const string AUTOSAVE_REPORT_FILE_LOCATION_DESKTOP = "AUTOSAVE_REPORT_FILE_LOCATION_DESKTOP";
        public const string BIOS_PROP_CPUINFO_NAME = "BIOS_PROP_CPUINFO_NAME";
        public const string COLON = "COLON";
        public const string DefaultReportFileSaveLocation = "DefaultReportFileSaveLocation";
        public const string HTML_EXT = "HTML_EXT";
        public const string IMG_4ARROW_LEFT = "IMG_4ARROW_LEFT";
        public const string IMG_4ARROW_RIGHT = "IMG_4ARROW_RIGHT";
        public const string IMG_4SCROLLVIEW_GLOW = "IMG_4SCROLLVIEW_GLOW";
        public const string IMG_PATH = "IMG_PATH";
        public const string IMG_TOUCH_SYSTEMSCRIPTSICON = "IMG_TOUCH_SYSTEMSCRIPTSICON";
        public const string INFO = "INFO";
        public const string LINKLABEL_AFTER = "LINKLABEL_AFTER";
        public const string LINKLABEL_BEFORE = "LINKLABEL_BEFORE";
        public const string RegexPathPattern = "RegexPathPattern";
        public const string UNDERSCORE = "UNDERSCORE";
        public const string VALUE = "VALUE";
        public const string WMI_PROPERTY_CAPTION = "WMI_PROPERTY_CAPTION";
        public const string WMI_PROPERTY_INTERFACETYPE = "WMI_PROPERTY_INTERFACETYPE";
        public const string WMI_PROPERTY_MODEL = "WMI_PROPERTY_MODEL";
        public const string WMI_PROPERTY_SIZE = "WMI_PROPERTY_SIZE";
    }
}
