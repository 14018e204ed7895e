namespace meldanix.views.pages.testing.scriptrunning
{
    /// <summary>
    /// Interface that signifies that a class is a <c>RunScriptAction</c> observer.
    /// </summary>
    internal interface IRunScriptActionObserver
    {
        /// <summary>
        /// Actions taken the the observer when the <c>RunScriptAction</c> has 
        /// finished running.
        /// </summary>
        void OnScriptFinishedRunning();
    }
}
