/*
 * Stores scriptlet state strings in one lazily created AppStateDataStore shared by all callers,
 * prefixing every key with namespace_ before writing or reading.
 */
using log4net;
using Meldanix.DataStore;

namespace meldanix.models.scriptlet.controller 
{
    public class Storage
    {
        #region Getters
        public static string StateValueKey
        {
            get { return "meldanix.models.scriptlet.views.solution.value"; }
        }
        #endregion

        #region Implementation
        /// <summary>
        /// Keys are stored with the "Scriptlet.State." prefix, so StateValueKey lands under
        /// "Scriptlet.State.meldanix.models.scriptlet.views.solution.value". The store is created
        /// on first use.
        /// </summary>
        public static void WriteValue(string key, string value) {
            // Either method may be called first; whichever runs first creates the store.
            if (store_ == null) {
                store_ = new AppStateDataStore();
            }

            store_.insert(namespace_ + key, value);
        }

        public static string GetValue(string key) {
            if (store_ == null) {
                store_ = new AppStateDataStore();
            }

            string fullName = namespace_ + key;
            if (store_.contains(fullName))
                return store_.data(fullName);
            // A key never written reads back as an empty string, so callers cannot tell an absent
            // key from a stored empty value.
            return "";
        }
        #endregion

        #region Members
        private static AppStateDataStore store_ = null;
        private static string namespace_ = "Scriptlet.State.";
        #endregion
    }
}
