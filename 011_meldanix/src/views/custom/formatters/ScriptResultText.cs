using System;
using System.Collections.Generic;
using System.Text;
using asapi;
using meldanix.models.device;
using meldanix.models.properties;
using meldanix.models.script;
using meldanix.models.script.scriptresult;
using meldanix.models.sysinfo.page;
using meldanix.models.test;
using meldanix.models.version;
using meldanix.views.custom.utilities;
using log4net;

namespace meldanix.views.custom.formatters
{
    /// <summary>
    /// Class for creating a formatted Text String from a Script object.
    /// </summary>
    internal class ScriptResultText
    {
        #region fields ...

        /// <summary>
        /// the Script object to create a report for
        /// </summary>
        private Script script;


        /// <summary>
        /// the StringBuilder building the report text
        /// </summary>
        private StringBuilder result;


        #endregion


        #region constructors ...


        /// <summary>
        /// Ctor.
        ///
        /// Constructs an object that generates text for a script result.
        /// </summary>
        /// <param name="script">the Script object to create a report for</param>
        public ScriptResultText(Script script)
        {
            result = new StringBuilder();
            this.script = script;
            // A blank line follows the heading to separate it from the first device block.
            result.AppendLine(Localization.GetString("TSID_Informational_Summary"));
            result.AppendLine("");

            foreach (Device device in ScriptUtility.GetUniqueDevices(script))
            {
                DeviceInformationText devInfo = new DeviceInformationText();
                DeviceSysinfoIterator devSysinfoIter = new DeviceSysinfoIterator(
                    device, devInfo, true, true);
                devSysinfoIter.Start();

                result.Append(devInfo.ToString());

                // have to create all the TestResultText objects first, since the FixTestNamesWhenDuplicates
                // method needs the complete list
                List<ITestNameHolder> testNameHolderList = new List<ITestNameHolder>();
                // Each result stays paired with its run, because the per-test pass summary below
                // needs the MultiPassTestRun after the names are fixed.
                List<KeyValuePair<MultiPassTestRun, TestResultText>> testResultTextList = new List<KeyValuePair<MultiPassTestRun, TestResultText>>();

                foreach (MultiPassTestRun mptr in ScriptUtility.GetMultiPassTestRunsForDevice(script, device))
                {
                    TestResultText trText = new TestResultText();
                    // The indent is set before the iterator fills the object, so every test line
                    // is nested under the device details.
                    trText.Indent = 2;

                    // create an iterator to populate our TestResultText instance
                    TestResultIterator iterator = new TestResultIterator(mptr, script, trText);
                    iterator.Start();

                    testNameHolderList.Add(trText);
                    testResultTextList.Add(new KeyValuePair<MultiPassTestRun, TestResultText>(mptr, trText));
                }

                // Names are fixed in place before any text is emitted. Otherwise duplicate test
                // names would reach the output unchanged.
                TestUtility.FixTestNamesWhenDuplicates(testNameHolderList);

                foreach (KeyValuePair<MultiPassTestRun, TestResultText> kvp in testResultTextList)
                {
                    MultiPassTestRun mptr = kvp.Key;
                    TestResultText trText = kvp.Value;

                    result.Append(trText.ToString());

                    // The pass summary is added only when the script runs more than one pass;
                    // single-pass scripts get only the test's own text. It is built non-verbose,
                    // so start and end times are left out.
                    if (script.passes() > 1)
                        result.Append(new TestRunTextSummary(mptr, false).ToString());
                }
            }

            if (AppSetting.SHOW_SYSINFO_IN_SCRIPTRESULT.BoolValue)
            {
            }

            // If the version is null, the footer is empty rather than failing.
            result.Append(VersionUtility.GetMajorMinorBuildIDRevision() ?? "");
        }
        #endregion ... constructors


        /// <summary>
        /// Override method for getting the string representation of this object.
        /// </summary>
        /// <returns>the string representation of this object</returns>
        public override string ToString()
        {
            return result.ToString();
        }
    }
}
