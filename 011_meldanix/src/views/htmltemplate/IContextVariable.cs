/*
 * Declares one member producing a debug string from an indentation string.
 */
namespace meldanix.views.htmltemplate
{
    internal interface IContextVariable
    {
        string DebugString(string indentation);
    }
}
