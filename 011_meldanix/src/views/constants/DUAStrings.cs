namespace meldanix
{
    /// <summary>
    /// Constants that the views read as DUAStrings.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class DUAStrings
    {
        public const string CHECKED_BOARD = "CHECKED_BOARD";
        public const string CONTENT_PANEL = "CONTENT_PANEL";
        public const string DYNAMIC_PICTURE_BOX_ICON = "DYNAMIC_PICTURE_BOX_ICON";
        public const string ELEMENT_SCRIPT = "ELEMENT_SCRIPT";
        public const string ORANGE_BAR_HEADER = "ORANGE_BAR_HEADER";
        public const string ORANGE_BAR_PANEL = "ORANGE_BAR_PANEL";
        public const string SATA_UPGRADE_PROBLEM_LABEL = "SATA_UPGRADE_PROBLEM_LABEL";
        public const string SCROLLING_PANEL = "SCROLLING_PANEL";
        public const string TABLE_LAYOUT_PANEL_SATA_UPGRADE_OPTION = "TABLE_LAYOUT_PANEL_SATA_UPGRADE_OPTION";
        public const string VELDAREX_HOMEPAGE = "VELDAREX_HOMEPAGE";
    }
}
