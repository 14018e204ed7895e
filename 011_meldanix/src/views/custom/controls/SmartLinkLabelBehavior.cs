/*
 * Lists three underline modes for a link label: always, on hover, never.
 */
namespace meldanix.views.custom.controls
{
    using System.Windows.Forms;

    /// <summary>
    /// Possible behaviors 
    /// </summary>
    public enum SmartLinkLabelBehavior
    {
        AlwaysUnderline,
        HoverUnderline,
        NeverUnderline
    }
}
