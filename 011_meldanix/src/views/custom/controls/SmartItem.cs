/*
 * Plain holder of an image, text, font, indent and tag for one item.
 */
using System.Drawing;

namespace meldanix.views.custom.controls
{
    public class SmartItem
    {
        public Image img;
        public string text;
        public Font font;
        public int indent;
        public object tag;

        public SmartItem()
        {
        }
    }
}
