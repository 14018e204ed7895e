namespace meldanix
{
    /// <summary>
    /// Constants that the views read as PCDMImageNames.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class PCDMImageNames
    {
        public const string E = "E";
        public const string M = "M";
        public const string N = "N";
        public const string NE = "NE";
        public const string NW = "NW";
        public const string S = "S";
        public const string SE = "SE";
        public const string SW = "SW";
        public const string W = "W";
    }
}
