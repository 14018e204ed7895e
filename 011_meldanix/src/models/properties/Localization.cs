using System;
using System.Diagnostics;
using asapi;
using System.Text;
using System.Text.RegularExpressions;
using log4net;
using System.Collections.Generic;
using meldanix.apps.diskutilityapp;
using meldanix.models.version;

namespace meldanix.models.properties
{
	/// <summary>
	/// This class wraps MELDANIXLocale and LocalizedResource.
	/// </summary>
	
    partial class Localization
    {
        #region fields

        public const String MissingKeyPrefix = "Missing String: ";


        static ILog LOG = LogManager.GetLogger(typeof(Localization));
        static object obj = new object();


        /// <summary>
        /// I found we need to regenerate it when the language is changed so OK to lazy load
        /// </summary>
        private static LocalizedResource localizedResource = null;


        /// <summary>
        /// Separate LocalizedResource for pre-authentication information
        /// because we don't want to inadvertently expose hard-locked encrypted string information.
        /// </summary>
        private static LocalizedResource preAuthLocalizedResource = null;


        /// <summary>
        /// Entries are added and never removed, keyed by either a prefix plus language or a
        /// lower-cased file name.
        /// </summary>
        private static Dictionary<String, LocalizedResource> alternateP5P_ = new Dictionary<String, LocalizedResource>();
        public static Regex resourceNameRegex_ = new Regex((string)bs.om());
       
        #endregion fields


        #region lifecycle methods
        /// <summary>
        /// Initialize keystrings with the P5P resource for the language of the current locale.
        /// </summary>
        public static void Init()
        {
            LOG.Debug(bs.ot());
            localizedResource = CreateLocalizedResource(asapicsharp.locale().language());
        }

        /// <summary>
        /// Initialize the pre-authentication Localization with hard-coded locale.
        /// </summary>
        private static void InitPreAuthLocalizedResource()
        {
            MELDANIXLocale locale = new MELDANIXLocale();
            // A bootstrap resource built from a default locale supplies the customer, variant and
            // language used for the real pre-auth resource.
            LocalizedResource resource = new LocalizedResource((string)bs.ps(), (string)bs.pi(), locale, (string)bs.lv());
            String customer = resource.getString((string)bs.pt());
            String variant = resource.getString((string)bs.pu());

            String lang = resource.getString((string)bs.pw());
            MELDANIXLocale locale2 = new MELDANIXLocale();
            locale2.setCustomer(customer);
            locale2.setVariant(variant);
            // A sentinel language value means the language is taken from the Windows user's
            // preferred language, not from the bootstrap file.
            if (0 == lang.CompareTo((string)bs.px()))
            {
                MeldanixStringReference tmp = new MeldanixStringReference();
                Language langTmp = new Language();
                WindowsSystem.getUserPreferredLanguage(tmp);

                lang = tmp.toString();

            }
            locale2.setLanguage(Language.getConstantByString(lang));
            preAuthLocalizedResource = new LocalizedResource(
                (string)bs.op(),
                LocalizedResource.P5P_EXTENSION(),
                locale2,
                (string)bs.oq()
                );
        }
        #endregion lifecycle methods


        #region public getter methods
        /// <summary>
        /// Make a call to getStringPreAuth and pass it the string to be found.
        /// 
        /// This direct call will make sure that any ##variables## in the string are replaced.
        /// 
        /// This method is intended to be used before crypto login, AsapiWrapper initialized
        /// </summary>
        /// <param name="key">A non-null key.</param>
        /// <returns>localized string</returns>
        public static String GetStringPreAuth(String key)
        {
            // Double-checked so that only one thread builds the pre-auth resource. Later calls
            // skip the lock on obj.
            if (null == preAuthLocalizedResource)
            {
                lock (obj)
                {
                    if (null == preAuthLocalizedResource)
                    {
                        InitPreAuthLocalizedResource();
                    }
                }
            }

            //Locking the object instance is better than locking the class obj,
            //otherwise alternateLocalization calls method that locks on the same object.
            //Released when leaving the pair.first scope block
            lock (preAuthLocalizedResource)
            {
                String value = preAuthLocalizedResource.getString(key);
                //Process wild cards, icon, and environment variable values.
                value = Localization.TokenReplace(value);
                // Unlike the other getters, the pre-auth value is returned without Trim.
                return value;
            }
        }

        /// <summary>
        /// Make a call to getString and pass it the string to be found.
        /// 
        /// This direct call will make sure that any ##variables## in the string are replaced.
        ///  
        /// If the key doesn't exist, returns a string describing that the key couldn't be found.
        /// </summary>
        /// <param name="key">A non-null key.</param>
        /// <returns>localized string</returns>
        public static String GetString(String key)
        {
            // Built lazily on first use from the current locale's language.
            if (null == localizedResource)
            {
                lock (obj)
                {
                    if (null == localizedResource)
                    {
                        Init();
                    }
                }
            }

            //Locking the object instance is better than locking the class obj,
            //otherwise alternateLocalization calls method that locks on the same object.
            //Released when leaving the pair.first scope block
            lock (localizedResource)
            {
                String value = localizedResource.getString(key);
                //Process wild cards, icon, and environment variable values.
                value = Localization.TokenReplace(value);
                // Surrounding whitespace from the resource file is removed.
                return value.Trim();
            }
        }

        /// <summary>
        /// Make a call to getString and pass it the string to be found, and lang will be P5P's resourceName.
        /// 
        /// This direct call will make sure that any ##variables## in the string are replaced.
        ///  
        /// If the key doesn't exist, returns a string describing that the key couldn't be found.
        /// </summary>
        /// <param name="key">A non-null key.</param>
        /// <returns>localized string</returns>
        public static String GetStringInLang(String key, String lang)
        {
            String resourceName = (string)bs.pm() + lang;
            Language language = Language.getConstantByString(lang);
            if (language.operatorEquals(Language.nil()))
            {
                throw new System.Exception((string)bs.oo());
            }
            LocalizedResource alternateResource;
            lock (obj)
            {
                // This cache is shared with GetAlternateString. Here the key is a fixed prefix
                // plus lang exactly as passed, so "fr" and "FR" are stored as separate entries.
                if (!alternateP5P_.ContainsKey(resourceName))
                {
                    alternateP5P_.Add(resourceName, CreateLocalizedResource(lang));
                }
                alternateResource = alternateP5P_[resourceName];
            }
           
            //Locking the object instance is better than locking the class obj,
            //otherwise alternateLocalization calls method that locks on the same object.
            //Released when leaving the pair.first scope block
            String value;
            // obj is released before this lock is taken, so a slow lookup here does not block
            // other threads from reaching the cache.
            lock (alternateResource)
            {
                value = alternateResource.getString(key);
            }
            //Process wild cards, icon, and environment variable values.
            value = Localization.TokenReplace(value);
            return value.Trim();
        }

        /// <summary>
        /// Make a call to getString and pass it the string to be found lang is strictly the .p5p/p5i filename.
        /// 
        /// This direct call will make sure that any ##variables## in the string are replaced.
        ///  
        /// If the key doesn't exist, returns a string describing that the key couldn't be found.
        /// </summary>
        /// <param name="key">A non-null key.</param>
        /// <returns>localized string</returns>
        public static String GetAlternateString(String resourceName, String key)
        {
            LocalizedResource resource = null;

            // obj is held for the whole lookup, including TokenReplace. That call may take obj
            // again through Init, which is allowed because the lock is reentrant.
            lock (obj)
            {
                // The cache key is the lower-cased file name, so lookups by file name ignore case.
                // An entry keeps the locale language, customer and variant that were current when
                // it was first built. ChangeLanguage and ChangeVariant do not clear it.
                if (!alternateP5P_.ContainsKey(resourceName.ToLower()))
                {
                    LOG.Debug((string)bs.pg() + resourceName);
                    String resourceExtension = "";
                    String customer = "";
                    String variant = "";
                    
                    Match resourceNameMatch = Localization.resourceNameRegex_.Match(resourceName);
                    if (null != resourceNameMatch)
                    {
                        // Group 1 is the variant, group 2 the customer and group 3 the extension.
                        // The extension is compared in lower case against the two known kinds, and
                        // any other extension throws.
                        variant = resourceNameMatch.Groups[1].ToString();
                        customer = resourceNameMatch.Groups[2].ToString();
                        if (resourceNameMatch.Groups[3].ToString().ToLower() == (string)bs.ph())
                        {
                            resourceExtension = LocalizedResource.P5P_EXTENSION();
                        }
                        else if (resourceNameMatch.Groups[3].ToString().ToLower() == (string)bs.pi())
                        {
                            resourceExtension = LocalizedResource.P5I_EXTENSION();
                        }
                        else
                        {
                            throw new ApplicationException((string)bs.pj() + resourceName);
                        }
                    }
                    else
                    {
                        throw new ApplicationException((string)bs.pk() + resourceName + (string)bs.pl());
                    }
                    // The file name gives customer and variant, but the language always comes from
                    // the current locale.
                    Language resourceLanguage = Language.getConstantByString(asapicsharp.locale().language());
                    MELDANIXLocale alternateMELDANIXLocale = new MELDANIXLocale(resourceLanguage,
                        asapicsharp.locale().customer(),
                        asapicsharp.locale().variant());
                    resource = new LocalizedResource(customer, resourceExtension, alternateMELDANIXLocale, variant);
                    //use lower-case file name for key
                    alternateP5P_.Add(resourceName.ToLower(), resource);
                }
                resource = alternateP5P_[resourceName.ToLower()];

                String value = resource.getString(key);
                //Process wild cards, icon, and environment variable values.
                value = Localization.TokenReplace(value);
                return value.Trim();
            }
        }

        /// <summary>
        /// Replaces tokens which represent placeholders for certain values in the properties files.
        /// </summary>
        /// <param name="source">The source string to be modified</param>
        /// <returns>The resultant string</returns>
        public static String TokenReplace(String source)
        {
            // source must be non-null. Each token is replaced at most once per call, in this
            // order.
            if (source.Contains((string)bs.ou()))
            {
                source = source.Replace((string)bs.ou(), Localization.GetString((string)bs.ov()));
            }
            if (source.Contains((string)bs.ow()))
            {
                source = source.Replace((string)bs.ow(), Localization.GetString((string)bs.ox()));
            }
            // The two tokens below are stripped only when this third token is present. Otherwise
            // they are left in the text.
            if (source.Contains((string)bs.oy()))
            {
                source = source.Replace((string)bs.oz(), "");
                source = source.Replace((string)bs.pa(), "");
                source = source.Replace((string)bs.oy(), "");
            }
            if (source.Contains((string)bs.pc()))
            {
                source = source.Replace((string)bs.pc(), VersionUtility.GetMajorMinorBuildIDRevisionNumberOnly());
            }
            if (source.Contains((string)bs.pf()))
            {
                source = source.Replace((string)bs.pf(), RegistrySetting.START_MENU_FOLDER.StringValue);
            }
            return source;
        }

        /// <summary>
        /// Return true if a value exists for this key.
		/// False is returned whether or not P5P can't be found.
        /// </summary>
        /// <param name="key">A non-null key.</param>
        public static Boolean StringExists(String key)
        {
            if (null == localizedResource)
            {
                lock (obj)
                {
                    if (null == localizedResource)
                    {
                        Init();
                    }
                }
            }
            //Locking the object instance is better than locking the class obj,
            //otherwise alternateLocalization calls method that locks on the same object.
            //Released when leaving the pair.first scope block
            lock (localizedResource)
            {
                return localizedResource.keyExists(key);
            }
        }
        #endregion public getter methods

        #region public property getters and setters

        public static bool IsRTLLanguage
        {
            get
            {
                String language  = asapicsharp.locale().language();
                // The locale is read on every access, so the result follows ChangeLanguage without
                // caching.
                return ((language == (string)bs.py()) || (language == (string)bs.pz()));
            }
        }
        #endregion public property getters and setters

        #region mutative public methods

        /// <summary>
        /// Change the language in this process, turn back to Carbon, process p5p & p5i
        /// </summary>
        /// <param name="lang">A non-null lang ('en', 'fr', etc.)</param>
        public static void ChangeLanguage(String lang)
        {
            AsapiLocale curr = asapicsharp.locale();
            AsapiLocale loc = new AsapiLocale(lang, curr.customer(), curr.variant());
            // The locale must be set before Init, because Init reads the language, customer and
            // variant from it. Threads already inside a lock on the old localizedResource finish
            // against that old instance.
            asapicsharp.setLocale(loc);
            //must reload static localizedResource
            Init();
        }

        /// <summary>
        /// Change the variant in this process, turn back to Carbon, process p5p & p5i
        /// </summary>
        /// <param name="variant">A non-null variant ('generic', 'apple', etc.)</param>
        public static void ChangeVariant(String variant)
        {
            AsapiLocale curr = asapicsharp.locale();
            AsapiLocale loc = new AsapiLocale(curr.language(), curr.customer(), variant);
            // Same ordering as ChangeLanguage. Init rebuilds the main resource for the new
            // variant, but alternate entries are kept.
            asapicsharp.setLocale(loc);
            //must reload static localizedResource
            Init();
        }

        /// <summary>
        /// Sets the texts of the localizer's control's children again in the current language,
        /// where a text is a key of the resource; other texts stay. Their own children follow
        /// only when recursive is true.
        /// </summary>
        public static void SetObjectLanguage(Localizer localizer, bool recursive)
        {
            foreach (System.Windows.Forms.Control control in localizer.Target.Controls)
            {
                if (StringExists(control.Text))
                    control.Text = GetString(control.Text);
                if (recursive)
                    SetObjectLanguage(new Localizer(control), true);
            }
        }

        public static string GetLanguage()
        {
            AsapiLocale loc = asapicsharp.locale();
            return loc.language();
        }

        #endregion public methods
        #region private methods

        private static LocalizedResource CreateLocalizedResource(String lang)
        {
            Language resourceLanguage = Language.getConstantByString(lang);
            // An unrecognised language code throws rather than falling back to a default.
            if (resourceLanguage.operatorEquals(Language.nil()))
            {
                throw new System.Exception((string)bs.oo());
            }

            // Customer and variant always come from the current locale. Only the language is
            // chosen by the caller.
            MELDANIXLocale MELDANIXLocale = new MELDANIXLocale(resourceLanguage,
                asapicsharp.locale().customer(),
                asapicsharp.locale().variant());
            return new LocalizedResource((string)bs.op(), LocalizedResource.P5P_EXTENSION(), MELDANIXLocale, (string)bs.oq());
        }
        #endregion private methods
    }
}
