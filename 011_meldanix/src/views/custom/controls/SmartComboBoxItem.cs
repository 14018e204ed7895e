/*
 * Pairs any value with its display text. ToString returns the text, so a combo box shows Display
 * while Tag carries the value.
 */
namespace meldanix.views.custom.controls
{
    class SmartComboBoxItem
    {
        private object tag;
        private string display;

        public object Tag { get { return tag; } }
        public string Display { get { return display; } }

        public override string ToString()
        {
            return display;
        }

        public SmartComboBoxItem(object tag, string display)
        {
            this.tag = tag;
            this.display = display;
        }
    }
}
