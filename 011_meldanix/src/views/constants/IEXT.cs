namespace meldanix
{
    /// <summary>
    /// Constants that the views read as IEXT.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class IEXT
    {
        public const string CLOSE24 = "CLOSE24";
        public static class IMAGES
        {
            public const string DARKLINK64PNG = "DARKLINK64PNG";
            public const string LEFT_ARROW_PNG = "LEFT_ARROW_PNG";
            public const string NO_EMBLEM = "NO_EMBLEM";
            public const string RIGHT_ARROW_PNG = "RIGHT_ARROW_PNG";
        }
        public const string TOOLS24 = "TOOLS24";
    }
}
