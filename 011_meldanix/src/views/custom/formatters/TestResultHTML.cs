using System;
using System.Text;
using meldanix.models.script.scriptresult;
using meldanix.models.script;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;
using meldanix.models.test;
using meldanix.views.custom.utilities;

namespace meldanix.views.custom.formatters
{
    using DateTime = System.DateTime;
	/// <summary>
	/// HTML implementation of ITestResultHandler.
	/// </summary>
	class TestResultHTML : ITestResultHandler, ITestNameHolder
	{
        private asapi.MultiPassTestRun multiPassTestRun;
	    private StringBuilder result = new StringBuilder();
        private String[] propertyBackColors;
        private int propertyBackColorsIdx;
        private String errorCode = "";
        private String testName = "";

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="multiPassTestRun">The Test Run for the Script.</param>
        public TestResultHTML(asapi.MultiPassTestRun multiPassTestRun)
        {
            // The colour index is never reset, so the alternation carries over from one test's
            // events to the next.
            propertyBackColors = new String[2];
            propertyBackColors[0] = ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_SYSINFO_LOGS_ROW_BACKCOLOR.ColorValue);
            propertyBackColors[1] = ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_SYSINFO_LOGS_ROW_BACKCOLOR_ALT.ColorValue);
            this.multiPassTestRun = multiPassTestRun;
        }

        /// <summary>
        /// String representation.
        /// </summary>
        /// <returns>String result.</returns>
		public override string ToString()
		{
			return result.ToString();
		}

        /// <summary>
        /// Accessor.
        /// </summary>
        public string TestName
        {
            get
            {
                return testName;
            }
            set
            {
                // Renaming replaces every occurrence of the old name in all text built so far,
                // including matches inside other words. Changing "Read" to "Scan" also turns
                // "Ready" into "Scany". The first assignment, while the name is empty, replaces
                // nothing.
                if (!string.IsNullOrEmpty(testName))
                    result.Replace(testName, value);
                testName = value;
            }
        }

        /// <summary>
        /// Called when a test execution result is received.
        /// </summary>
        /// <param name="testName">The test name.</param>
        /// <param name="overallTestResult">The overall test result.</param>
        /// <param name="ErrorCode"></param>
        /// <param name="test">The test object.</param>
        /// <param name="device">The test object.</param>
        /// <returns></returns>
        public bool OnTest(string testName, asapi.TestResult overallTestResult, string ErrorCode, asapi.Test test, asapi.Device device)
        {
            // The code is kept for OnEvent, which shows it on a finished failing pass. The name is
            // set on the field directly, so no earlier text is renamed.
            errorCode = ErrorCode;
            this.testName = testName;
            String deviceText = ResBS.cUIDevToComplete + device.description() + ResBS.cUIOutputTestNameLabel + device.name() + UFT.CLOSE_PTAG;
            result.Append(deviceText);

            String testSummaryText = ResBS.cUISubjectTest + test.guid() + ResBS.cUIOutputTestNameLabel + overallTestResult.toString() + UFT.CLOSE_PTAG;
            result.Append(testSummaryText);
            result.Append(UFT.OPEN_TABLE);
            result.Append(UFT.OPEN_TESTS_TABLE);
            result.Append(string.Format(UFT.OPEN_TESTS_TABLE_STYLE, ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_SYSINFO_LOGS_CATEGORY_BODY_BACKCOLOR.ColorValue)));
            result.Append(UFT.PTAG_STRING + testName + UFT.CLOSE_PTAG);
            result.Append(UFT.CLOSE_CELL_AND_ROW);
            // The multi-pass summary row appears only when the run has more than one pass.
            if (multiPassTestRun.passes() > 1)
            {
                result.Append(UFT.OPEN_CELL_AND_ROW);
                result.Append(new TestRunTextSummary(multiPassTestRun, false));
                result.Append(UFT.CLOSE_CELL_AND_ROW);
            }
            return true;
        }

        /// <summary>
        /// Called after all test events have been called back.
        /// </summary>
        /// <returns></returns>
        public bool OnTestExit()
        {
            result.Append(UFT.CLOSE_TESTS_TABLE);
            return true;
        }

        /// <summary>
        /// Called when a test execution event is received.
        /// </summary>
        /// <param name="Event">The event text.</param>
        /// <param name="Message">The message text.</param>
        /// <param name="Timestamp">The event timestamp.</param>
        /// <param name="passNumber">The pass count number.</param>
        /// <param name="passTestResult">The pass test result.</param>
        /// <param name="UIEventType">The event type.</param>
        /// <returns></returns>
        public bool OnEvent(string Event, string Message, DateTime Timestamp, uint passNumber, asapi.TestResult passTestResult, UIEventType UIEventType)
        {
            // The colour comes from the pass result but is used only for TEST_FINISHED rows.
            String color = ColorFormatUtility.ColorToHtmlHexCode(TestResultUtility.GetColorFromTestResult(passTestResult));

            result.Append(UFT.PROPERTY_TABLE_ROW + propertyBackColors[propertyBackColorsIdx++] + UFT.PROPERTY_TABLE_ROW_END);
            // An empty event name shows UFT_NA instead.
            result.Append(UFT.SYSINFO_DATA_CELL_STRING + (Event != "" ? Event : UFT.UFT_NA));

            // Rows for started and not-started events omit SYSINFO_NOT_AVAIL before the message
            // cell.
            if (UIEventType != UIEventType.TEST_STARTED
                && UIEventType != UIEventType.TEST_NOT_STARTED)
            {
                result.Append(UFT.SYSINFO_NOT_AVAIL);
            }
            result.Append(UFT.OPEN_CELL);
            if (UIEventType == UIEventType.TEST_FINISHED)
            {
                result.Append(UFT.OPEN_FONT_COLOR + color + UFT.OPEN_FONT_EIS);
            }
            result.Append(Message);


            // This tests the same condition as the font opening above, so the font tag is closed
            // exactly when it was opened.
            if (UIEventType == UIEventType.TEST_FINISHED)
            {
                // The error code is shown only when the finished pass failed and OnTest received a
                // non-empty code.
                if (asapi.TestResult.FAIL().operatorEquals(passTestResult) && errorCode != "")
                {
                    result.Append(UFT.END_TEXT + Localization.GetString(ResBS.cUIDevToErrorCode) + UFT.SYSINFO_NOT_AVAIL + errorCode + UFT.TRIPLED);
                }
                result.Append(UFT.PTAG_CLOSED_FONT);
            }

            result.Append(UFT.CLOSE_CELL);
            // The timestamp uses the current culture's default date and time format.
            result.Append(UFT.SYSINFO_DATA_CELL_STRING + Timestamp.ToString() + UFT.CLOSE_CELL);
            result.Append(UFT.CLOSE_ROW);
            // The index wraps from 2 back to 0, so event rows alternate between the two colours.
            propertyBackColorsIdx = propertyBackColorsIdx % propertyBackColors.Length;
            return true;
        }

        /// <summary>
        /// Called when a test execution tip is received.
        /// Disabled. Custom handling.
        /// </summary>
        /// <param name="tipType">The type of the tip object.</param>
        /// <param name="Text">The tip text.</param>
        /// <param name="ExtendedText">The tip extended text.</param>
        /// <returns></returns>
        public bool OnTip(asapi.TipType tipType, string Text, string ExtendedText)
        {
            // Tips are ignored. Returning true lets the run continue.
            return true;
        }
    }
}
