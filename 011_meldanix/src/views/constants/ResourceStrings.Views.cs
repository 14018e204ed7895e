namespace meldanix.apps.diskutilityapp
{
    /// <summary>
    /// The links, titles, images and script names the views read from ResourceStrings; each is
    /// its own name.
    /// </summary>
    static partial class ResourceStrings
    {
        public const string IMG_NETWORK = "IMG_NETWORK";
        public const string IMG_TOOLS_AND_DIAGNOSTICS = "IMG_TOOLS_AND_DIAGNOSTICS";
        public const string IMG_RUN_SCRIPT = "IMG_RUN_SCRIPT";
        public const string TAG_VIEW_URL = "TAG_VIEW_URL";
        public const string KNOWLEDGE_BASE_LINKS_URL = "KNOWLEDGE_BASE_LINKS_URL";
        public const string KB_ARTICLE_SEARCH_URL = "KB_ARTICLE_SEARCH_URL";
        public const string HP_CUSTOMER_SPIN_ORDER_URL = "HP_CUSTOMER_SPIN_ORDER_URL";
        public const string HP_COM_URL = "HP_COM_URL";
        public const string HP_CD_SLEUTELSTORE_URL = "HP_CD_SLEUTELSTORE_URL";
        public const string FUJITSU_DRIVERS_OS_URL = "FUJITSU_DRIVERS_OS_URL";
        public const string DRIVERS_COM_URL = "DRIVERS_COM_URL";
        public const string DELL_FETCH_SERVICE_TAG_URL = "DELL_FETCH_SERVICE_TAG_URL";
        public const string TXT_REPAIR_ORDER_TEST_MACHINE_PERFORMANCE = "TXT_REPAIR_ORDER_TEST_MACHINE_PERFORMANCE";
        public const string TXT_REPAIR_ORDER_TEST_MACHINE_INFO = "TXT_REPAIR_ORDER_TEST_MACHINE_INFO";
        public const string TXT_REPAIR_ORDER_GET_SYSTEM_INFO = "TXT_REPAIR_ORDER_GET_SYSTEM_INFO";
        public const string TAG_VIEW_TITLE = "TAG_VIEW_TITLE";
        public const string MORE_TITLE = "MORE_TITLE";
        public const string MIZ_GET_SYSTEM_INFO = "MIZ_GET_SYSTEM_INFO";
        public const string MIZ_GET_CLIENT_SYSTEM_INFO = "MIZ_GET_CLIENT_SYSTEM_INFO";
        public const string MIZ_BENCHMARK_RESULTS = "MIZ_BENCHMARK_RESULTS";
        public const string KB_ARTICLE_SEARCH_TITLE = "KB_ARTICLE_SEARCH_TITLE";
        public const string HP_WORLDWIDE_DRIVERS_AND_SOFTPAQS_TEXT = "HP_WORLDWIDE_DRIVERS_AND_SOFTPAQS_TEXT";
        public const string HP_DRIVERS_XL_SOFTPAQS = "HP_DRIVERS_XL_SOFTPAQS";
        public const string HP_CUSTOMER_SPIN_ORDER = "HP_CUSTOMER_SPIN_ORDER";
        public const string GETSYSTEM_INFO = "GETSYSTEM_INFO";
        public const string GETCLIENT_SYSTEM_INFO = "GETCLIENT_SYSTEM_INFO";
        public const string FUJITSU_DRIVERS_OS = "FUJITSU_DRIVERS_OS";
        public const string DRIVERS_COM_TEXT = "DRIVERS_COM_TEXT";
        public const string DELL_SERVICE_TAG_DETAILS = "DELL_SERVICE_TAG_DETAILS";
        public const string BENCHMARK_RESULTS = "BENCHMARK_RESULTS";
    }
}
