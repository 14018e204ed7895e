/*
 * A serializable XmlException subtype that carries only a message.
 */
using System;

[Serializable()]
public class NotADiagnosticScript : System.Xml.XmlException
{
    public NotADiagnosticScript(string message)
        : base(message)
    {
    }
}
