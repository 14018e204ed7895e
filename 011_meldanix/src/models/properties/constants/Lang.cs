namespace meldanix
{
    /// <summary>
    /// Constants that callers read as Lang.Member: keys passed to Localization.GetString are
    /// their own names; the others hold what their names and callers imply.
    /// </summary>
    static class Lang
    {
        public const string AssetCenter = "AssetCenter";
        public const string CountrySup = "CountrySup";
        public const string DateRegex = "\\d{4}-\\d{2}-\\d{2}";
        public const string EnglishSupport = "EnglishSupport";
        public const string ExtWarrPoint = "ExtWarrPoint";
        public const string ExtWarranty = "ExtWarranty";
        public const string LangSup = "LangSup";
        public const string Name = "name";
        public const string No = "No";
        public const string NoIncludeBlock = "No include block with id ";
        public const string NoIncludeBlock2 = " was found.";
        public const string OverrideDate = "OverrideDate";
        public const string OverrideExtended = "OverrideExtended";
        public const string OverrideLevel = "OverrideLevel";
        public const string OverrideOwner = "OverrideOwner";
        public const string ProdNumProp = "ProdNumProp";
        public const string SN = "SN";
        public const string SerialOnlyProp = "SerialOnlyProp";
        public const string Support = "Support";
        public const string WarrPoint = "WarrPoint";
        public const string WarrantyDate = "WarrantyDate";
        public const string WarrantyLevel = "WarrantyLevel";
        public const string WebRef = "WebRef";
        public const string Yes = "Yes";
    }
}
