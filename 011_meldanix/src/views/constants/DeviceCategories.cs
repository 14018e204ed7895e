namespace meldanix
{
    /// <summary>
    /// Constants that the link panel reads as DeviceCategories.Member: the separator between the
    /// parts of a category's image key.
    /// </summary>
    static class DeviceCategories
    {
        public const string kSectionSeperator = "_";
    }
}
