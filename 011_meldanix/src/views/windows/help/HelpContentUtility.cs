namespace meldanix.views.windows.help
{
    using System.Net;
    using meldanix.apps.diskutilityapp;
    using meldanix.models.properties;

    /// <summary>
    /// Text helpers of the help window.
    /// </summary>
    public static class HelpContentUtility
    {
        /// <summary>
        /// Puts the localized product name in place of its token, as BackgroundStartupDialog does
        /// for its title.
        /// </summary>
        public static string ReplaceTitle(string text)
        {
            return text == null ? null : text.Replace((string)bs.cdx(), Localization.GetString((string)bs.cdy()));
        }

        /// <summary>A help page of a title and a paragraph, both HTML-encoded.</summary>
        public static string Page(string title, string description)
        {
            return "<h2>" + WebUtility.HtmlEncode(ReplaceTitle(title)) + "</h2><p>" + WebUtility.HtmlEncode(ReplaceTitle(description)) + "</p>";
        }
    }
}
