namespace meldanix.views.custom.controls
{
    using meldanix.models.properties;
    using meldanix.views.custom;

    using System.Windows.Forms;
    

    /// <summary>
    /// PrettyEnabled can be set at run time, switching the control between pretty and plain
    /// rendering.
    /// </summary>
    internal interface IPrettyEnable
    {
        /// <summary>
        /// Toggles or gets if the control is rendered pretty.
        /// </summary>
        bool PrettyEnabled { get; set; }
    }

}
