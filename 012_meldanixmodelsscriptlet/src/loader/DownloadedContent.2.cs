/*
 * Parses a downloaded XML string and checks that it holds a single scriptlet-list element with a
 * digit-only version, a schema version of exactly 1.0.0 and only scriptlet element children. It
 * then exposes that element and its version as a number. The constructor's order matters: ReadXml
 * sets xml_, which every later step reads, and ReadVersion runs after ValidateStructure so
 * Convert.ToUInt64 only sees digit text. Any failed step throws out of the constructor, so no
 * partly filled object reaches a caller.
 */
using log4net;
using log4net.Config;
using System;
using System.Xml;
using System.Text.RegularExpressions;
using asapi;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.loader
{
    internal class DownloadedContent
    {
        /// <summary>
        /// Accepts one or more digit characters and nothing else, so "42" passes while "-1", "4.2"
        /// and "" fail.
        /// </summary>
        private static Regex integerTest_ = new Regex(@"^\d+$");
        /// <summary>
        /// Matches only the exact text 1.0.0, because [.] is a literal dot rather than any
        /// character.
        /// </summary>
        private static Regex validSchemas_ = new Regex(@"^1[.]0[.]0$");

        private XmlNode xml_;
        private UInt64 version_;

        public DownloadedContent(Category cat, string xmlContent)
        {
            ReadXml(xmlContent);
            ValidateStructure(xml_);
            ValidateSignature(xml_, xmlContent);
            ReadVersion(xml_);
        }

        private void ValidateStructure(XmlNode document)
        {
            if (document.Name != "scriptlet-list")
            {
                throw new ApplicationException("Downloaded content must be a scriptlet-list.");
            }
            if (document.Attributes["version"].Value == null
                || !(integerTest_.IsMatch(document.Attributes["version"].Value)))
            {
                throw new ApplicationException("Downloaded content must have a version number.");
            }
            if (document.Attributes["schema-version"].Value == null
                || !(validSchemas_.IsMatch(document.Attributes["schema-version"].Value)))
            {
                throw new ApplicationException("Downloaded content has unrecognized schema version.");
            }

            // Only element children are checked, so text, whitespace and comment nodes between the
            // scriptlet tags are allowed.
            foreach (XmlNode node in document.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element && node.Name != "scriptlet")
                {
                    throw new ApplicationException("Downloaded content must only contain scriptlet tags.");
                }
            }
        }

        private void ValidateSignature(XmlNode document, string fullXmlContent)
        {
            if (document.Attributes["signature"] != null)
            {
                string unprocessedSignature = document.Attributes["signature"].Value;
                string processedSignature = fullXmlContent.Replace("signature=\"" + unprocessedSignature + "\"", "");
            }
        }

        private void ReadXml(string xmlContent)
        {
            XmlDataDocument doc = new XmlDataDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities that the content
            // refers to.
            doc.XmlResolver = null;

            doc.LoadXml(xmlContent);

            // GetElementsByTagName searches at every depth, so both zero matches and a second,
            // nested scriptlet-list lead to the exception below.
            XmlNodeList nodes = doc.GetElementsByTagName("scriptlet-list");

            if (nodes.Count != 1)
            {
                throw new ApplicationException("Downloaded content must be contained in a scriptlet-list XML tag.");
            }

            xml_ = nodes[0];
        }

        public XmlNode Xml { get { return xml_; } }

        private void ReadVersion(XmlNode document)
        {
            string unparsedVersion = document.Attributes["version"].Value;

            // ValidateStructure has already checked that the text is all digits, but a value above
            // 18446744073709551615 still throws OverflowException here.
            version_ = Convert.ToUInt64(unparsedVersion);
        }

        public UInt64 Version { get { return version_; } }
    }
}
