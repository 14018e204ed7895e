using System;
using System.Text;
using meldanix.apps.diskutilityapp;
using meldanix.models.properties;

namespace meldanix.helpers.Utilities
{
    public class FileDialogFilterExtensions
    {

        public static String GetTextAndHtmlExtensionsFilter()
        {
            // Two localized texts, each followed by its own fixed part, are joined in this order
            // into one filter string.
            String filter = String.Concat(Localization.GetString(bs.atb()), bs.atc(), Localization.GetString(bs.atd()), bs.ate());
            return filter;
        }
    }
}
