namespace meldanix
{
    /// <summary>
    /// Constants that callers read as CustomizationConstants.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class CustomizationConstants
    {
        public const string DIAGNOSTICS_SEED = "DIAGNOSTICS_SEED";
    }
}
