/*
 * Leaf item: a localized property name and its value text, emitted as one
 * HandleProperty/EndProperty pair.
 */
namespace meldanix.models.sysinfo.page
{
    class SysinfoPageProperty : ISysinfoPageItem
    {
        private string key;
        private string value;
        public SysinfoPageProperty(string key, string value)
        {
            this.key = key;
            this.value = value;
        }

        public void CallHandler(ISysinfoPageHandler sysinfoPageHandler)
        {
            sysinfoPageHandler.HandleProperty(this.key, this.value);
            sysinfoPageHandler.EndProperty();
        }
    }
}
