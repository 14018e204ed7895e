using meldanix.models.properties;

namespace meldanix
{
    /// <summary>
    /// The texts the views read as app_resources.Member(), each looked up under its own name.
    /// </summary>
    static class app_resources
    {
        public static string ccGetLink() { return Localization.GetString("ccGetLink"); }
    }
}
