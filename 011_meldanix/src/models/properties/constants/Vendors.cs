namespace meldanix
{
    /// <summary>
    /// Constants that callers read as Vendors.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class Vendors
    {
        public const string SOLDEDEX = "SOLDEDEX";
    }
}
