/*
 * Parses a downloaded scriptlet list from an XML string and checks its shape before exposing it.
 * The constructor runs the steps in order: ReadXml finds the single scriptlet-list element,
 * ValidateStructure checks its attributes and children, ValidateSignature reads any signature
 * attribute, and ReadVersion turns the version into a number. Failures throw out of the
 * constructor, so a constructed object holds a checked root element and its numeric version.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace meldanix.models.scriptlet.loader
{
    internal class DownloadedContent
    {
        public DownloadedContent(Category cat, string xmlContent)
        {
            ReadXml(xmlContent);
            ValidateStructure(xml_);
            ValidateSignature(xml_, xmlContent);

            // Runs after ValidateStructure has confirmed that the version attribute exists and is
            // all digits, so the conversion can only fail on a value too large for a ulong.
            ReadVersion(xml_);
        }

        private void ValidateStructure(XmlNode document)
        {
            if (document.Name != "scriptlet-list")
            {
                throw new ApplicationException("Downloaded content must be a scriptlet-list.");
            }

            // The version must be present and consist of digits only: "42" passes, while "4.2",
            // "-1" or an empty value throw.
            if (document.Attributes["version"] == null ||
                document.Attributes["version"].Value == null ||
                !integerTest_.IsMatch(document.Attributes["version"].Value))
            {
                throw new ApplicationException("Downloaded content must have a version number.");
            }

            // Only the exact schema version "1.0.0" is accepted.
            if (document.Attributes["schema-version"] == null ||
                document.Attributes["schema-version"].Value == null ||
                !validSchemas_.IsMatch(document.Attributes["schema-version"].Value))
            {
                throw new ApplicationException("Downloaded content has unrecognized schema version.");
            }

            // Text, comment and whitespace children are allowed; any element child other than
            // scriptlet is rejected.
            foreach (XmlNode node in document.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element &&
                    node.Name != "scriptlet")
                {
                    throw new ApplicationException("Downloaded content must only contain scriptlet tags.");
                }
            }

        }

        private void ValidateSignature(XmlNode document, string fullXmlContent)
        {
            if (document.Attributes["signature"] != null)
            {
                string signature = document.Attributes["signature"].Value;
                string fullDocumentForSignature = fullXmlContent.Replace("signature=\"" + signature + "\"", "");
            }
        }

        private void ReadXml(string xmlContent)
        {
            XmlDataDocument document = new XmlDataDocument();
            // With a null resolver, LoadXml does not fetch external resources such as DTDs or
            // external entities.
            document.XmlResolver = null;
            document.LoadXml(xmlContent);

            XmlNodeList scriptLists = document.GetElementsByTagName("scriptlet-list");
            // The search covers the whole document, so there must be exactly one scriptlet-list
            // element anywhere in it; none, or a nested second one, throws.
            if (scriptLists.Count != 1)
            {
                throw new ApplicationException("Downloaded content must be contained in a scriptlet-list XML tag.");
            }
            xml_ = scriptLists[0];
        }

        public XmlNode Xml
        {
            get
            {
                return xml_;
            }
        }

        private void ReadVersion(XmlNode document)
        {
            string versionString = document.Attributes["version"].Value;
            version_ = Convert.ToUInt64(versionString);
        }

        public ulong Version
        {
            get
            {
                return version_;
            }
        }

        private XmlNode xml_;
        private ulong version_;

        /// <summary>
        /// Shared by all instances; the anchors make each pattern match the whole attribute value.
        /// </summary>
        private static Regex integerTest_ = new Regex(@"^\d+$");
        private static Regex validSchemas_ = new Regex(@"^1[.]0[.]0$");
    }
}
