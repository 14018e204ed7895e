namespace meldanix
{
    /// <summary>
    /// Constants that the views read as StaticResource.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class StaticResource
    {
        public const string ERROR_GET_SYSTEM_PROPERTY_MISSING_MIDDLE = "ERROR_GET_SYSTEM_PROPERTY_MISSING_MIDDLE";
        public const string ERROR_GET_SYSTEM_PROPERTY_MISSING_PREFIX = "ERROR_GET_SYSTEM_PROPERTY_MISSING_PREFIX";
        public const string ERROR_GET_SYSTEM_PROPERTY_MISSING_SUFFIX = "ERROR_GET_SYSTEM_PROPERTY_MISSING_SUFFIX";
        public const string ERROR_GET_SYSTEM_PROPERTY_PREFIX = "ERROR_GET_SYSTEM_PROPERTY_PREFIX";
        public const string ERROR_GET_SYSTEM_PROPERTY_SUFFIX = "ERROR_GET_SYSTEM_PROPERTY_SUFFIX";
        public const string OBJECT_ASAPI_90_SETTING = "OBJECT_ASAPI_90_SETTING";
        public const string RESOURCE_UPGRADE_LINK = "RESOURCE_UPGRADE_LINK";
    }
}
