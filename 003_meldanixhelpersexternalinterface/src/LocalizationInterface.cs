/*
 * Looks up localized strings by key, with optional named-parameter substitution, in a chosen
 * language or from an alternate resource. It also checks whether a key exists and replaces tokens
 * in a source string. Finally, it reports or switches the active language and changes the variant.
 */
using System.Collections.Generic;

namespace meldanix.helpers.externalinterfaces
{
    public interface LocalizationInterface
    {
        string GetString(string key);
        string GetString(string key, Dictionary<string, string> parameters);
        string GetStringInLang(string key, string lang);
        string GetAlternateString(string resourceName, string key);
        string TokenReplace(string source);
        bool StringExists(string key);

        string GetLanguage();

        // these cause the change and fire the language/variant updated events
        void ChangeLanguage(string lang);
        void ChangeVariant(string variant);
    }
}
