/*
 * Parses a scriptlet XML description, taken from a file or from a node already loaded, into the
 * name, code snippets, body HTML, checks, scripts and redirects that the rest of the model reads
 * through locked properties. Parsing runs through ReadFromXmlNode in a fixed order. Body HTML is
 * expanded with templates, localized strings and embedded JavaScript built from the library code.
 * Files it reads are watched; on a change the main file is re-read, the per-file collections are
 * cleared and rebuilt, and the optional reload callback is called. One static mutex_ guards file
 * reads, XML loading and the property getters of all readers.
 */
using System;
using System.Text;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.IO;

using log4net;

using meldanixAPI;
using meldanixAPI.Action;
using meldanixAPI.Scriptlet;
using meldanixAPI.Scriptlet.Outputs;

using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;

namespace meldanix.models.scriptlet.loader
{
   class Reader
   {
      public delegate void ReloadDelegate( Reader reloaded );

      /// <summary>
      /// ReadFile tries this many times and sleeps 150 ms after each failure, so a file that cannot
      /// be read costs about 1.5 seconds before the IOException.
      /// </summary>
      private const int maxReadFileRetries_ = 10;
      /// <summary>
      /// With the postfix, this wraps the generated code in a script element whose body writes the
      /// result of eval into the page; the CDATA markers sit behind // so the script engine reads
      /// them as comments.
      /// </summary>
      private static string embeddedJScriptPrefix = 
"<script type=\"text/javascript\">\n//<![CDATA[\ndocument.write(eval(";
      private static string embeddedJScriptPostfix = 
"));\n//]]>\n</script>";

      /// <summary>
      /// Static, so one lock is shared by every Reader. C# locks are re-entrant, which lets
      /// ReadXmlFromFile call ReadFile while it already holds the lock.
      /// </summary>
      private static object mutex_ = new Object();
      private static ILog log_ = LogManager.GetLogger( typeof( Reader ) );

      private string path_;
      private ReloadDelegate reloader_;

      List<System.IO.FileSystemWatcher> fileWatchers_ = 
         new List<System.IO.FileSystemWatcher>();
      /// <summary>
      /// The chained constructor parses and starts watching before this body runs, so path_ and
      /// reloader_ are set only after parsing.
      /// </summary>
      public Reader( string filePath, Category cat, ReloadDelegate reload ) 
         : this( ReadXmlFromFile( filePath ),
                 filePath, cat )
      {
         path_ = filePath;
         reloader_ = reload;
      }

      public Reader( string filePath, Category cat ) : this( ReadXmlFromFile( filePath ),
                                           filePath, cat )
      {
         path_ = filePath;
         reloader_ = null;
      }

      public Reader( string filePath ) : this( ReadXmlFromFile( filePath ),
                                               filePath, null )
      {
         path_ = filePath;
         reloader_ = null;
      }

      /// <summary>
      /// With no path, ReadName needs a name attribute on the node, and no file watcher is created.
      /// </summary>
      public Reader( XmlNode description, Category cat ) 
         : this( description, null, cat )
      {
         path_ = null;
         reloader_ = null;
      }

      private Reader( XmlNode description,
                      string path,
                      Category? cat )
      {
         ReadFromXmlNode( description, path );
         if ( path != null )
         {
            CreateWatcher( path );
         }
         // A style given in the XML wins; the category only fills in a missing one, and readers
         // built without a category skip this step.
         if ( DisplayStyle.Name == null && cat.HasValue )
         {
            DeduceDisplayStyle( cat.Value );
         }
      }

      public ReloadDelegate Reloader
      {
         set
         {
            lock( mutex_ )
            {
               reloader_ = value; 
            }
         }
      }

      private static XmlNode ReadXmlFromFile( string path )
      {
         lock( mutex_ )
         {
            string xmlContent = ReadFile( path );

            XmlDataDocument doc = new XmlDataDocument();
            doc.LoadXml( xmlContent );

            XmlNodeList scripletNodes = doc.GetElementsByTagName( "scriptlet" );
            // GetElementsByTagName searches the whole document, so there must be exactly one
            // scriptlet element anywhere in it.
            if ( scripletNodes.Count != 1 )
            {
               throw new ApplicationException( "scriptlet tag was not the base tag in "
                                         + path );
            }

            XmlNode scriptlet = scripletNodes[0];
            return scriptlet;
         }
      }

      private void ReadFromXmlNode( XmlNode description,
                                    string filename )
      {
         // A src attribute swaps in the node from another file before anything else is read;
         // filename stays the original path, so the name fallback and library-code paths still use
         // it.
         description = ReadFromSrc( description );

         // Order matters. The name comes first for the log line and the body templates. Attributes
         // come after the title, so an attribute named title overrides it. Library code, title and
         // name are all set before ReadBodyHtml embeds them.
         ReadName( description, filename );
         log_.Debug( "Creating ScriptLet: " + name_ );
         ReadLoadFrom( description );
         ReadTitle( description );
         ReadStyle( description );
         ReadLibraryCode( description, filename );
         ReadTriggerCode( description );
         ReadAttributes( description );
         ReadStatus( description );
         ReadChecks( description );
         ReadBodyHtml( description );
         ReadScripts( description );
         ReadPriority( description );
         ReadRedirect( description );
      }

      private XmlNode ReadFromSrc( XmlNode description )
      {
         if ( description.Attributes[ "src" ] == null )
         {
            return description;
         }
         // The path is relative to the working directory, not to the including file:
         // src="net/dns.xml" reads .\scriptlets\net/dns.xml.
         string xmlPath = ".\\scriptlets\\"
                        + description.Attributes[ "src" ].Value;
         XmlNode extendedDescription = ReadXmlFromFile( xmlPath );
         CreateWatcher( xmlPath );
         return extendedDescription;
      }

      private void CreateWatcher( string path )
      {
         // Each watched file (the scriptlet itself, a src include, a library snippet, a template
         // or a body file) calls watcher_Changed, which re-reads the main file at path_.
         FileWatcher.Create(
            path,
            new ExecuteOperationDelegate( watcher_Changed ) );
      }

      /// <summary>
      /// Reload reads the file, then clears the checks, bodies and scripts before parsing. Without
      /// that, re-adding the same keys would throw on duplicates. Redirects and library code are
      /// cleared as well; values are kept, since they also hold values set at run time.
      /// </summary>
      private void watcher_Changed()
      {
         // This re-reads path_, so it needs a Reader built from a file. Readers built from an
         // XmlNode pass a null path and have nothing to re-read here.
         if ( path_ == null )
         {
            return;
         }
         try
         {
            // The file is read before anything is cleared, so a file that fails to read or to
            // parse as XML leaves the previous data in place.
            XmlNode reread = ReadXmlFromFile( path_ );
            ClearExistingData();
            ReadFromXmlNode( reread, path_ );
         }
         catch ( Exception exc )
         {
            log_.Error( "Could not reload scriptlet from " + path_ + ": " + exc.Message );
            // path_ is registered again after a failed reload as well as after a successful one.
            CreateWatcher( path_ );
            return;
         }
         CreateWatcher( path_ );

         ScriptletLoader.Instance.GetLoadedScriptlet(Name);

         // The callback is reached only after a successful reload, and it is given this same
         // Reader, now rebuilt.
         if ( reloader_ != null )
         {
            reloader_( this );
         }
      }

      private void ClearExistingData()
      {
         foreach ( FileSystemWatcher fileWatcher in fileWatchers_ )
         {
            fileWatcher.Dispose();
         }
         fileWatchers_.Clear();

         checks_.Clear();
         bodyHtmls_.Clear();
         allScripts_.Clear();
         redirects_.Clear();
         // Reset to null because ReadLibraryCode appends to any existing value; without the reset,
         // each reload would add the code a second time.
         libraryCode_ = null;
      }

      private Dictionary<string,string> values_ = new Dictionary<string,string>();
      public Dictionary<string,string> Values
      {
         get
         {
            lock( mutex_ )
            {
               return values_;
            }
         }
      }

      private string name_;
      public string Name
      {
         get
         {
            lock( mutex_ )
            {
               return name_;
            }
         }
      }
      /// <summary>
      /// A name attribute comes first, then a name derived from the file path; a Reader built from
      /// a bare node with neither throws.
      /// </summary>
      private void ReadName( XmlNode description, string filename )
      {
         if ( description.Attributes[ "name" ] != null )
         {
            name_ = description.Attributes[ "name" ].Value;
            return;
         }

         if ( filename != null )
         {
            name_ = NameFromPath( filename );
            return;
         }

         throw new ApplicationException( "Scriptlet cannot be created without a name attribute." );
      }

      /// <summary>
      /// Joins the folders below the first folder named scriptlets (in any case) with underscores,
      /// then appends the file name without its extension: C:\app\scriptlets\net\dns\check.xml
      /// gives net_dns_check. With no scriptlets folder the result is just check.
      /// </summary>
      private static string NameFromPath( string path )
      {
         string dir = System.IO.Path.GetDirectoryName(path).Replace('\\', '/');
         string[] dirNames = dir.Split( new char[] { '/' } );
         StringBuilder sb = new StringBuilder();
         bool inScriptlets = false;
         foreach ( string dirName in dirNames )
         {
            if ( inScriptlets )
            {
               sb.Append( dirName );
               sb.Append( "_" );
            }
            else if ( dirName.ToLower() == "scriptlets" )
            {
               inScriptlets = true;
            }
         }
         string name = System.IO.Path.GetFileNameWithoutExtension( path );
         sb.Append( name );
         return sb.ToString();
      }

      private bool shouldLoadFrom_;
      public bool ShouldLoadFrom
      {
         get
         {
            lock( mutex_ )
            {
               return shouldLoadFrom_;
            }
         }
      }
      private void ReadLoadFrom( XmlNode description )
      {
      }

      private string Title
      {
         get
         {
            // Returns an empty string when no title was read, so the templates then get an empty
            // #{title}.
            if ( values_.ContainsKey( "title" ) )
            {
               return values_[ "title" ];
            }
            else
            {
               return "";
            }
         }
      }
      private void ReadTitle( XmlNode description )
      {
         if ( description[ "title" ] != null )
         {
            StringBuilder inner = new StringBuilder(
               description[ "title" ].InnerXml );
            values_[ "title" ] =
               UtilityFunctions.ConvertLocalizationTags( inner ).ToString();
         }
      }

      private DisplayStyle style_;
      public DisplayStyle DisplayStyle
      {
         get
         {
            lock( mutex_ )
            {
               return style_;
            }
         }
      }
      private void ReadStyle( XmlNode description )
      {
         if ( description[ "style" ] != null )
         {
            // The element text is trimmed, so whitespace around the style name does not affect the
            // lookup.
            style_ = DisplayStyle.Lookup(
               description[ "style" ].InnerXml.Trim() );
         }
      }
      private void DeduceDisplayStyle( Category cat )
      {
         if ( style_.Name == null )
         {
            try
            {
               // The category's enum name is used as a style name; if Lookup throws
               // KeyNotFoundException for it, the style stays unset.
               style_ = DisplayStyle.Lookup( cat.ToString() );
            }
            catch ( KeyNotFoundException )
            {}
         }
      }

      private string libraryCode_;
      public string LibraryCode
      {
         get
         {
            lock( mutex_ )
            {
               return libraryCode_;
            }
         }
      }
      private void ReadLibraryCode( XmlNode description, string filename )
      {
         foreach ( XmlNode child in description.ChildNodes )
         {
            if ( child.Name == "library-code" )
            {
               string snippet = "";
               if ( child.Attributes[ "src" ] != null )
               {
                  string srcFile = child.Attributes[ "src" ].Value;
                  string sourceDirectoryPath = 
                     System.IO.Path.GetDirectoryName( System.IO.Path.GetFullPath( filename ) );
                  // A src path is resolved against the directory of the scriptlet file, unlike the
                  // .\scriptlets\ paths used elsewhere.
                  string snippetPath = sourceDirectoryPath + "\\" + srcFile;
                  snippet = ReadFile( snippetPath );
                  CreateWatcher( snippetPath );
               }
               else
               {
                  snippet = child.InnerXml;
               }
               // Several library-code elements are joined in document order with newlines, so
               // snippets A and B become A, a newline, then B. With no such element, libraryCode_
               // stays null.
               if ( libraryCode_ != null ) { libraryCode_ += "\n"; }
               else { libraryCode_ = ""; }
               libraryCode_ += snippet;
            }
         }
      }


      private string triggerCode_;
      public string TriggerCode
      {
         get
         {
            lock( mutex_ )
            {
               return triggerCode_;
            }
         }
      }
      private void ReadTriggerCode( XmlNode description )
      {
         if ( description[ "trigger" ] == null )
         {
            // Without a trigger element, the trigger code always returns true.
            triggerCode_ = "return true;";
         }
         else
         {
            triggerCode_ = description[ "trigger" ].InnerXml;
         }
      }

      private void ReadAttributes( XmlNode description )
      {
         XmlNodeList nodes = description.ChildNodes;
         foreach ( XmlNode node in nodes )
         {
            if ( node.Name == "attribute" )
            {
               if ( node.Attributes[ "name" ] == null )
               {
                  throw new ApplicationException( "Scriptlet attribute has no name." );
               }
               string attributeName = node.Attributes[ "name" ].Value;
               string attributeValue = node.InnerXml;
               // Stored as raw inner XML. A later attribute with the same name overwrites an
               // earlier one, and any name, title included, can replace a value already in
               // values_.
               values_[ attributeName ] = attributeValue;
            }
         }
      }

      /// <summary>
      /// This default returns an empty string when the XML has no status element.
      /// </summary>
      private string statusCode_ = "return '';";
      public string StatusCode
      {
         get
         {
            lock( mutex_ )
            {
               return statusCode_;
            }
         }
      }
      private void ReadStatus( XmlNode description )
      {
         if ( description[ "status" ] != null )
         {
            statusCode_ = description[ "status" ].InnerXml;
         }
      }

      private Dictionary<string, XmlNode> checks_ =
         new Dictionary<string,XmlNode>();
      public Dictionary<string, XmlNode> Checks
      {
         get
         {
            lock( mutex_ )
            {
               return checks_;
            }
         }
      }
      private void ReadChecks( XmlNode description )
      {
         XmlNodeList nodes = description.ChildNodes;
         foreach ( XmlNode node in nodes )
         {
            if ( node.Name == "check" )
            {
               string checkName = Check.ReadNameFromXml( node );
               // Check names must be unique within one scriptlet, and a repeat throws; on reload
               // the dictionary is cleared first, so the same checks read again do not trip this.
               if ( checks_.ContainsKey( checkName ) )
               {
                  throw new ApplicationException( "Duplicate Check name ("
                                                 + checkName + ")." );
               }
               checks_.Add( checkName, node );
            }
         }
      }

      private Dictionary<BodyHtmlKey,string> bodyHtmls_ =
         new Dictionary<BodyHtmlKey,string>();
      public Dictionary<BodyHtmlKey,string> BodyHtmls
      {
         get
         {
            lock( mutex_ )
            {
               return bodyHtmls_;
            }
         }
      }
      private void ReadBodyHtml( XmlNode description )
      {
         XmlNodeList nodes = description.ChildNodes;
         foreach ( XmlNode node in nodes )
         {
            if ( node.Name == "body" )
            {
               // A body without a style attribute is keyed under Invisible.
               DisplayStyle style = meldanix.models.scriptlet.DisplayStyle.Invisible;
               string html;
               if ( node.Attributes[ "style" ] != null )
               {
                  style = DisplayStyle.Lookup( node.Attributes[ "style" ].Value );
                  // The style's Name selects the template: a style whose Name is X reads
                  // .\scriptlets\templates\TemplateX.xhtml, and that file is watched too.
                  string templatePath = ".\\scriptlets\\templates\\Template"
                                      + style.Name + ".xhtml";
                  string template = "";
                  // If the template file is missing, template stays empty, and the replacements
                  // below then give an empty body string.
                  if ( File.Exists( templatePath ) )
                  {
                     template = ReadFile( templatePath );
                     CreateWatcher( templatePath );
                  }
                  else
                  {
                     log_.Error( "Could not load required template: " + templatePath );
                  }
                  // The content goes in first and #{title} and #{name} are replaced afterwards, so
                  // those tokens are also replaced inside the content.
                  html = template.Replace( "#{content}", ReadBodyHtmlFromNode( node ) );
                  html = html.Replace( "#{title}", Title );
                  html = html.Replace( "#{name}", Name );
                  html = UtilityFunctions.ReplaceUrlPattern( html );
               }
               else
               {
                  html = ReadBodyHtmlFromNode( node );
               }
               html = FilterBodyHtml( html );
               // Each code in a list such as "a|b" gets its own key holding the same HTML. Codes
               // are parsed ignoring case, and a code that fails to parse throws.
               if ( node.Attributes[ "status" ] != null )
               {
                  string[] codes = node.Attributes[ "status" ].Value.Split( new char[]{ '|', ',' } );
                  foreach ( string code in codes )
                  {
                     try
                     {
                        ActionItemStatusCode statusCode = (ActionItemStatusCode)Enum.Parse(
                           typeof( ActionItemStatusCode ),
                           code, true );
                        bodyHtmls_.Add( new BodyHtmlKey( style, statusCode ), html );
                     }
                     catch ( Exception )
                     {
                        throw new ApplicationException( "Could not understand status code in body tag: "
                                                 + code );
                     }
                  }
               }
               else
               {
                  // Without a status attribute the key holds only the style; Dictionary.Add throws
                  // if two bodies produce the same key.
                  bodyHtmls_.Add( new BodyHtmlKey( style ), html );
               }
            }
         }
      }

      private string ReadBodyHtmlFromNode( XmlNode body )
      {
         if ( body.Attributes[ "path" ] == null )
         {
            return body.InnerXml;
         }
         else
         {
            // Relative to .\scriptlets\ in the working directory; the file is watched like the
            // main file.
            string path = ".\\scriptlets\\" + body.Attributes[ "path" ].Value;
            string html = ReadFile( path );
            CreateWatcher( path );
            return html;
         }
      }

      private string FilterBodyHtml( string html )
      {
         // Localization runs before expansion so that keys inside {%= %} blocks are resolved in
         // the snippet. It runs again afterwards because the generated wrapper adds the library
         // code, which can contain its own {{key}} tags.
         html = FilterLocalizations( html );

         // The pattern is lazy and Singleline, so each block ends at its first %} and may span
         // lines: {%= 1+2 %} yields the code " 1+2 ".
         Regex regex = 
            new Regex( @"\{%=(.+?)%\}", RegexOptions.Singleline );
         MatchCollection matches = regex.Matches( html );

         // String.Replace swaps every copy of the matched text, so identical blocks are all
         // expanded on the first pass that reaches one of them.
         for ( int i = matches.Count - 1; i >= 0; --i )
         {
            Match match = matches[ i ];
            string replaceWhat = match.ToString();
            string with = GetEmbeddedJScriptCode( match.Groups[1].Value );
            html = html.Replace( replaceWhat, with );
         }
         html = FilterLocalizations( html );
         return html;
      }

      private string FilterLocalizations( string html )
      {
         // Perform localization replacement
         Regex regex =
            new Regex( @"\{\{\s*([A-Za-z0-9_.]+)\s*\}\}" );
         MatchCollection matches = regex.Matches( html );
         for ( int i = matches.Count - 1; i >= 0; --i )
         {
            Match match = matches[ i ];
            string key = match.Groups[ 1 ].Value;
            string with = LocalizationStorage.Get.GetAlternateString( "Resources/scriptlets.p5p", key );
            html = html.Replace( match.Value, with );
         }

         return html;
      }


      /// <summary>
      /// Wraps code in a script that sets meldanix.scriptlet, runs the library code plus the
      /// snippet, and evaluates to a localized error string if either one throws. The whole thing
      /// is passed through eval inside document.write.
      /// </summary>
      public string GetEmbeddedJScriptCode( string code )
      {
         lock( mutex_ )
         {
            // Construct scripting environment for embedded code
            StringBuilder embedded = new StringBuilder();
            // The scriptlet name is set at the top of the generated code, so both the library code
            // and the snippet can read meldanix.scriptlet.
            embedded.Append( "meldanix.scriptlet = '" );
            embedded.Append( EscapeSingleQuoted( Name ) );
            embedded.Append( "';\n" );
            embedded.Append( "try { \n");
            embedded.Append( LibraryCode );
            embedded.Append( "\n" );
            embedded.Append( code );
            embedded.Append( "\n } catch(e) { '");
            embedded.Append( EscapeSingleQuoted(
               LocalizationStorage.Get.GetString(
               "Scriptlet.Error.UnavailableDueToException" ) ) );
            embedded.Append( "' }");

            // Localization tags are converted in the assembled code, library code and snippet
            // included, before it is made eval-ready.
            embedded = UtilityFunctions.ConvertLocalizationTagsInCode( embedded );

            // Sanitize the crazy characters that could be embedded in
            // the javascript code using eval().

            string javascript = embeddedJScriptPrefix
                                + UtilityFunctions.EvalableJavaScriptString(
                                   embedded.ToString() )
                             + embeddedJScriptPostfix;
            return javascript;
         }
      }

      private static string EscapeSingleQuoted( string text )
      {
         if ( text == null )
         {
            return text;
         }
         // Backslashes are doubled before quotes are escaped, so the backslash added in front of a
         // quote is not doubled again: a'b\c becomes a\'b\\c. A null input returns null.
         return text.Replace( "\\", "\\\\" ).Replace( "'", "\\'" );
      }

      private Dictionary<string,meldanix.models.scriptlet.scripts.Description> allScripts_ =
         new Dictionary<string,meldanix.models.scriptlet.scripts.Description>();
      public Dictionary<string,meldanix.models.scriptlet.scripts.Description> AllScripts
      {
         get
         {
            lock( mutex_ )
            {
               return allScripts_;
            }
         }
      }
      private void ReadScripts( XmlNode description )
      {
         XmlNodeList nodes = description.ChildNodes;
         foreach ( XmlNode node in nodes )
         {
            if ( node.Name == "script" )
            {
               ReadSingleScript( node );
            }
         }
      }
      private void ReadSingleScript( XmlNode script )
      {
         meldanix.models.scriptlet.scripts.Description s =
            new meldanix.models.scriptlet.scripts.Description( script );
         // Dictionary.Add throws when a second script has the same Name.
         allScripts_.Add( s.Name, s );
      }

      private string priorityCode_;
      public string PriorityCode
      {
         get
         {
            lock( mutex_ )
            {
               return priorityCode_;
            }
         }
      }
      private void ReadPriority( XmlNode description )
      {
         if ( description[ "priority" ] != null )
         {
            // priorityCode_ stays null when the priority element is absent.
            priorityCode_ = description[ "priority" ].InnerXml;
         }
      }

      private List<RedirectRequest> redirects_ = new List<RedirectRequest>();
      public List<RedirectRequest> Redirects
      {
         get
         {
            lock( mutex_ )
            {
               return redirects_;
            }
         }
      }
      private void ReadRedirect( XmlNode description )
      {
         XmlNodeList nodes = description.ChildNodes;
         foreach ( XmlNode node in nodes )
         {
            if ( node.Name == "redirect" )
            {
               // One RedirectRequest is made per redirect element, in document order; its
               // constructor throws when destination is missing, which stops the whole parse.
               redirects_.Add( new RedirectRequest( node ) );
            }
         }
      }

      public static string ReadFile( string path )
      {
         string lastException = null;
         lock( mutex_ )
         {
            // mutex_ is held through every retry and sleep, so the locked getters of all readers
            // wait while a read is retried.
            for ( int i = 0; i < maxReadFileRetries_; ++ i )
            {
               try
               {
                  string content = File.ReadAllText( path );
                  return content;
               }
               catch ( Exception exc )
               {
                  lastException = exc.Message;
                  System.Threading.Thread.Sleep( 150 );
               }
            }
         }
         // After the last failure, only the message of the final exception is kept.
         throw new IOException( lastException );
      }
   }
}
