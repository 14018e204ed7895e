namespace meldanix
{
    /// <summary>
    /// Names of the device filter configuration: its resource bundle, tags and attributes, each
    /// holding what its name says (tagName___device is "device").
    /// </summary>
    static class NamespaceAliases
    {
        public static class meldanix_disk_utility_app
        {
            public static class Policy
            {
                public const string tagName___device = "device";
                public const string tagName___include = "include";
                public const string attName___hex = "hex";
                public const string attName___idref = "idref";
                public const string attName___possibleCapabilities = "possibleCapabilities";
            }
        }

        public static class meldanix_diskutility_app
        {
            public static class Config
            {
                public const string prefixName__disk_utility = "disk_utility";
                public const string moduleId__display = "display";
                public const string viewId__device_config = "device_config";
                public const string TAG_PROPERTY = "property";
                public const string ATT_KEY = "key";
                public const string ATT_RESID = "resid";
            }
        }
    }
}
