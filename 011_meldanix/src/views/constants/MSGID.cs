namespace meldanix
{
    /// <summary>
    /// Constants that the views read as MSGID.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class MSGID
    {
        public const string carecenter_tabbed_link_panel_alerts = "carecenter_tabbed_link_panel_alerts";
        public const string carecenter_tabbed_link_panel_carecenter = "carecenter_tabbed_link_panel_carecenter";
        public const string carecenter_tabbed_link_panel_health = "carecenter_tabbed_link_panel_health";
        public const string carecenter_tabbed_link_panel_security = "carecenter_tabbed_link_panel_security";
        public const string carecenter_tabbed_link_panel_tools = "carecenter_tabbed_link_panel_tools";
    }
}
