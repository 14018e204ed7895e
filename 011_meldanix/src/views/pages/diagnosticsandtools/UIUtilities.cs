using System;
using System.Drawing;
using System.Windows.Forms;
using meldanix.models.properties;

namespace meldanix.views.pages.diagnosticsandtools
{
    /// <summary>
    /// The image lookup and the by-hand DPI scaling of the diagnostics and tools page, which sets
    /// AutoScaleMode.None.
    /// </summary>
    static class UIUtilities
    {
        public static Image GetImage(string imageName)
        {
            return ImageManager.GetImage(imageName);
        }

        /// <summary>
        /// Scales each side by the screen's DPI over 96: at 120 DPI a padding of 8 becomes 10.
        /// </summary>
        public static Padding ScaleValueForDPI(Padding value)
        {
            float factor;
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                factor = g.DpiX / 96f;
            }
            return new Padding((int)(value.Left * factor), (int)(value.Top * factor),
                (int)(value.Right * factor), (int)(value.Bottom * factor));
        }
    }
}
