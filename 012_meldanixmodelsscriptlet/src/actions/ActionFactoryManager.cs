using System;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.actions
{
    /// <summary>
    /// Process-wide holder for the action factory. Get returns null until Set is called. Classes
    /// that read it during type initialization keep whichever factory was set at that moment.
    /// </summary>
    public class ActionFactoryManager
    {
        public static void Set(ActionFactoryInterface factory)
        {
            factory_ = factory;
        }
        
        public static ActionFactoryInterface Get
        {
            get
            {
                return factory_;
            }
        }

        private static ActionFactoryInterface factory_ = null;
    }

    ////////////////////////////////////////////////////////////////////////////
    internal class ObserverUtilities
    {
        public static string Namespace { get { return "meldanix.diagnostics.callbacks."; } }

        /// <summary>
        /// Backslashes are escaped first so the \n inserted next is not doubled, carriage returns are
        /// dropped and single quotes escaped. Example: a\b followed by a newline becomes 'a\\b\n'.
        /// </summary>
        public static string SingleQuotedString(string input)
        {
            return "'" + input.Replace("\\", "\\\\").Replace(
                "\n", "\\n").Replace("\r", "").Replace("'", "\\'") + "'";
        }
    }
}
