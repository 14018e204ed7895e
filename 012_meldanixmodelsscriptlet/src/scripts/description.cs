using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using log4net;
using meldanix.models.scriptlet.actions;
using asapi;
using System.Text.RegularExpressions;
using System.Xml;

namespace meldanix.models.scriptlet.scripts
{
	/// <summary>
	/// Description of a script that can be ran in engine.
	/// </summary>
	public class Description
	{
		/// <summary>
		/// Create a script description
		/// </summary>
		/// <param name="description">xml description.</param>
		public Description(XmlNode description)
		{
			// read the name
			ReadName(description);
			// ReadName runs first so that errors from the later readers can include the script's
			// name.
			ReadCallbacks(description);
			// A Script child element is read after the src file and replaces it, so inline content
			// wins when both are present.
			ReadSrcAttribute(description);
			ReadScriptContent(description);

			// exit if script is null
			if( Script == null )
				throw new System.ApplicationException("The script " + Name + " must either have a src attribute or a content tag to describe the actions to perform.");
		}

		/// <summary>
		/// Read the name attribute or the src attribute for the file
		/// name.
		/// </summary>
		/// <param name="description">root element</param>
		private void ReadName(XmlNode description)
		{
			if (description.Attributes["name"] != null)
				name_ = description.Attributes["name"].Value;
			else if (description.Attributes["src"] != null)
				name_ = description.Attributes["src"].Value;
			else
				throw new System.ApplicationException("Script does not have a name.");
		}

		/// <summary>
		/// Read callbacks from the XML file
		/// </summary>
		/// <param name="description">root element for the document.</param>
		private void ReadCallbacks(XmlNode description)
		{
			XmlNodeList callbacks = description.ChildNodes;
			foreach (XmlNode callback in callbacks)
			{
				// check the callback name
				if (callback.Name == "callback")
				{
					if (callback.Attributes["name"] == null)
						throw new System.ApplicationException("scripts.Description.ReadCallbacks failed because a callback didn't have a name in " + name_ + ".");

					// convert the name and the code
					string jsfunctionname = ConvertToCamelCase(callback.Attributes["name"].Value);
					// Runner wraps this text in parentheses followed by an argument list. A
					// trailing // comment would swallow that argument list, which is why comments
					// are stripped here.
					string jscript = MakeJScriptEvalable(callback.InnerText);

					// insert into the callbacks
					callbacks_.Add(jsfunctionname, jscript);
				}
			}
		}

		/// <summary>
		/// Conversion for X-to-y-z type names.
		/// </summary>
		/// <param name="name">name to convert to camel case.</param>
		/// <returns>name converted to camnel case.</returns>
		private string ConvertToCamelCase(string name)
		{
			StringBuilder ret = new StringBuilder();
			// Example: "test-finished" becomes "TestFinished". An empty part, as from "a--b" or a
			// trailing dash, makes Substring(0, 1) throw.
			string[] parts = name.Split(new char[] { '-' });
			foreach (string part in parts)
			{
				ret.Append(part.Substring(0, 1).ToUpper() + part.Substring(1));
			}

			return ret.ToString();
		}

		/// <summary>
		/// Converts the callbacks to remove single-line comments
		/// </summary>
		/// <param name="jscript">javascript to convert</param>
		/// <returns>jscript without single-line comments.</returns>
		private string MakeJScriptEvalable(string jscript)
		{
			// remove comments
			MatchCollection commentCollection = commentRegex.Matches(jscript);
			foreach (Match m in commentCollection)
			{
				// Everything from // to the end of the line is removed, including text inside
				// string literals.
				jscript = jscript.Replace(m.Value, "");
			}

			// return the massaged string
			return jscript;
		}

		/// <summary>
		/// Read the src attribute and converts the specified XML
		/// to script_.
		/// </summary>
		/// <param name="description">root xml node</param>
		private void ReadSrcAttribute(XmlNode description)
		{
			if (description.Attributes["src"] == null)
				return;

			// Load the source from the script file.
			string src = description.Attributes["src"].Value;
			try
			{
				// The path is relative to the current directory. For example, src "basic" reads
				// .\scripts\basic.xml.
				string doc = File.ReadAllText(".\\scripts\\" + src + ".xml");
				XmlDocument d = new XmlDocument();
				// With no resolver, external entities and DTDs referenced by the file are not
				// fetched.
				d.XmlResolver = null;
				d.LoadXml(doc);
				script_ = d;
			}
			catch (System.IO.IOException)
			{
				// Only IOException is turned into this message. Malformed XML surfaces as the
				// XmlException from LoadXml.
				throw new System.ApplicationException("Tried to load script (" + Name + ") src attribute (" + src + ") and failed.");
			}
		}

		/// <summary>
		/// Reads the XML content for the script.
		/// </summary>
		/// <param name="description">root to read</param>
		private void ReadScriptContent(XmlNode description)
		{
			foreach (XmlNode node in description.ChildNodes)
			{
				// If there are several Script elements, the last one is used.
				if (node.Name == "Script")
				{
					script_ = node;
				}
			}
		}

		/// <summary>
		/// Name of the script.
		/// </summary>
		public string Name
		{
			get { return name_; }
		}

		/// <summary>
		/// Returns the XML that describes the steps to execute.
		/// </summary>
		public XmlNode Script
		{
			get { return script_; }
		}

		/// <summary>
		/// returns callbacks for the script
		/// </summary>
		public Dictionary<string, string> Callbacks
		{
			get { return callbacks_; }
		}


		/// <summary>
		/// Strips off comments.
		/// </summary>
		private static Regex commentRegex = new Regex("//.*$", RegexOptions.Multiline);



		private string name_;
		private XmlNode script_ = null;
		private Dictionary<string, string> callbacks_ = new Dictionary<string, string>();
	}
}
