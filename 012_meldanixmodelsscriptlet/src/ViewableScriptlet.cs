using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;

namespace meldanix.models.scriptlet
{
  public class UtilityFunctions
  {
    private static Regex urlPattern_ = new Regex("url\\(([\\t _\\w\\./\\\\]+)\\)");
    private static log4net.ILog log_ = log4net.LogManager.GetLogger(typeof(UtilityFunctions));

    /**
     * Replaces any file names with fully-qualified paths in the various formats
     * (ie file:///C|WINDOWS/Desktop/<name>)
     *
     * NOTE: this implementation attempts to quickly avoid trying to load potentially non-existant
     * files from the file system because it is expensive to try to load files that don't exist
     * and will spend several seconds trying to do so, if called repeatedly for the same file.
     * We avoid this by searching the local file ONLY for the "compiled" name of the
     * file (ie the last component of it), since any images being displayed in scriptlets
     * are about to be bundled in the EXE anyway.
     *
     * @param resourceName This is the file name to be converted to a fully qualified
     * path. This should be passed verbatim (ie in its en_US locale variant).
     */

    public static string ConvertResourceNameToFileUrl(string resourceName)
    {
      // The leading slash makes the loop also try the whole name. For "Images/a/b.png" it tries
      // "b.png", then "a/b.png", then "Images/a/b.png" under the current directory, and returns
      // the first that exists.
      resourceName = "/" +  resourceName;
      for (int pos = resourceName.Length; pos > 0; )
      {
        int slashPos = resourceName.LastIndexOf('/', pos - 1);
        if (slashPos != -1)
        {
          string fileName = resourceName.Substring(slashPos + 1);
          if (System.IO.File.Exists(".\\" + fileName.Replace("/", "\\")))
          {
            string localDir = System.IO.Directory.GetCurrentDirectory().Replace("\\", "/") + "/";
            return "file:///" + localDir + fileName;
          }
          else
            pos = slashPos;
        }
        else
          break;
      }

      log_.Error("Could not find image file required in web browser control: " + resourceName);
      // When nothing is found, the page gets the URL of the fail image instead of a missing file,
      // or an empty string when the fail image itself is missing.
      if (resourceName == "/./Images/img64_64/fail.png")
        return "";
      return (ConvertResourceNameToFileUrl("./Images/img64_64/fail.png"));
    }

    public static string GetLocalizedString(string key)
    {
      string alternateString = LocalizationStorage.Get.GetAlternateString(
        "Resources/scriptlets.p5p",
        key);
      return alternateString;
    }

    private static StringBuilder ConvertLocalizationTagsInternal(StringBuilder html, bool isInCode)
    {
      // Convert the localization tags in the web page.
      Regex pattern = new Regex("\\{\\{\\s*([A-Za-z0-9_.]+)\\s*\\}\\}");
      MatchCollection matches = pattern.Matches(html.ToString());
      // StringBuilder.Replace swaps every occurrence of the tag text. A tag used twice is
      // therefore fully replaced on its first visit, and later matches of it find nothing.
      for (int i = matches.Count - 1; i >= 0; i--)
      {
        Match match = matches[i];
        string localizedString = GetLocalizedString(match.Groups[1].Value);
        if (isInCode)
        {
          // The backslash is escaped first so the escapes added after it are not doubled. Both
          // quote kinds are escaped so the text fits either quoting, e.g. it's becomes it\'s.
          localizedString = localizedString
            .Replace("\\", "\\\\")
            .Replace("\r", "")
            .Replace("\n", "\\n")
            .Replace("'", "\\'")
            .Replace("\"", "\\\"");
        }

        html.Replace(match.Value, localizedString);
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

    /**
     * Create a javascript string that can be eval'd that would be equivalent to the given input string.
     */
    public static string EvalableJavaScriptString(string input)
    {
      // Only single quotes are escaped because the result is wrapped in them. For example, a\b'c
      // becomes 'a\\b\'c'.
      return "'" + input
        .Replace("\\", "\\\\")
        .Replace("\r", "")
        .Replace("\n", "\\n")
        .Replace("'", "\\'") + "'";
    }

    /**
     * Creates a javascript string that can be eval'd that would be equivalent to the conversion 
     * of every string in the given input to a javascript string.
     */
    public static string EvalableJavaScriptString(List<string> input)
    {
      StringBuilder list = new StringBuilder();
      list.Append("[");
      foreach (string item in input)
      {
        // After "[" the length is 1, so a comma goes before every item except the first. An empty
        // list gives "[]", and [x, null] gives ['x',null].
        if (list.Length > 1)
          list.Append(",");

        if (item != null)
          list.Append(EvalableJavaScriptString(item));
        else
          list.Append("null");
      }
      list.Append("]");
      return list.ToString();
    }

    /**
     * Replaces any file names with fully-qualified paths in the various formats
     * (ie file:///C|WINDOWS/Desktop/<name>).
     */
    public static string ReplaceUrlPattern(StringBuilder html)
    {
      MatchCollection matches = urlPattern_.Matches(html.ToString());
      // Matches are walked from last to first so earlier positions stay valid.
      for (int i = matches.Count - 1; i >= 0; i--)
      {
        Match match = matches[i];
        string fileName = match.Groups[1].Value.Trim();
        string fullName = ConvertResourceNameToFileUrl(fileName);
        // Only the file name inside this url() is replaced.
        html = html.Replace(fileName, fullName, match.Groups[1].Index, match.Groups[1].Length);
      }
      return html.ToString();
    }

    public static string ReplaceUrlPattern(string html)
    {
      return ReplaceUrlPattern(new StringBuilder(html));
    }

    internal static Dictionary<string, string> ParseScriptletArgs(string args)
    {
      Dictionary<string, string> ret = new Dictionary<string, string>();

      if (args != null)
      {
        // Leading '?', tabs and spaces are stripped. "?a=1&b" gives a=1 and b=true. "a=1=2" has
        // three parts, so it is stored as key "a=1=2" with value true. Empty segments are skipped,
        // and a repeated key throws ArgumentException.
        args = args.TrimStart("?\t ".ToCharArray());

        string[] stringOfPairs = args.Split("&".ToCharArray());
        foreach (string pairString in stringOfPairs)
        {
          string[] pair = pairString.Split("=".ToCharArray());
          if (pair.Length == 2)
            ret.Add(pair[0], pair[1]);
          else if (pairString != "")
            ret.Add(pairString, "true");
        }
      }

      return ret;
    }
  }

  public class ViewableScriptlet
  {
    private Scriptlet scriptlet_; 

    public static ViewableScriptlet CompleteScriptletConversion(Scriptlet scriptlet)
    {
      return new ViewableScriptlet(scriptlet);
    }

    private ViewableScriptlet(Scriptlet script)
    {
      scriptlet_ = script;
    }

    public Scriptlet Scriptlet { get { return scriptlet_; } }
    public string Name { get { return scriptlet_.Name; } }

    public void SetView(ScriptletDisplayer view)
    {
      // A null view detaches the scriptlet's controller from any display.
      scriptlet_.ScriptletController.View = view;
    }
  }
}
