namespace meldanix.helpers.externalinterfaces {
    // This is only to be used by ScriptletDisplayModel
    public interface ScriptletDisplayer {
        /// <summary>
        /// Styles are keyed by scriptlet name, and SetStyleName writes what GetStyleName reads.
        /// </summary>
        string GetStyleName(string scriptletName);

        void SetStyleName(string scriptletName, string styleName);

        /// <summary>
        /// Takes the scriptlet as object, so the implementer casts it.
        /// </summary>
        void DisplayScriptlet(object scriptlet);

        // only safe to call from the main thread
        JavaScriptQueueInterface JavaScriptQueue { get; }

        // this may be debuging/unsupporting
        string GetWebPageContentsForDebugging();
    }

}
