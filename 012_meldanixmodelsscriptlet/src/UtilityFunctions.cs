/*
 * Helpers that prepare HTML and JavaScript for a scriptlet's browser. They resolve resource paths
 * to file URLs under the current directory, put localized text in place of {{key}} tags, quote
 * strings as JavaScript literals and split a scriptlet's query-style argument string.
 * ReplaceUrlPattern passes each url(...) path through ConvertResourceNameToFileUrl. The two
 * localization entry points share one routine and differ only in escaping.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;


using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;

namespace meldanix.models.scriptlet
{
	public class UtilityFunctions
	{
        public static string ConvertResourceNameToFileUrl(string resourceName)
        {
            resourceName = "/" + resourceName;
            for (int searchFrom = resourceName.Length; searchFrom > 0; )
            {
                int lastSepIdx = resourceName.LastIndexOf('/', searchFrom - 1);
                if (lastSepIdx == -1)
                {
                    break;
                }
                string fileToFind = resourceName.Substring(lastSepIdx + 1);
                if (File.Exists(@".\" +  fileToFind.Replace("/", @"\")))
                {
                    string currentFolder = Directory.GetCurrentDirectory().Replace("\\", "/") + "/";
                    return "file:///" + currentFolder + fileToFind;
                }
                searchFrom = lastSepIdx;
            }
            log_.Error("Could not find image file required in web browser control: " + resourceName);
            // Falls back to a fixed image. If that file is also absent its file URL is returned
            // as is.
            if (resourceName == "/./Images/img64_64/fail.png")
            {
                return "file:///" + Directory.GetCurrentDirectory().Replace("\\", "/") + "/Images/img64_64/fail.png";
            }
            return ConvertResourceNameToFileUrl("./Images/img64_64/fail.png");
        }

        public static string GetLocalizedString(string key)
        {            
            return LocalizationStorage.Get.GetAlternateString("Resources/scriptlets.p5p", key);
        }

		private static StringBuilder ConvertLocalizationTagsInternal(StringBuilder html, bool isInCode)
		{
            // Matches {{ key }} with optional inner whitespace, where the key holds letters,
            // digits, underscores and dots; group 1 is the key.
            Regex findLocalized = new Regex(@"\{\{\s*([A-Za-z0-9_.]+)\s*\}\}");

            MatchCollection collection = findLocalized.Matches(html.ToString());
            for (int i = collection.Count - 1; i >= 0; i--)
            {
                Match match = collection[i];
                string localized = GetLocalizedString(match.Groups[1].Value);
                if (isInCode)
                {
                    // Escapes for a JavaScript string literal. Backslashes are doubled first, so
                    // the backslashes added afterwards for newlines and quotes are not doubled
                    // again.
                    localized = localized.Replace("\\", "\\\\").Replace("\r", "").Replace("\n", "\\n").Replace("'", "\\'").Replace("\"", "\\\"");
                }
                // Replaces every occurrence of the tag text in the whole builder, so a repeated
                // tag is filled on its first visit and later visits find nothing.
                html = html.Replace(match.Value, localized);
            }
            return html;
		}

		public static StringBuilder ConvertLocalizationTags(StringBuilder html)
		{
			return ConvertLocalizationTagsInternal(html, false);
		}

        public static StringBuilder ConvertLocalizationTagsInCode(StringBuilder html)
        {
            return ConvertLocalizationTagsInternal(html, true);
        }

        /// <summary>
        /// Wraps the input in single quotes, so it's&lt;CR&gt;&lt;LF&gt;ok becomes 'it\'s\nok'.
        /// Double quotes are left as they are, and a null input throws.
        /// </summary>
        public static string EvalableJavaScriptString(string input)
        {
            return "'" + input.Replace("\\", "\\\\").Replace("\r", "").Replace("\n", "\\n").Replace("'", "\\'") + "'";
        }

        /// <summary>
        /// Builds an array literal: ["a", null] gives ['a',null] and an empty list gives []. A
        /// comma goes before every item but the first, which is detected by the builder holding
        /// more than the opening bracket.
        /// </summary>
        public static string EvalableJavaScriptString(List<string> input)
        {
            StringBuilder retval = new StringBuilder();
            retval.Append("[");
            foreach(string s in input)
            {
                if (retval.Length > 1)
                {
                    retval.Append(",");
                }
                if (s != null)
                {
                    retval.Append(EvalableJavaScriptString(s));
                }
                else
                {
                    retval.Append("null");
                }
            }
            retval.Append("]");
            return retval.ToString();
        }

        /// <summary>
        /// Captures an unquoted url(...) argument made of tabs, spaces, underscores, word
        /// characters, dots and slashes; a quoted argument does not match.
        /// </summary>
        private static Regex urlPattern_ = new Regex(@"url\(([\t _\w\./\\]+)\)");

        public static string ReplaceUrlPattern(StringBuilder html)
        {

            MatchCollection collection = urlPattern_.Matches(html.ToString());
            for (int i = collection.Count - 1; i >= 0; i--)
            {
                Match match = collection[i];
                // Surrounding spaces are trimmed for the lookup. The replacement below searches
                // only the untrimmed group's span, so those spaces stay in the output.
                string matchString = match.Groups[1].Value.Trim();
                string fileUrl = ConvertResourceNameToFileUrl(matchString);
                // Replaces the raw path only inside this url(...). Matches are walked from last to
                // first so earlier positions stay valid.
                html = html.Replace(matchString, fileUrl, match.Groups[1].Index, match.Groups[1].Length);
            }
            return html.ToString();
        }

        public static string ReplaceUrlPattern(string html)
        {
            return ReplaceUrlPattern(new StringBuilder(html));
        }
        
        /// <summary>
        /// Parses args passed into a scriptlet
        /// </summary>
        /// <param name="args">The argument string of the scriptlet</param>
        /// <returns>The args that the scriptlet was called with</returns>
        internal static Dictionary<string, string> ParseScriptletArgs(string args)
        {
            Dictionary<string, string> parsedArgs = new Dictionary<string, string>();
            if (args != null)
            {
                // Strips leading question marks, spaces and tabs, so a whole query such as
                // ?x=1&debug can be passed; that example yields x=1 and debug=true.
                args = args.TrimStart(new char[] { '?', ' ', '\t' });
                var splitArgs = args.Split(new char[] { '&' });
                foreach (var arg in splitArgs)
                {
                    var arr = arg.Split(new char[] { '=' });
                    // A part with no '=' or with more than one becomes a key whose value is
                    // "true", and empty parts are skipped. A repeated key makes Dictionary.Add
                    // throw ArgumentException. Values are not URL-decoded.
                    if (arr.Length == 2)
                    {
                        parsedArgs.Add(arr[0], arr[1]);
                    }
                    else if (arg != "")
                    {
                        parsedArgs.Add(arg, "true");
                    }
                }
            }
            return parsedArgs;
        }

        private static ILog log_ = LogManager.GetLogger(typeof(UtilityFunctions));
	}
}
