namespace meldanix.dictionaries
{
    /// <summary>
    /// The network app's image names (ImageManager adds the extension) and texts.
    /// </summary>
    static class Default
    {
        public static class Images
        {
            public const string framewindow_pass_gif = "framewindow_pass";
            public const string netxp_animation_activeIncoming_gif = "netxp_animation_activeIncoming";
            public const string netxp_animation_activeOutgoing_gif = "netxp_animation_activeOutgoing";
            public const string netxp_animation_inactiveIncoming_gif = "netxp_animation_inactiveIncoming";
            public const string netxp_animation_inactiveOutgoing_gif = "netxp_animation_inactiveOutgoing";
        }

        public static class Web
        {
            public const string web_string_nic_WiFi = "WiFi";
        }
    }
}
