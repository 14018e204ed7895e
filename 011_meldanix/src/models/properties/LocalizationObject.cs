using System.Collections.Generic;
using System.Text;
using meldanix.helpers;
using meldanix.helpers.externalinterfaces;
namespace meldanix.models.properties
{
  /// <summary>
  /// Instance wrapper that forwards every call unchanged to the static Localization helper, so
  /// callers can depend on LocalizationInterface instead of the static class.
  /// </summary>
  class LocalizationObject : LocalizationInterface
  {
    public LocalizationObject()
    {
    }

    /// <summary>
    /// Return the message corresponding to the given key in the translation file.
    /// </summary>
    public string GetString(string key)
    {
      return Localization.GetString((string)key);
    }

    /// <summary>
    /// Get a localized string, with substitutions per the named arguments in the dictionary given.
    /// </summary>
    public string GetString(string key, Dictionary<string, string> parameters)
    {
      return Localization.GetString(key, parameters);
    }

    /// <summary>
    /// Get a localized string in the given language, without respect for the user's current locale.
    /// </summary>
    /// <param name="key"></param>
    /// <param name="lang"></param>
    public string GetStringInLang(string key, string lang)
    {
      return Localization.GetStringInLang(key, lang);
    }

    public string GetAlternateString(string resourceName, string key)
    {
      return Localization.GetAlternateString(resourceName, key);
    }

    /// <summary>
    /// Substitute localized values for tokens (prefixed by "@")
    /// </summary>
    public string TokenReplace(string source)
    {
      return Localization.TokenReplace(source);
    }

    /// <summary>
    /// Test for existence of a string in the resource bundle.
    /// </summary>
    public bool StringExists(string key)
    {
      return Localization.StringExists(key);
    }

    /// <summary>
    /// Local language string (e.g., en_US)
    /// </summary>
    public string GetLanguage()
    {
      return Localization.GetLanguage();
    }

    /// <summary>
    /// Set the product language (e.g., "en", "ja")
    /// </summary>
    public void ChangeLanguage( string lang )
    {
      // This changes static Localization state, so every caller sees the new language, not just
      // this instance.
      Localization.ChangeLanguage(lang);
    }

    /// <summary>
    /// Set the product variant.
    /// </summary>
    /// <param name="variant"></param>
    public void ChangeVariant( string variant )
    {
      // Like ChangeLanguage, this changes static Localization state shared by every caller.
      Localization.ChangeVariant(variant);
    }

  }
}
