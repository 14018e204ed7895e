using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using log4net;

using asapi;
using meldanix.models.script.scriptresult;
using meldanix.apps.diskutilityapp;
using meldanix.models.properties;

namespace meldanix.models.script.scriptresult
{
    using DateTime = System.DateTime;
    /// <summary>
    /// Fires off events for a MultiPassTestRun so the calling UI can iterate over the results.
    /// </summary>
    internal class TestResultIterator
    {
        #region Member Data

        private static ILog LOG = LogManager.GetLogger(typeof(TestResultIterator));

        /// <summary>MultipassTestRun object containing the results from the AppName Runner</summary>
        private MultiPassTestRun multiPassTestRun;
        private Script script;

        /// <summary>The UI ITestResultHandler to fire test result events to.  If this is null no event
        /// will ever be fired.</summary>
        private ITestResultHandler handler;

        //Tips used to prevent duplicate tips from being fired
        private Dictionary<string, Tip> dTips = new Dictionary<string, Tip>();
        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="multiPassTestRun">Results from MELDANIX Runner</param>
        /// <param name="handler">UI implemented handler to handle data iteration.</param>
        public TestResultIterator(MultiPassTestRun multiPassTestRun, Script script, ITestResultHandler handler)
        {
            this.multiPassTestRun = multiPassTestRun;
            this.script = script;
            this.handler = handler;
        }

        /// <summary>
        /// Starts the process of calling the ITestResultHandler members to send test results to the UI.
        /// </summary>
        public void Start()
        {
            try
            {
                this.handler.OnTest(this.multiPassTestRun.testRunSpec().test().localizedName(), this.multiPassTestRun.overallResult(), this.getErrorCode(), this.multiPassTestRun.testRunSpec().test(), this.multiPassTestRun.testRunSpec().device());

                // Passes are 1-based and include passes(). A run with zero passes sends only
                // OnTest and OnTestExit.
                for (uint pass = 1; pass <= this.multiPassTestRun.passes(); ++pass)
                    this.FireTestEventsForTestRun(this.multiPassTestRun, pass);

                this.handler.OnTestExit();
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the handler, is rethrown as
                // ApplicationException. Only its message carries over, not its type or stack.
                string strMsg = Constants.SC2E01000096 + ex.Message;
                LOG.Fatal(strMsg); //This really isn't considered a fatal exception, but a good debug message.                
                throw new ApplicationException(strMsg);
            }
        }
        
        /// <summary>
        /// Same as default start, only it will start at the specific pass specified
        /// </summary>
        /// <param name="pass">Pass number to start at</param>
        public void Start(int pass)
        {
            // An out-of-range pass is only logged, and the handler gets no calls at all. This
            // overload has no try/catch, so exceptions reach the caller unwrapped.
            if(pass < 1 || pass > this.multiPassTestRun.passes())
            {
                LOG.Error(Constants.SC2E01000097 + pass + Constants.SC2E01000098 + this.multiPassTestRun.passes());
                return;
            }
            // The result sent is the overall one for the run, but the error code comes from this
            // pass only.
            this.handler.OnTest(this.multiPassTestRun.testRunSpec().test().localizedName(), this.multiPassTestRun.overallResult(), this.getErrorCode((uint) pass), this.multiPassTestRun.testRunSpec().test(), this.multiPassTestRun.testRunSpec().device());            
            this.FireTestEventsForTestRun(this.multiPassTestRun, (uint) pass);            
            this.handler.OnTestExit();
        }

        #region Helper methods

        /// <summary>
        /// Iterates over a single pass/test run calling ITestResultHandler events to report results to the UI.
        /// </summary>
        /// <param name="multiPassTestRun">Full multipass test run to get the pass from.</param>
        /// <param name="pass">The testrun pass number to read results from.</param>
        private void FireTestEventsForTestRun(MultiPassTestRun multiPassTestRun, uint pass)
        { 
            // A pass that is neither completed nor not-started sends nothing to the handler, only
            // a warning to the log.
            if (multiPassTestRun.isPassCompleted(pass))
            {
                // The test performed.  Send all events to the handler
                DateTime dt = this.GetDateTimeFromUnixTimeStamp(multiPassTestRun.startTimeForPass(pass));
                //The first event is just a message saying the test started
                this.handler.OnEvent(Localization.GetString(Constants.STR_UNKNOWN + UIEventType.TEST_STARTED), string.Empty, dt, pass, multiPassTestRun.resultForPass(pass), UIEventType.TEST_STARTED);

                //get the events in the loop, remembering we started at zero, not 1.
                for (uint eventCounter = 0; eventCounter < multiPassTestRun.eventCountForPass(pass); ++eventCounter)
                {
                    // Event indexes start at 0, while pass numbers start at 1.
                    TestRunEvent e = multiPassTestRun.eventAtForPass(eventCounter, pass);
                    dt = this.GetDateTimeFromUnixTimeStamp(e.timeTriggered());
                    // The localization key is STR_UNKNOWN followed by the UI event type name. A
                    // type with no match in getUIEventType therefore looks up the UNKNOWN text.
                    this.handler.OnEvent(Localization.GetString(Constants.STR_UNKNOWN + this.getUIEventType(e.type())), e.message(), dt, pass, multiPassTestRun.resultForPass(pass), this.getUIEventType(e.type()));
                    
                    // Events are sent for every completed pass, but tips only when the pass result
                    // is not PASS.
                    if (!multiPassTestRun.resultForPass(pass).operatorEquals(TestResult.PASS()))
                    {//Add tips, but only for passes that did not pass.
                        for (uint tipCounter = 0; tipCounter < e.tipCount(); ++tipCounter)
                        {
                            Tip t = e.tip(tipCounter);
                            // The dictionary lives as long as this iterator, so a tip already sent
                            // for an earlier pass, event or module is not sent again. A second
                            // call to Start on the same instance sends no tips that were already
                            // sent.
                            if(!this.dTips.ContainsKey(t.key())) //Don't display the same tip twice.
                            {
                                this.handler.OnTip(t.type(), t.text(), t.extended_text());
                                this.dTips.Add(t.key(), t);
                            }
                        }
                        
                        EventType et = e.type();

                        // Module tips are offered only for ERR events in a pass that did not pass.
                        // They go through the same duplicate check as event tips.
                        if (et.operatorEquals(EventType.ERR()) == true)
                        {//Look for module tips
                            Test test = multiPassTestRun.testRunSpec().test();
                            Module m = test.module();
                            for (uint tipCounter = 0; tipCounter < m.tipCount(); ++tipCounter)
                            {
                                Tip t = m.tip(tipCounter);
                                if (!this.dTips.ContainsKey(t.key())) //Don't display the same tip twice.
                                {
                                    this.handler.OnTip(t.type(), t.text(), t.extended_text());
                                    this.dTips.Add(t.key(), t);
                                }
                            }
                        }
                    }
                }

                // Called for every completed pass, including passing ones; the method filters by
                // result itself. It runs before the finish event, so these tips reach the handler
                // ahead of TEST_FINISHED.
                this.AddCustomerSpecificTips(multiPassTestRun, pass);
                dt = this.GetDateTimeFromUnixTimeStamp(multiPassTestRun.endTimeForPass(pass));
                // The finish event carries the localized pass result name as its message text.
                this.handler.OnEvent(Localization.GetString(Constants.STR_UNKNOWN + UIEventType.TEST_FINISHED), multiPassTestRun.resultForPass(pass).localizedName(), dt, pass, multiPassTestRun.resultForPass(pass), UIEventType.TEST_FINISHED);
            }
            else if (multiPassTestRun.isPassNotStarted(pass))
            {
                // The test did not perform.
                // initialize variables
                DateTime dt = this.GetDateTimeFromUnixTimeStamp(script.beginningTimeStamp());
                // print pass not run event to event list
                this.handler.OnEvent(Localization.GetString(Constants.STR_UNKNOWN + UIEventType.TEST_NOT_STARTED), string.Empty, dt, pass, multiPassTestRun.resultForPass(pass), UIEventType.TEST_NOT_STARTED);
            }
            else
            {
                // We should never get here.
                LOG.Warn(Constants.SC2E01000099);
            }
        }

        /// <summary>
        /// Add out parameterized stuff.
        /// </summary>
        /// <param name="multiPassTestRun"></param>
        /// <param name="pass"></param>
        private void AddCustomerSpecificTips(MultiPassTestRun multiPassTestRun, uint pass)
        {
                // only display for failed or error and not user aborted.
                if (    AppSetting.SHOW_CONTACTSUPPORT.StringValue != null
                    &&  !multiPassTestRun.resultForPass(pass).operatorEquals(TestResult.PASS())
                    &&  !multiPassTestRun.resultForPass(pass).operatorEquals(TestResult.USERABORTED()))
                {
                        // Block this tip on XP for this customer.
                        bool isOkToAddTip = true;

                        // For this operating system and locale customer combination the contact
                        // support tip is never sent, even for failed passes.
                        if (OperatingSystem.getCurrentOperatingSystemMajor().operatorEquals(
                            OperatingSystemMajorVersion.WIN_XP() ) &&
                            (asapicsharp.locale().customer() == Constants.CUSTOMER_PELVITIA))
                        {
                            isOkToAddTip = false;
                        }

                        if (isOkToAddTip)
                        {

                            string strDescription = Localization.GetString(Constants.STR_CONTACT_SUPPORT_INFORMATION);
                            if (!this.dTips.ContainsKey(strDescription))
                            {
                                this.handler.OnTip(TipType.getConstantByString(AppSetting.SHOW_CONTACTSUPPORT_TIPTYPE.StringValue),
                                                    strDescription,
                                                    AppSetting.SHOW_CONTACTSUPPORT.StringValue);
                                // The localized description itself is the key here, stored with a
                                // null value. It shares the same dictionary as the tip keys, so
                                // any earlier entry with this exact text also suppresses the
                                // contact tip.
                                this.dTips.Add((strDescription), null);
                            }
                        }
                }
            else if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia
                     // only display for failed or error and not user aborted.
                  && !multiPassTestRun.resultForPass(pass).operatorEquals(TestResult.PASS()) &&
                  !multiPassTestRun.resultForPass(pass).operatorEquals(TestResult.COMPLETED()) &&
                  !multiPassTestRun.resultForPass(pass).operatorEquals(TestResult.USERABORTED()))
            {
                    // Reached only when SHOW_CONTACTSUPPORT is null or the pass passed or was user
                    // aborted. Unlike the first branch, COMPLETED is also excluded.
                    string strDescription = Localization.GetString(Constants.STR_CONTACT_TECHNICAL_CONTACT_CENTER_INFORMATION);
                    // Extended text is assigned only when a tip is about to be sent; it is not
                    // read otherwise.
                    string strExtendedDescription = null;
                    if (!this.dTips.ContainsKey(strDescription))
                    {
                        strExtendedDescription = Constants.STR_CONTACT_TECHNICAL_CONTACT_CENTER_INFORMATION_JA;
                        this.handler.OnTip(TipType.getConstantByString(AppSetting.SHOW_CONTACTSUPPORT_TIPTYPE.StringValue),
                                            strDescription,
                                            strExtendedDescription);
                        this.dTips.Add((strDescription), null);
                    }

                    strDescription = Localization.GetString(Constants.STR_SYSTEM_SELF_DIAGNOSTICS_TOOL_TIPTEXT);
                    if (!this.dTips.ContainsKey(strDescription))
                    {
                        strExtendedDescription = Constants.STR_SYSTEM_SELF_DIAGNOSTICS_TOOL_EXTENDED_TIPTEXT_JA;
                        this.handler.OnTip(TipType.getConstantByString(AppSetting.SHOW_CONTACTSUPPORT_TIPTYPE.StringValue),
                                            strDescription,
                                            strExtendedDescription);
                        this.dTips.Add((strDescription), null);
                    }

                    strDescription = Localization.GetString(Constants.STR_VISIT_SUPPORT_HP_TIPTEXT);
                    if (!this.dTips.ContainsKey(strDescription))
                    {
                        strExtendedDescription = Constants.STR_VISIT_SUPPORT_HP_TIPTEXT_EX_DESC_JA;
                        this.handler.OnTip(TipType.getConstantByString(AppSetting.SHOW_CONTACTSUPPORT_TIPTYPE.StringValue),
                                            strDescription,
                                            strExtendedDescription);
                        this.dTips.Add((strDescription), null);
                    }

            }
        }
        
       


        /// <summary>
        /// Convert a Unix timestamp (seconds since 1/1/70 to a manageable format)
        /// </summary>
        /// <param name="timestamp">Seconds since 1/1/70</param>
        /// <returns>Properly formatted DateTime object</returns>
        private DateTime GetDateTimeFromUnixTimeStamp(uint timestamp)
        {
            // Adds the seconds to the UTC epoch, then converts to the machine's local zone. For
            // example, 86400 gives 2 Jan 1970 00:00 UTC before conversion. Because the input is a
            // uint, the result stays within year 2106, well inside DateTime's range.
            DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            dt = dt.AddSeconds(timestamp);
            dt = dt.ToLocalTime();
            return dt;
        }

        /// <summary>
        /// Get the error code as determined by preference
        /// </summary>
        /// <returns></returns>
        private string getErrorCode()
        {
            string str = string.Empty;

            if (AppSetting.SHOW_CUSTOMER_ERROR_CODES.BoolValue == true)
                // customer error codes
                str = this.multiPassTestRun.testRunSpec().test().customerErrorCode();
            else if (AppSetting.SHOW_TEST_EVENT_CODES.BoolValue == true)
            {
                // capture last test event error code.
                for (uint pass = 1; pass <= this.multiPassTestRun.passes(); ++pass)
                {
                    // Each pass overwrites the result, so the last pass decides. If that pass has
                    // no ERR event, the code is empty even when earlier passes had one.
                    str = this.getErrorCode(pass);
                }
            }
            return str;
        }

        /// <summary>
        /// Get the error code as determined by preference for the given pass
        /// </summary>
        /// <param name="pass">pass number</param>
        /// <returns></returns>
        private string getErrorCode(uint pass)
        {
            string str = string.Empty;
            if (pass < 1 || pass > this.multiPassTestRun.passes())
            {
                LOG.Error(Constants.SC2E01000097 + pass + Constants.SC2E01000098 + this.multiPassTestRun.passes());
                return string.Empty;
            }

            if (AppSetting.SHOW_CUSTOMER_ERROR_CODES.BoolValue == true)
            {// customer error codes
                str = this.multiPassTestRun.testRunSpec().test().customerErrorCode();
            }
            else if (AppSetting.SHOW_TEST_EVENT_CODES.BoolValue == true)
            {
                // capture last test event error code.
                for (uint eventCounter = 0; eventCounter < this.multiPassTestRun.eventCountForPass(pass); ++eventCounter)
                {
                    // Later ERR events overwrite earlier ones, so the code of the last ERR event
                    // in the pass is kept. A pass with no ERR event yields an empty string.
                    if (this.multiPassTestRun.eventAtForPass(eventCounter, pass).type().operatorEquals(EventType.ERR()))
                        str = this.multiPassTestRun.eventAtForPass(eventCounter, pass).customerEventCode();
                }
            }
            return str;
        }

        private UIEventType getUIEventType(EventType e)
        {
            if (EventType.ERR().operatorEquals(e))
                return UIEventType.ERROR;
            else if (EventType.INFORMATIVE().operatorEquals(e))
                return UIEventType.INFORMATIVE;
            else if (EventType.PROGRESS().operatorEquals(e))
                return UIEventType.PROGRESS;
            else if (EventType.WARNING().operatorEquals(e))
                return UIEventType.WARNING;

            // Any event type other than ERR, INFORMATIVE, PROGRESS and WARNING maps to UNKNOWN.
            return UIEventType.UNKNOWN;
        }
        #endregion
    }
}
