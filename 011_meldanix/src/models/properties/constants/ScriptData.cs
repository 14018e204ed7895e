namespace meldanix
{
    /// <summary>
    /// Constants that callers read as ScriptData.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class ScriptData
    {
        public const string DIRNAME = "scripts";
        public const string FILENAME = "scriptSpec";
    }
}
