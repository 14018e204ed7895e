using asapi;

namespace meldanix.models.eventdatastore
{
    /// <summary>
    /// An interface for a class that will handle entries of
    /// script logs.
    /// </summary>
    internal interface IScriptletLogHandler
    {
        /// <summary>
        /// Method to handle an entry in the script log
        /// </summary>
        /// <param name="title">Name of script</param>
        /// <param name="dateTime">Times script was executed</param>
        /// <param name="testResult">Result of the script</param>
        void HandleScriptletLog(string title,
            string dateTime,
            asapi.TestResult testResult);

        /// <summary>
        /// Method to notify the handler that all entries
        /// in the log have been handled.
        /// </summary>
        void Finished();
    }
}
