/*
 * Builds a script definition from an XML element: its name, its named JavaScript callbacks, and
 * the script XML to run. The script comes either from a file named by the src attribute or from a
 * child Script element. The constructor throws if neither supplies one. Runner later installs the
 * callbacks into JavaScript and loads the script's outer XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using log4net;
using System.Text.RegularExpressions;
using System.Text;

namespace meldanix.models.scriptlet.scripts
{
    public class Description
    {
        /// <summary>
        /// Multiline makes $ match at each line end, so each span from // to the end of its line is
        /// one match.
        /// </summary>
        static Regex commentRegex = new Regex("//.*$", RegexOptions.Multiline);
        string name_;
        XmlNode script_ = null;
        Dictionary<string, string> callbacks_ = new Dictionary<string, string>();

        public Description(XmlNode description)
        {
            ReadName(description);
            ReadCallbacks(description);
            // Content is read after src, so a child Script element replaces a script loaded from a
            // file.
            ReadSrcAttribute(description);
            ReadScriptContent(description);

            if (Script == null)
            {
                throw new ApplicationException("The script " + Name
                    + " must either have a src attribute or a content tag to describe the actions to perform.");
            }
        }

        private void ReadName(XmlNode description)
        {
            // The name attribute wins. Without it the src value is the name, and with neither the
            // constructor fails.
            if (description.Attributes["name"] != null)
            {
                name_ = description.Attributes["name"].Value;
                return;
            }

            if (description.Attributes["src"] != null)
            {
                name_ = description.Attributes["src"].Value;
                return;
            }
            
            throw new ApplicationException("Script does not have a name.");
        }

        private void ReadCallbacks(XmlNode description)
        {
            XmlNodeList xmlNodes = description.ChildNodes;
            foreach(XmlNode node in xmlNodes)
            {
                if( node.Name == "callback" )
                {
                    if( node.Attributes["name"] == null )
                    {
                        throw new ApplicationException(
                            "scripts.Description.ReadCallbacks failed because a callback didn't have a name in "
                            + name_ + ".");
                    }

                    // Two callbacks with the same converted name make Dictionary.Add throw
                    // ArgumentException.
                    string callbackFunction = ConvertToCamelCase(node.Attributes["name"].Value);
                    string jscript = MakeJScriptEvalable(node.InnerText);
                    callbacks_.Add(callbackFunction, jscript);
                }
            }
        }

        private string ConvertToCamelCase(string name)
        {
            StringBuilder builder = new StringBuilder();
            string [] components = name.Split(new char[] {'-'});
            foreach(string component in components)
            {
                // Uppercases the first letter of each hyphen-separated part and joins the parts,
                // so "test-finished" becomes "TestFinished". An empty part, as from "a--b" or a
                // trailing hyphen, makes Substring throw ArgumentOutOfRangeException.
                builder.Append(component.Substring(0, 1).ToUpper() + component.Substring(1));
            }
            return builder.ToString();
        }

        private string MakeJScriptEvalable(string jscript)
        {
            MatchCollection comments = commentRegex.Matches(jscript);
            // For example, "f(); // note" becomes "f(); ".
            foreach (Match match in comments)
            {
                jscript = jscript.Replace(match.Value, "");
            }
            return jscript;
        }

        private void ReadSrcAttribute(XmlNode description)
        {
            if (description.Attributes["src"] == null) { return; }

            string file = description.Attributes["src"].Value;
            // Only IOException is wrapped here. XML parse errors from LoadXml propagate unchanged.
            try
            {
                // The path is relative to the current working directory and ".xml" is appended, so
                // src "setup" reads scripts\setup.xml.
                string content = File.ReadAllText(@".\scripts\" + file + ".xml");
                XmlDocument doc = new XmlDocument();
                // With no resolver, external entities and DTDs referenced by the file are not
                // fetched.
                doc.XmlResolver = null;
                doc.LoadXml(content);
                script_ = doc;
            }
            catch (IOException)
            {
                throw new ApplicationException("Tried to load script (" + Name + ") src attribute (" + file + ") and failed.");
            }
        }

        private void ReadScriptContent(XmlNode description)
        {
            foreach (XmlNode child in description.ChildNodes)
            {
                if (child.Name == "Script")
                {
                    script_ = child;
                }
            }
        }
       
        public string Name { get { return name_; } }
        public XmlNode Script { get { return script_; } }
        public Dictionary<string,string> Callbacks { get { return callbacks_; } }
    }
}
