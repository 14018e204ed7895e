using System;

using asapi;


namespace meldanix.models.script.scriptresult
{
    using DateTime = System.DateTime;
    #region interface
    /// <summary>
    /// Interface that decouples the low level work and the representation
    /// </summary>
    internal interface ITestResultHandler
    {
        /// <summary>
        /// Parameter names mix capitalised and camel case, so named arguments must match them
        /// exactly.
        /// </summary>
        bool OnTest(string TestName, asapi.TestResult overallTestResult, string ErrorCode, asapi.Test test, asapi.Device device);
        bool OnTestExit();

        /// <summary>
        /// passNumber is unsigned, so it can never be negative.
        /// </summary>
        bool OnEvent(string Event, string Message, DateTime Timestamp, uint passNumber, asapi.TestResult passTestResult, UIEventType UIEventType);
        bool OnTip(asapi.TipType tipType, string Text, string ExtendedText);
    }
 
    /// <summary>
    /// A subclass of TestResult used just to dispaly the UIEventType used for test summary status and error,warning info messages display
    /// </summary>
    public enum UIEventType
    {
        /// <summary>
        /// ERROR is the first member and so the default UIEventType.
        /// </summary>
        ERROR,
        WARNING,
        INFORMATIVE,
        PROGRESS,
        UNKNOWN,
        TEST_NOT_STARTED,
        TEST_STARTED,
        TEST_FINISHED
    }
    #endregion
}
