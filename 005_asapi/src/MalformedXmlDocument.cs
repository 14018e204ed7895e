/*
 * An XmlException subtype built from a message alone, without line information.
 */
using meldanix;
using System;
using System.Xml;

[Serializable]
public class MalformedXmlDocument : XmlException
{
    public MalformedXmlDocument(string message) : base(message)
    {
    }
}
