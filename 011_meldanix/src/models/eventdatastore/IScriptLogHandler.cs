using asapi;

namespace meldanix.models.eventdatastore
{
    /// <summary>
    /// An interface for a class that will handle entries of
    /// script logs.
    /// </summary>
    internal interface IScriptLogHandler
    {
        /// <summary>
        /// Method to handle an entry in the script log
        /// </summary>
        /// <param name="name">Name of script</param>
        /// <param name="dateTime">Times script was executed</param>
        /// <param name="testResult">Result of the script</param>
        void HandleScriptLog(string name,
            string dateTime,
            asapi.TestResult testResult);

        /// <summary>
        /// Method to handle a test contained in a script
        /// </summary>
        /// <param name="testName">Name of the test</param>
        /// <param name="deviceName">Name of device asssociated with the test</param>
        /// <param name="dateTime">Time the test was executed</param>
        /// <param name="testResult">Result of the test</param>
        void HandleTestRunLog(string testName,
                    string deviceName,
                    string dateTime,
                    asapi.TestResult testResult);

        /// <summary>
        /// Method to handle an event in a test
        /// </summary>
        /// <param name="type">The type of the event</param>
        /// <param name="message">Message of the event</param>
        /// <param name="dateTime">Time the event occurred</param>
        /// <param name="eventCode">The code of the event</param>
        /// <param name="customerErrorCode">The error code for the event</param>
        void HandleTestRunEventLog(string type,
            string message,
            string dateTime,
            string eventCode,
            string customerErrorCode);


        /// <summary>
        /// Method to notify the HTML handler that there
        /// are no more events in the test
        /// </summary>
        void EndTestRunEventLog();


        /// <summary>
        /// Method to notify the HTML handler that there
        /// are no more tests in the script
        /// </summary>
        void EndTestRunLog();

        
        /// <summary>
        /// Method to notify the HTML handler that there
        /// are no more scripts in the log
        /// </summary>
        void EndScriptLog();


        /// <summary>
        /// Method to notify the handler that all entries
        /// in the log have been handled.
        /// </summary>
        void Finished();
    }
}
