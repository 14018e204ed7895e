namespace meldanix.views.layouts
{
    using System.Windows.Forms;
    using System.Drawing;
    
    /// <summary>
    /// Represents different visibility types for panels
    /// </summary>
    public enum PanelVisibility
    {
        /// <summary>
        /// VISIBLE is zero, so an unset PanelVisibility reads as visible.
        /// </summary>
        VISIBLE,
        HIDDEN
    }

    /// <summary>
    /// Interface that ensures behaviours of the different layout objects
    /// </summary>
    public interface ILayout
    {
        UserControl HeaderPanelControl { get; set; }
        UserControl PagePanelControl { get; set; }
        UserControl LinkPanelControl { get; set; }
        UserControl FooterPanelControl { get; set; }

        /// <summary>
        /// Only the footer and link panel carry a visibility setting, while the header and page
        /// panels have none.
        /// </summary>
        PanelVisibility FooterVisibility { get; set; }
        PanelVisibility LinkPanelVisibility { get; set; }

        Image BackgroundImage { get; set; }
    }
}
