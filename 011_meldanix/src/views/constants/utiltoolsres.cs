namespace meldanix
{
    /// <summary>
    /// Constants that the views read as utiltoolsres.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class utiltoolsres
    {
        public const string BACK_SLASH = "BACK_SLASH";
        public const string DU_TOOL_WITH_HEALTH_TIP_INFO = "DU_TOOL_WITH_HEALTH_TIP_INFO";
        public const string FRONT_SLASH = "FRONT_SLASH";
        public const string UI_BULLET_16x16_PNG = "UI_BULLET_16x16_PNG";
    }
}
