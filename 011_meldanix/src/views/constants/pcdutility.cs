namespace meldanix
{
    /// <summary>
    /// The values the views read as pcdutility.Member. BITSET1, the value with only bit 0 set, is
    /// where SmartLabel's font size search starts.
    /// </summary>
    static class pcdutility
    {
        public const int BITSET1 = 1;
    }
}
