namespace meldanix.views.pages.device
{
    using System.Windows.Forms;

    /// <summary>
    /// Represents a control that can be placed on a device page.
    /// </summary>
    internal interface IDevicePageControl
    {
        /// <summary>
        /// Gets the name of the control.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets or sets how the control is docked.
        /// </summary>
        DockStyle Dock { get; set; }
    }
}
