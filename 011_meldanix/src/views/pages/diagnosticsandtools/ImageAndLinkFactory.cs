using System.Drawing;
using meldanix.controllers.actions.utility;

namespace meldanix.views.pages.diagnosticsandtools
{
    /// <summary>
    /// Builds the diagnostics and tools page's link tiles: an image, a title and one link that
    /// opens the given address.
    /// </summary>
    static class ImageAndLinkFactory
    {
        public static ImageAndLinksControl CreateControl(string url, Image image, string title, string linkText)
        {
            ImageAndLinksControl control = new ImageAndLinksControl();
            control.Image = image;
            control.Title = title;
            control.AddSmartActionLink(linkText, new LaunchWebPage(url));
            return control;
        }
    }
}
