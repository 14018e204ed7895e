using System;
using System.Collections.Generic;
using System.Text;
using asapi;
using meldanix.controllers;
using meldanix.models.device;
using meldanix.models.properties;
using meldanix.models.script;
using meldanix.models.script.scriptresult;
using meldanix.models.sysinfo.page;
using meldanix.models.test;
using meldanix.models.version;
using meldanix.views.custom.utilities;
using meldanix.views.pages.sysinfo.webbrowsercontent;
using log4net;

namespace meldanix.views.custom.formatters
{
    using DateTime = System.DateTime;
    #region ScriptResultHtml class ...
    /// <summary>
    /// Class for creating a formatted HTML String from a Script object.
    /// </summary>
    internal class ScriptResultHtml
    {
        #region fields ...

        /// <summary>
        /// the Script object to create a report for
        /// </summary>
        private Script script;


        /// <summary>
        /// the StringBuilder building the report html
        /// </summary>
        private StringBuilder result;


        #endregion


        #region constructors ...


        /// <summary>
        /// Ctor.
        /// </summary>
        public ScriptResultHtml(Script script) :
            this(script, true)
        {
        }


        /// <summary>
        /// Ctor.
        ///
        /// Constructs an object that generates html for a script result having image links or no image links given by the useImages parameter.
        /// </summary>
        /// <param name="script">the Script object to create a report for</param>
        /// <param name="useImages">true to use image links false otherwise</param>
        public ScriptResultHtml(Script script, bool useImages) :
            this(script, useImages, true)
        {
        }


        /// <summary>
        /// Ctor.
        ///
        /// Constructs an object that generates html for a script result having image links or no image links given by the useImages parameter.
        /// </summary>
        /// <param name="script">the Script object to create a report for</param>
        /// <param name="useImages">true to use image links false otherwise</param>
        /// <param name="includeHtmlBodyTags">true to include html/body tags surrounding the output, false otherwise</param>
        public ScriptResultHtml(Script script, bool useImages, bool includeHtmlBodyTags)
        {
            // Everything is accumulated in this builder during construction, so ToString only
            // returns the finished report and does no further work.
            result = new StringBuilder();
            this.script = script;

            // The wrapper tags and the heading text go in only when the caller asks for a complete
            // document. With false, the output starts at the font header so it can be embedded in
            // another page.
            if (includeHtmlBodyTags)
            {
                result.Append(AppController.HTML_OPEN_TAG);
                result.Append(AppController.HEAD_OPEN_TAG);
                result.Append(AppController.BODY_OPEN_TAG);
                result.Append(AppController.HEAD_CLOSE_TAG);
                result.Append(Localization.GetString("TSID_Informational_Summary"));
                result.Append(AppController.SCRIPT_RESULT_FILE_LINE_BREAK);
            }

            result.Append(AppController.FONT_HEADER +
                (Localization.IsRTLLanguage ? AppController.FONT_START_HEADER_1_RTL : AppController.FONT_START_HEADER_1_LTR) +
                AppController.FONT_START_HEADER_2);

            // The setting's color is converted to an HTML hex code because
            // BODY_TAG_WITH_FORMATTING takes it as its format argument.
            String pageHeadColor = ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_SYSINFO_LOGS_CATEGORY_HEAD_BACKCOLOR.ColorValue);
            result.Append(String.Format(AppController.BODY_TAG_WITH_FORMATTING, pageHeadColor));

            if (useImages)
            {
                // The image path is built from the process's working directory at report time.
                // Backslashes are rewritten as forward slashes so the path fits inside the image
                // tag.
                result.Append(
                    AppController.BODY_IMAGE_TAG +
                    System.IO.Directory.GetCurrentDirectory().Replace(AppController.DOUBLE_BACK_SLASH, AppController.FORWARD_SLASH) +
                    AppController.FORWARD_CLOSING_B_TAG);
            }

            result.Append(
                AppController.FONT_START_HEADER_3 +
                Localization.GetString("TSID_Informational_Summary") +
                AppController.FONT_END_BOLD_BREAK);

            // The timestamp is local time in the current culture's long date and time formats,
            // read when the report is built.
            result.Append(
                AppController.SCRIPT_RESULT_FILE_BREAK +
                DateTime.Now.ToLongDateString() + AppController.COMMA_SPACE + DateTime.Now.ToLongTimeString() +
                AppController.SCRIPT_RESULT_FILE_BREAK);

            // Each device appears once, even if several test runs used it. Its details come first,
            // followed by its own test results.
            foreach (Device device in ScriptUtility.GetUniqueDevices(script))
            {
                result.Append(AppController.SCRIPT_RESULT_FILE_BREAK);

                // DeviceInformationHTML holds no data until the iterator's Start call fills it.
                // ToString is therefore read only after Start.
                DeviceInformationHTML devInfo = new DeviceInformationHTML(false, useImages);
                DeviceSysinfoIterator devSysinfoIter = new DeviceSysinfoIterator(
                    device, devInfo, true, true);
                devSysinfoIter.Start();

                result.Append(devInfo.ToString());
                result.Append(AppController.SCRIPT_RESULT_FILE_BREAK);

                // have to create all the TestResultHTML objects first, since the FixTestNamesWhenDuplicates
                // method needs the complete list
                List<ITestNameHolder> testNameHolderList = new List<ITestNameHolder>();
                List<TestResultHTML> testResultHTMLList = new List<TestResultHTML>();

                // Each TestResultHTML is filled by its iterator before being listed. The
                // duplicate-name fix then sees populated names.
                foreach (MultiPassTestRun mptr in ScriptUtility.GetMultiPassTestRunsForDevice(script, device))
                {
                    TestResultHTML trHtml = new TestResultHTML(mptr);

                    // create an iterator to populate our TestResultHTML instance
                    TestResultIterator iterator = new TestResultIterator(mptr, script, trHtml);
                    iterator.Start();

                    testNameHolderList.Add(trHtml);
                    testResultHTMLList.Add(trHtml);
                }

                // Names are changed in place on the shared objects, so this must run after the
                // loop above and before any ToString call below.
                TestUtility.FixTestNamesWhenDuplicates(testNameHolderList);

                // The HTML is emitted in the original run order, using the names as corrected by
                // the fix.
                foreach (TestResultHTML trHTML in testResultHTMLList)
                {
                    result.Append(trHTML.ToString());
                }
            }

            // The setting is read once, at construction. Changing it later does not alter a report
            // that already exists.
            if (AppSetting.SHOW_SYSINFO_IN_SCRIPTRESULT.BoolValue)
            {
                result.Append(AppController.HTML_DIV);
                result.Append(AppController.HR_START);

                // display system information (sysinfo)
                var handler = new meldanix.views.pages.sysinfo.webbrowsercontent.UiHTMLViewSysinfoPageHandler(useImages, false);
                SysinfoPageIterator iter = new SysinfoPageIterator(handler);
                iter.Iterate();

                result.Append(handler.HTML);

                result.Append(AppController.SCRIPT_RESULT_FILE_BREAK);
            }

            result.Append(AppController.BODY_CLOSE_TAG);
            // The product version is written last, as the report's footer.
            result.Append(AppController.TABLE_START_10_PERCENT_LEFT_CELLPADDING_START + VersionUtility.GetMajorMinorBuildIDRevision() + AppController.TABLE_END);
            result.Append(AppController.FONT_END);

            if (includeHtmlBodyTags)
            {
                result.Append(AppController.HTML_CLOSE_TAG);
                result.Append(AppController.SCRIPT_RESULT_FILE_LINE_BREAK);
            }
        }
        #endregion ... constructors


        /// <summary>
        /// Override methdo for getting the string representation of this object.
        /// </summary>
        /// <returns>the string representation of this object</returns>
        public override string ToString()
        {
            return result.ToString();
        }
    }
    #endregion ... ScriptResultHtml class
}
