using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Threading;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using meldanix.helpers.externalinterfaces;

using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.scripts;

namespace meldanix.models.scriptlet.loader
{
  // The scriptlet reader is responsible for reading scriptlets.  In sort of a base class naming scheme,
  // this is a "reader", which is to say that it reads a scriptlet description from an xml node
  // or an xml file (xml node names are stored, but the node pointer itself is not).
  //
  // This class asynchronously monitors data that it's monitoring so that if a file is updated, the
  // scriptlet object will be updated automatically.
  //
  // Note: This is used during regular operation of TSA to read Scriptlets, and is in a shared project
  // with :the ScriptletCompiler for use in scriptlet development
  internal class Reader
  {
    // The file this scriptlet was read from; it is read again when a watched file changes.
    private string path_;

    // In the event that the path changes or the file is modified, the reloader_ will be invoked.
    public delegate void ReloadDelegate(Reader reloaded);
    private ReloadDelegate reloader_;
    
    // Constructor used during development (not in production TSA)
    public Reader(string filePath, Category cat, ReloadDelegate reload)
      : this(ReadXmlFromFile(filePath), filePath, cat)
    {
      // path_ and reloader_ are set only after the chained constructor has already read the file
      // and created its watchers.
      this.path_ = filePath;
      this.reloader_ = reload;
    }

    // Constructor used during normal TSA operation
    public Reader(string filePath, Category cat)
      : this(ReadXmlFromFile(filePath), filePath, cat)
    {
      this.path_ = filePath;
      this.reloader_ = null;
    }

    // Constructor used during a development-mode reload operation
    public Reader(string filePath)
      : this(ReadXmlFromFile(filePath), filePath, null)
    {
      this.path_ = filePath;
      this.reloader_ = null;
    }

    // This constructor is used by the ScriptletGenerator, at the moment,
    // fundamentally to build library code.  This is a constructor that
    // will never pull from a file.
    public Reader(XmlNode description, Category cat)
      : this(description,null,cat)
    {
      this.path_ = null;
      this.reloader_ = null;
    }

    /// <summary>
    /// cat is null for a development-mode reload, so no style is deduced from a category then.
    /// </summary>
    private Reader(XmlNode description, string path, Category? cat)
    {
      // Reading comes first because a style named in the description takes precedence; the
      // category only fills in when none was read.
      ReadFromXmlNode(description, path);
      if (path != null) this.CreateWatcher(path);

      // If no display style was specified and we have a category, try to look it up
      if ((DisplayStyle.Name == null) && cat.HasValue) DeduceDisplayStyle(cat.Value);
    }

    public ReloadDelegate Reloader
    {
      set
      {
        lock (mutex_) reloader_ = value;
      }
    }

    // File watchers created while reading; they are disposed whenever the data is cleared.
    private List<FileSystemWatcher> fileWatchers_ = new List<FileSystemWatcher>();

    // Read a scriptlet from an XmlNode filled with data.
    // This is a static helper method to help with the initialization.
    private const int maxReadFileRetries_ = 10;
    /// <summary>
    /// Static, so one lock is shared by every Reader and by ReadFile and ReadXmlFromFile.
    /// </summary>
    private static object mutex_ = new object();
    private static log4net.ILog log_ = log4net.LogManager.GetLogger(typeof(Reader));

    private static XmlNode ReadXmlFromFile(string path)
    {
      lock (mutex_)
      {
        // ReadFile takes the same mutex_; Monitor locks are re-entrant, so the nested lock does
        // not block this thread.
        string contents = ReadFile(path);

        XmlDataDocument doc = new XmlDataDocument();
        // With no resolver, DOCTYPE references and external entities in a scriptlet file are not
        // fetched.
        doc.XmlResolver = null;
        doc.LoadXml(contents);
        XmlNodeList scriptlets = doc.GetElementsByTagName("scriptlet");
        // Exactly one scriptlet element must exist anywhere in the document; zero or several
        // throw.
        if (scriptlets.Count != 1) throw new ApplicationException("scriptlet tag was not the base tag in " + path);
        return scriptlets[0];
      }
    }

    private void ReadFromXmlNode(XmlNode description, string filename)
    {
      // Base values are for less-programmed stuff
      // Name
      // Title
      // Style
      description = this.ReadFromSrc(description);

      // Order matters. Name, Title and LibraryCode must be set before ReadBodyHtml, which inserts
      // the name and title into templates and the library code into every embedded script.
      // ReadAttributes runs after ReadTitle, so an attribute named "title" replaces the localized
      // title.
      this.ReadName(description, filename);
      log_.Debug("Creating ScriptLet: " + name_);
      
      this.ReadLoadFrom(description);
      this.ReadTitle(description);
      this.ReadStyle(description);
      this.ReadLibraryCode(description, filename);
      this.ReadTriggerCode(description);
      this.ReadAttributes(description);
      this.ReadStatus(description);
      this.ReadChecks(description);
      this.ReadBodyHtml(description);
      this.ReadScripts(description);
      this.ReadPriority(description);
      this.ReadRedirect(description);
    }

    private XmlNode ReadFromSrc(XmlNode description)
    {
      if (description.Attributes["src"] == null) return description;

      // Relative to the current directory, not to the including file. Only one level of src is
      // followed; a src on the loaded node is ignored.
      string path = @".\scriptlets\" + description.Attributes["src"].Value;
      XmlNode newDescription = ReadXmlFromFile(path);
      this.CreateWatcher(path);
      return newDescription;
    }

    private void CreateWatcher(string path)
    {
      FileWatcher.Create(path, watcher_Changed);
    }

    private void watcher_Changed()
    {
      // Readers built from an XmlNode have no path_ and nothing to re-read.
      if (path_ == null) return;
      ReloadDelegate reloader;
      lock (mutex_)
      {
        try
        {
          // Uses path_, the top-level file, even when the change came from an included src, template
          // or library file, so the whole scriptlet is rebuilt.
          XmlNode description = ReadXmlFromFile(path_);
          // Clearing first is required: checks, bodies and scripts are added with Add, which throws on
          // the duplicate keys a re-read would produce.
          this.ClearExistingData();
          this.ReadFromXmlNode(description, path_);
        }
        catch (Exception e)
        {
          log_.Error("Could not reload scriptlet from " + path_ + ": " + e.Message);
          this.CreateWatcher(path_);
          return;
        }
        this.CreateWatcher(path_);
        reloader = reloader_;
      }
      // This line has no effect.  Its value is never used.  So don't use it.
      Scriptlet scriptlet = ScriptletLoader.Instance.GetLoadedScriptlet(this.Name);
      // reloader_ is only set by the development constructor or the Reloader setter; otherwise the
      // data is rebuilt without notice.
      if (reloader != null) reloader(this);
    }

    private void ClearExistingData()
    {
      foreach (FileSystemWatcher watcher in this.fileWatchers_)
      {
        watcher.Dispose();
      }
      fileWatchers_.Clear();
      this.checks_.Clear();
      this.bodyHtmls_.Clear();
      this.allScripts_.Clear();
      this.redirects_.Clear();
      this.libraryCode_ = null;
    }

    // Values are properties extra attributes (usually not through the name of attribute)
    // in the XML node that describe properties of the scriptlet.
    public Dictionary<string, string> Values
    {
      get
      {
        lock (mutex_) return values_;
      }
    }
    private Dictionary<string, string> values_ = new Dictionary<string, string>();

    // The name of the scriptlet:  this is obviously required and needs to be unique
    public string Name
    {
      get
      {
        lock (mutex_) return name_;
      }
    }
    private string name_ = null;
    private void ReadName(XmlNode description, string filename)
    {
      // A name attribute wins over the path-derived name; the node-only constructor has no path,
      // so there the attribute is mandatory.
      if (description.Attributes["name"] != null) name_ = description.Attributes["name"].Value;
      else if (filename != null) name_ = NameFromPath(filename);
      else throw new ApplicationException("Scriptlet cannot be created without a name attribute.");
    }

    // Works on Windows paths, presumably *nix style paths will work
    // as well
    // (scriptlets\foo\bar\baz.xml --> foo_bar_baz)
    private static string NameFromPath(string path)
    {
      // Standardize
      string newPath = Path.GetDirectoryName(path).Replace('\\', '/');
      // Grab elements
      string[] elements = newPath.Split('/');
      // Example: C:\tsa\scriptlets\net\dns.xml gives segments C:, tsa, scriptlets, net; only those
      // after the first "scriptlets" (any case) are kept, so the name is net_dns. With no
      // scriptlets segment the name is just the file name without extension.
      StringBuilder ret = new StringBuilder();
      bool foundScriptlets = false;
      foreach (string element in elements)
      {
        if (foundScriptlets)
        {
          ret.Append(element);
          ret.Append("_");
        }
        else
        {
          if (element.ToLower() == "scriptlets") foundScriptlets = true;
        }
      }
      string end = Path.GetFileNameWithoutExtension(path);
      ret.Append(end);
      return ret.ToString();
    }

    // LoadFrom is not currently used.
    public bool ShouldLoadFrom
    {
      get
      {
        lock (mutex_) return shouldLoadFrom_;
      }
    }
    private bool shouldLoadFrom_ = false;
    private void ReadLoadFrom(XmlNode description)
    {
    }

    // Title is another property overload
    private string Title
    {
      get
      {
        // Returns an empty string when no title element or title attribute was read.
        if (this.values_.ContainsKey("title")) return this.values_["title"];
        return "";
      }
    }
    private void ReadTitle(XmlNode description)
    {
      if (description["title"] != null)
      {
        StringBuilder unprocessedTitle = new StringBuilder(description["title"].InnerXml);
        // InnerXml keeps markup inside the title element; localization tags are converted once, at
        // read time.
        this.values_["title"] = UtilityFunctions.ConvertLocalizationTags(unprocessedTitle).ToString();
      }
    }

    // DisplayStyle is how this scriptlet will present itself.
    public DisplayStyle DisplayStyle
    {
      get
      {
        lock (mutex_) return style_;
      }
    }
    private DisplayStyle style_;

    private void ReadStyle(XmlNode description)
    {
      if (description["style"] != null) style_ = DisplayStyle.Lookup(description["style"].InnerXml.Trim());
    }

    // If we've read the description and found no style, deduce it from the category.
    // Will do nothing if the style has already been set during description read.
    private void DeduceDisplayStyle(Category cat)
    {
      if (style_.Name == null)
      {
        try
        {
          // Categories map to styles by their name. An unknown one leaves the style unset, which
          // is accepted.
          this.style_ = DisplayStyle.Lookup(cat.ToString());
        }
        catch (KeyNotFoundException)
        {
          ; // on purpose
        }
      }
    }

    // The LibraryCode (or GlobalCode) is the javascript that needs to be declared
    // to make the functions used anywhere in the scriptlet and localization declarations
    // used.
    public string LibraryCode
    {
      get
      {
        lock (mutex_) return this.libraryCode_;
      }
    }
    private string libraryCode_;
    private void ReadLibraryCode(XmlNode description, string filename)
    {
      // Every library-code element is used, in document order, joined by newlines; libraryCode_
      // stays null when there are none.
      foreach (XmlNode node in description.ChildNodes)
      {
        if (node.Name == "library-code")
        {
          string libraryCode = "";
          // If it's an external file
          if (node.Attributes["src"] != null)
          {
            string externalFilename = node.Attributes["src"].Value;
            // External library files resolve against the scriptlet file's own directory, unlike
            // src and path, which are relative to .\scriptlets\. This needs a filename;
            // Path.GetFullPath throws on null.
            string libdir = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(filename));
            string fullrefpath = libdir + @"\" + externalFilename;
            libraryCode = ReadFile(fullrefpath);
            this.CreateWatcher(fullrefpath);
          }
          else
          {
            libraryCode = node.InnerXml;
          }

          if (this.libraryCode_ != null) this.libraryCode_ += "\n";
          else this.libraryCode_ = "";
          this.libraryCode_ += libraryCode;
        }
      }
    }

    // The trigger code is what actually decides if the scriptlet fires in the
    // running TSA.  A missing trigger code causes a default "true" to be returned.
    public string TriggerCode
    {
      get
      {
        lock (mutex_) return this.triggerCode_;
      }
    }
    private string triggerCode_;
    private void ReadTriggerCode(XmlNode description)
    {
      // With no trigger element the scriptlet always fires.
      if (description["trigger"] == null) triggerCode_ = "return true;";
      else triggerCode_ = description["trigger"].InnerXml;
    }

    // Attributes here are additional properties that can be accessed through value
    // types, similar to the localized "title" property.
    private void ReadAttributes(XmlNode description)
    {
      XmlNodeList children = description.ChildNodes;
      foreach (XmlNode child in children)
      {
        if (child.Name == "attribute")
        {
          if (child.Attributes["name"] == null) throw new ApplicationException("Scriptlet attribute has no name.");
          string key = child.Attributes["name"].Value;
          // A repeated name overwrites the earlier value; the last attribute in the document wins.
          string value = child.InnerXml;;
          this.values_[key] = value;
        }
      }
    }

    // The status code returns a string value, or that can be blank (which means no trouble).
    public string StatusCode
    {
      get
      {
        lock (mutex_) return this.statusCode_;
      }
    }
    string statusCode_ = @"return '';";
    private void ReadStatus(XmlNode description)
    {
      if (description["status"] != null)
      {
        statusCode_ = description["status"].InnerXml;
      }
    }

    // Checks are referenced through our JS Objects by name, so we're going to build
    // a dictionary of all the relevant checks.
    public Dictionary<string, XmlNode> Checks
    {
      get
      {
        lock (mutex_) return checks_;
      }
    }
    private Dictionary<string, XmlNode> checks_ = new Dictionary<string, XmlNode>();
    private void ReadChecks(XmlNode description)
    {
      XmlNodeList children = description.ChildNodes;
      foreach (XmlNode child in children)
      {
        if (child.Name == "check")
        {
          string checkName = Check.ReadNameFromXml(child);
          // Check names must be unique within a scriptlet because they are looked up by name.
          if (checks_.ContainsKey(checkName)) throw new ApplicationException("Duplicate Check name (" + checkName + ").");
          checks_.Add(checkName, child);
        }
      }
    }

    // Body is the "default" message to present to the user under default circumstances.
    //
    // As with many aspects of scriptlet generation, we'll build localized body Html if it's
    // relevant.
    public Dictionary<BodyHtmlKey, string> BodyHtmls
    {
      get
      {
        lock (mutex_) return this.bodyHtmls_;
      }
    }
    private Dictionary<BodyHtmlKey, string> bodyHtmls_ = new Dictionary<BodyHtmlKey, string>();
    private void ReadBodyHtml(XmlNode description)
    {
      XmlNodeList children = description.ChildNodes;
      foreach (XmlNode child in children)
      {
        if (child.Name == "body")
        {
          string fullhtml;
          // A body without a style attribute is keyed as Invisible and gets no template, so
          // #{title} and #{name} are left as written.
          DisplayStyle style = DisplayStyle.Invisible;
          // The style of the body selects the template it is wrapped in.
          if (child.Attributes["style"] != null)
          {
            style = DisplayStyle.Lookup(child.Attributes["style"].Value);
            string possibleTemplateFile = @".\scriptlets\templates\Template" + style.Name + ".xhtml";
            string template = "";
            // A missing template is only logged; the empty template has no #{content} placeholder,
            // so the body becomes an empty string.
            if (File.Exists(possibleTemplateFile))
            {
              template = ReadFile(possibleTemplateFile);
              this.CreateWatcher(possibleTemplateFile);
            }
            else log_.Error("Could not load required template: " + possibleTemplateFile);
            // Content goes in first, so #{title} and #{name} written inside the body content are
            // replaced as well.
            fullhtml = template.Replace("#{content}", this.ReadBodyHtmlFromNode(child));
            fullhtml = fullhtml.Replace("#{title}", this.Title);
            fullhtml = fullhtml.Replace("#{name}", this.Name);
            fullhtml = UtilityFunctions.ReplaceUrlPattern(fullhtml);
          }
          else
          {
            fullhtml = this.ReadBodyHtmlFromNode(child);
          }
          // Filtering runs on the finished html, so embeds and localization tags inside templates
          // are processed too.
          fullhtml = this.FilterBodyHtml(fullhtml);

          // If we have any status codes specified, these become new keys differentiated by their given
          // actionItem codes.
          if (child.Attributes["status"] != null)
          {
            // A list such as "a|b" or "a,b" stores the same html under one key per code; codes
            // parse case-insensitively.
            string[] actionItems = child.Attributes["status"].Value.Split(new char[] { '|', ',' });
            foreach (string actionItem in actionItems)
            {
              try
              {
                ActionItemStatusCode code = (ActionItemStatusCode)Enum.Parse(typeof(ActionItemStatusCode), actionItem, true);
                // An unknown code, an empty token or a style/code pair already present all reach
                // the catch below and abort the read.
                bodyHtmls_.Add(new BodyHtmlKey(style, code), fullhtml);
              }
              catch (Exception)
              {
                // Any exception means that we couldn't parse the string body status action item code as a "known" status
                // or we didn't know how to construct a BodyHtmlKey object.
                throw new ApplicationException("Could not understand status code in body tag: " + actionItem);
              }
            }
          }
          else
          {
            // Only one style-only body per style is allowed; a second one makes Add throw.
            bodyHtmls_.Add(new BodyHtmlKey(style), fullhtml);
          }
        }
      }
    }

    // Body html may come from a file (as opposed to actually being inline chunks
    // of xml in the scriptlet node).
    private string ReadBodyHtmlFromNode(XmlNode body)
    {
      if (body.Attributes["path"] == null) return body.InnerXml;

      // Relative to .\scriptlets\ under the current directory; the file is watched like the
      // description.
      string path = @".\scriptlets\" + body.Attributes["path"].Value;
      string html = ReadFile(path);
      CreateWatcher(path);
      return html;
    }

    // Filter for body html - replaces localization tags and embeds JavaScript code,
    // in the order that it appears in the scriptlet description
    private string FilterBodyHtml(string html)
    {
      const RegexOptions options = RegexOptions.Singleline;

      // Before we do anything else, filter localization tags, since we never expect the string "{%=" to occur
      html = this.FilterLocalizations(html);
      // Singleline lets an embed span several lines; the lazy match ends at the first "%}".
      Regex r = new Regex(@"\{%=(.+?)%\}", options);
      MatchCollection mc = r.Matches(html);
      Regex filterStray = new Regex(@"//.*\n");

      // Replace swaps every occurrence of the matched text, so identical embeds are all expanded
      // on the first hit and later identical matches find nothing left.
      for (int x = mc.Count - 1; x >= 0; --x)
      {
        Match m = mc[x];
        string matchedString = m.ToString();
        string part2 = this.GetEmbeddedJScriptCode(m.Groups[1].Value);
        html = html.Replace(matchedString, part2);
      }

      // Do localizations again, in case they're in the embedded stuff,
      // so people can actually do localizations in their embedded scriptlets.
      html = this.FilterLocalizations(html);

      return html;
    }

    // Pull out localizations
    private string FilterLocalizations(string html)
    {
      // Keys are letters, digits, underscore and dot, with optional spaces inside the braces: "{{
      // a.b }}" looks up "a.b" in Resources/scriptlets.p5p.
      Regex r = new Regex(@"\{\{\s*([A-Za-z0-9_.]+)\s*\}\}");
      MatchCollection mc = r.Matches(html);

      for (int x = mc.Count - 1; x >= 0; --x)
      {
        Match m = mc[x];
        string localization = LocalizationStorage.Get.GetAlternateString(@"Resources/scriptlets.p5p", m.Groups[1].Value);
        html = html.Replace(m.Value, localization);
      }

      return html;
    }

    // JavaScript code is embedded in the html, without knowing the id/name of the element into which
    // the script is being loaded.
    private static string embeddedJScriptPrefix = @"<script type=""text/javascript"">
//<![CDATA[
document.write(eval(";

    /// <summary>
    /// With the prefix this wraps the code in document.write(eval(...)) inside a script element;
    /// the CDATA markers sit behind JavaScript line comments so an XHTML parser keeps the script as
    /// text and the script engine ignores them.
    /// </summary>
    private static string embeddedJScriptPostfix = @"));
//]]>
</script>";
    // The library code and the embedded code are evaluated together and the result is written
    // to the document; an exception yields the localized "unavailable" message instead.
    public string GetEmbeddedJScriptCode(string code)
    {
      lock (mutex_)
      {
        StringBuilder contextualizedCode = new StringBuilder();
        // eval yields the completion value of the last statement, so the final expression of the
        // embedded code is what gets written; on an exception the catch block's string literal is
        // the value instead.
        contextualizedCode.Append("meldanix.scriptlet = '");
        contextualizedCode.Append(EscapeSingleQuoted(this.Name));
        contextualizedCode.Append("';\n");
        contextualizedCode.Append("try { \n");
        // A null LibraryCode appends nothing. Every embed carries the full library code.
        contextualizedCode.Append(this.LibraryCode);
        contextualizedCode.Append("\n");
        contextualizedCode.Append(code);
        contextualizedCode.Append("\n } catch(e) { '");
        contextualizedCode.Append(EscapeSingleQuoted(LocalizationStorage.Get.GetString("Scriptlet.Error.UnavailableDueToException")));
        contextualizedCode.Append("' }");
        // Localization tags are converted before escaping, so they may appear in library and
        // embedded code.
        contextualizedCode = UtilityFunctions.ConvertLocalizationTagsInCode(contextualizedCode);
        return embeddedJScriptPrefix +
               UtilityFunctions.EvalableJavaScriptString(contextualizedCode.ToString()) +
               embeddedJScriptPostfix;
      }
    }

    private static string EscapeSingleQuoted(string text)
    {
      if (text == null) return text;
      return text.Replace("\\", "\\\\").Replace("'", "\\'");
    }

    // All scripts that will executed in the course of this session, indexed by name.
    public Dictionary<string, Description> AllScripts
    {
      get
      {
        lock (mutex_) return this.allScripts_;
      }
    }
    private Dictionary<string, Description> allScripts_ = new Dictionary<string, Description>();
    private void ReadScripts(XmlNode description)
    {
      XmlNodeList children = description.ChildNodes;
      foreach (XmlNode child in children)
      {
        if (child.Name == "script")
        {
          ReadSingleScript(child);
        }
      }
    }

    // Generates descriptions, currently.  See Description constructor
    private void ReadSingleScript(XmlNode script)
    {
      Description desc = new Description(script);
      // Script names must be unique; Add throws on a duplicate.
      this.allScripts_.Add(desc.Name, desc);
    }

    // Priority for the scriptlet.  Used as the sorting value to determine if our scriptlet
    // should be used in place of other potential offers.
    public string PriorityCode
    {
      get
      {
        lock (mutex_) return this.priorityCode_;
      }
    }
    private string priorityCode_ = null;
    private void ReadPriority(XmlNode description)
    {
      if (description["priority"] != null)
      {
        priorityCode_ = description["priority"].InnerXml;
      }
    }

    // Redirections -- should X be detected, load another scriptlet; requirement checks must
    // be proven relative to check statuses before being loaded.
    public List<RedirectRequest> Redirects
    {
      get
      {
        lock (mutex_) return this.redirects_;
      }
    }
    private List<RedirectRequest> redirects_ = new List<RedirectRequest>();
    private void ReadRedirect(XmlNode description)
    {
      XmlNodeList children = description.ChildNodes;
      foreach (XmlNode child in children)
      {
        if (child.Name == "redirect")
        {
          redirects_.Add(new RedirectRequest(child));
        }
      }
    }

    public static string ReadFile(string path)
    {
      string error = null;
      lock (mutex_)
      {
        // Up to 10 attempts, 150 ms apart, about 1.5 s in all; only the last error message reaches
        // the IOException. The sleep happens inside mutex_, so other readers wait meanwhile.
        for (int i = 0; i < maxReadFileRetries_; ++i)
        {
          try
          {
            return File.ReadAllText(path);
          }
          catch (Exception e)
          {
            error = e.Message;
            Thread.Sleep(150);
          }
        }
      }

      throw new IOException(error);
    }
  }
}
