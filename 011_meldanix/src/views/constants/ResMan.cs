using meldanix.models.properties;

namespace meldanix
{
    /// <summary>
    /// The text lookup the formatters read as ResMan.String(key): the localized text of the key.
    /// </summary>
    static class ResMan
    {
        public static string String(string key) { return Localization.GetString(key); }
    }
}
