namespace meldanix.views.custom.utilities
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    /// <summary>
    /// Handles when the <c>ColorFader</c> is finished fading.
    /// </summary>
    /// <param name="sender">The <c>ColorFader</c> in question.</param>
    public delegate void ColorFadeFinishedEvent(object sender);

    /// <summary>
    /// Delegate defining a handle to the color fade progress event.
    /// </summary>
    /// <param name="sender">The <c>ColorFader</c> in question.</param>
    /// <param name="value">The new color produced by the <c>ColorFader</c>.</param>
    public delegate void ColorFadeProgressEvent(object sender, Color value);
}
