namespace meldanix
{
    /// <summary>
    /// Constants that callers read as ParseHelpers.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class ParseHelpers
    {
        public const string CHECKED_ATTRIBUTE_NAME = "checked";
        public const string KEY_ATTRIBUTE_NAME = "key";
        public const string NAME_FROM_FIRST_DEVICE_ATTRIBUTE_NAME = "nameFromFirstDevice";
        public const string NAME_KEY_SUFFIX = "_NAME";
        public const string NAME_STRING_ATTRIBUTE_NAME = "name";
        public const string TRUE_STRING = "true";
        public const string WINDOWED_ATTRIBUTE_NAME = "windowed";
    }
}
