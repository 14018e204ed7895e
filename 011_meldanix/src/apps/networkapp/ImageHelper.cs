/*
 * Builds a single image by drawing a main icon and then an overlay icon, both fetched by name from
 * ImageManager, onto a new bitmap at its top-left corner.
 */
using meldanix.models.properties;
using System.Windows.Forms;
using System.Drawing;

namespace meldanix.apps.networkapp
{
    class ImageHelper
    {
        public static Image MergeImage(string mainImage, string imposeImage, int xFudge, int yFudge, int bitmapSize)
        {
            // The fudge values widen or heighten the canvas; a size of 16 with fudges of 2 and 0
            // gives 18 by 16.
            Bitmap b = new Bitmap(bitmapSize + xFudge, bitmapSize + yFudge);

            using (Graphics g = Graphics.FromImage(b))
            {
                // Layout the bitmap
                Image mainIcon = ImageManager.GetImage(mainImage);
                Image overlay = ImageManager.GetImage24(imposeImage);
                g.DrawImage(mainIcon, 0, 0, mainIcon.Width, mainIcon.Height);
                // The overlay is drawn second, so it covers the main icon wherever it is opaque.
                g.DrawImage(overlay, 0, 0, overlay.Width, overlay.Height);
            }

            return b;
        }

        public static Image MergeImage(string mainImage, string imposeImage, int bitmapSize)
        {
            // With zero fudge the canvas is a bitmapSize square.
            return MergeImage(mainImage, imposeImage, 0, 0, bitmapSize);
        }

    }
}
