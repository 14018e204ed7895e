namespace meldanix.models.externaltools
{
    internal partial class DataStoreExternalTools
    {
        /// <summary>
        /// Removes every entry with the same key and OS.
        /// </summary>
        private void RemoveScript(xmlToolScripts xts)
        {
            store.RemoveAll(x => x.Compare(xts));
        }

        /// <summary>
        /// The first entry for the key and OS, or null.
        /// </summary>
        private xmlToolScripts SearchScript(string key, string os)
        {
            return store.Find(x => x.Compare(key, os));
        }
    }
}
