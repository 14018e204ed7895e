/*
 * Turns a check definition from XML into runnable JavaScript, and turns the values that script
 * reports into a check status. The constructor reads the name, return types, code, depends entries
 * and issue-free flag, in that order. Execute hands the DynamicCode to the shared runner, and
 * results come back through SetReturnValues, which was registered as the code's callback. That
 * method checks dependencies and feeds each reported value to the setter for its declared return
 * type. It then sends the mapped ActionItemStatusCode back through the RemoteScriptletInterface,
 * while CheckResult holds a per-check snapshot for display.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using log4net;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.external;
using Meldanix.DataStore;

namespace meldanix.models.scriptlet
{
    public class Check
    {
        private delegate void SetResultDelegate(string result);


        /// <summary>
        /// The order of the return-type declaration decides which reported value each entry
        /// consumes; see SetReturnValues.
        /// </summary>
        private enum ReturnType
        {
            Status,
            IssueCount
        }
        private meldanix.helpers.externalinterfaces.CheckResultStatus result_;
        private List<ReturnType> returnTypes_ = new List<ReturnType>();
        private string name_;
        /// <summary>
        /// Defaults to one issue. ReadIssueFree sets it to 0, and an IssueCount return value
        /// replaces it.
        /// </summary>
        private int issueCount_ = 1;
        private DynamicCode code_;
        static private ILog log_ = LogManager.GetLogger(typeof(Check));
        static private ScriptletDataStore dataStore_;
        List<string> dependencies_ = new List<string>();
        RemoteScriptletInterface scriptletInterface_;

        internal Check( XmlNode description, RemoteScriptletInterface scriptletInterface)
        {
            // Must be assigned first, because ReadCode uses it to build the code and
            // SetReturnValues later reports through it.
            scriptletInterface_ = scriptletInterface;
            // The name is read before the other parts so that the return-type error message can
            // include it.
            ReadName(description);
            ReadReturnType(description);
            ReadCode(description);
            ReadDependencies(description);
            ReadIssueFree(description);
        }

        internal void Execute()
        {
            // Clears results left from an earlier run. Result and IssueCount change only when the
            // code invokes the SetReturnValues callback registered in ReadCode, not in this
            // method.
            code_.Results.Clear();
            DynamicCodeRunner manager = (DynamicCodeRunner)MainControllerStorage.Get.DynamicCodeRunnerAsObject();
            manager.Add(code_);
        }

        private SetResultDelegate GetSetResultDelegate(ReturnType rt)
        {
            if (rt == ReturnType.Status)
            {
                return SetCheckResultValue;
            }
            else if (rt == ReturnType.IssueCount)
            {
                return SetIssueCount;
            }
            return null;
        }

        internal CheckResultStatus Result { get { return result_; } }

        private void SetCheckResultValue(string value)
        {
            // Any listed dependency whose current result is not PASSED forces DEPENDS_FAILED and
            // skips both parsing and logging.
            foreach (string check in dependencies_)
            {
                if (scriptletInterface_.getCheckResult(check, false) != CheckResultStatus.PASSED)
                {
                    result_ = CheckResultStatus.DEPENDS_FAILED;
                    return;
                }
            }

            // Case and all spaces are ignored, so " T rue " becomes "true" and gives PASSED.
            // Anything other than true or false, including an empty string, gives UNKNOWN.
            string newValue = value.ToLower().Trim().Replace(" ", "");
            if (newValue == "true")
            {
                result_ = CheckResultStatus.PASSED;
            }
            else if (newValue == "false")
            {
                result_ = CheckResultStatus.FAILED;
            }
            else
            {
                result_ = CheckResultStatus.UNKNOWN;
            }
            log_.Debug("Check's result value has been set: " + Name + " = " + result_);
        }

        internal int IssueCount { get { return issueCount_; } }
        private void SetIssueCount(string value)
        {
            // Convert.ToInt32 throws FormatException for non-numeric text such as "3 issues", and
            // this method does not catch it.
            issueCount_ = Convert.ToInt32(value);
        }

        private void SetReturnValues(List<string> results)
        {
            // Dependencies are checked before any value is read. On failure the status code sent
            // is null rather than a status.
            if (!scriptletInterface_.HasChecksDependenciesPassed(this))
            {
                result_ = CheckResultStatus.DEPENDS_FAILED;
                scriptletInterface_.setCheckStatusCode(name_, null);
                return;
            }
            // Values are matched to declared types by position. With return-type "Status,
            // Issue-Count" and results ["true", "3"], the first sets PASSED and the second sets
            // IssueCount to 3. If the counts differ, the result is UNKNOWN and IssueCount is left
            // unchanged.
            if (results.Count == returnTypes_.Count)
            {
                for (int i = 0; i < returnTypes_.Count; i++)
                {
                    ReturnType rt = returnTypes_[i];
                    SetResultDelegate srd = GetSetResultDelegate(rt);
                    string val = results[i];
                    srd(val);
                }
            }
            else
            {
                result_ = CheckResultStatus.UNKNOWN;
            }

            // DEPENDS_WARNING is reported as UNKNOWN and DEPENDS_FAILED as null. Any value not
            // listed keeps the UNKNOWN default.
            ActionItemStatusCode? statusCode = ActionItemStatusCode.UNKNOWN;
            switch (result_)
            {
                case CheckResultStatus.UNKNOWN:
                    statusCode = ActionItemStatusCode.UNKNOWN;
                    break;
                case CheckResultStatus.DEPENDS_WARNING:
                    statusCode = ActionItemStatusCode.UNKNOWN;
                    break;
                case CheckResultStatus.DEPENDS_FAILED:
                    statusCode = null;
                    break;
                case CheckResultStatus.PASSED:
                    statusCode = ActionItemStatusCode.PASSED;
                    break;
                case CheckResultStatus.FAILED:
                    statusCode = ActionItemStatusCode.FAILED;
                    break;
                default:
                    break;
            }
            scriptletInterface_.setCheckStatusCode(name_, statusCode);
        }

        private void ReadName(XmlNode description)
        {
            name_ = ReadNameFromXml( description );
        }

        internal string Name { get { return name_; } }

        private void ReadCode(XmlNode description)
        {
            // The indexer returns the first child element named code. Its InnerXml, markup
            // included, is what gets converted.
            if (description["code"] == null) { throw new ApplicationException("All Checks must have a code block to execute."); }
            string codeToRun = scriptletInterface_.GetExecutableJavaScriptCode(description["code"].InnerXml);
            code_ = new DynamicCode( codeToRun, scriptletInterface_ );
            code_.SetCallback( SetReturnValues );
        }

        private void ReadReturnType(XmlNode description)
        {
            if (description["return-type"] == null) { throw new ApplicationException("All checks must declare their return type."); }
            string jointReturnType = description["return-type"].InnerXml;
            // Types may be separated by commas or bars. Spaces, line breaks and hyphens are
            // removed before a case-insensitive Enum.Parse, so "Issue-Count" maps to IssueCount,
            // while an unknown name such as "Boolean" throws ArgumentException.
            string[] returnTypes = jointReturnType.Split(',', '|');
            foreach (string rt in returnTypes)
            {
                string cleanedRT = rt.Replace(" ", "").Replace("\n", "").Replace("\r", "").Replace("-", "").ToLower();
                returnTypes_.Add((ReturnType)Enum.Parse(typeof(ReturnType), cleanedRT, true));
            }
            if (returnTypes_.Count == 0)
            {
                throw new ApplicationException("Check " + name_ + ": Could not interpret return type.");
            }
        }

        private void ReadIssueFree( XmlNode description )
        {
            // Only the presence of an issue-free child matters, not its content.
            if( description["issue-free"] != null ) { issueCount_ = 0; }
        }

        private void ReadDependencies(XmlNode description)
        {
            XmlNodeList children = description.ChildNodes;

            foreach (XmlNode node in children)
            {
                // Every direct depends child adds one trimmed check name, and duplicates are kept.
                if (node.Name == "depends")
                {
                    dependencies_.Add(node.InnerXml.Trim());
                }
            }
        }

        public List<string> Dependencies { get { return dependencies_; } }

        /// <summary>
        /// Returns true only when the stored value for this scriptlet and check is exactly "true".
        /// Any exception while building the id or reading the store yields false.
        /// </summary>
        internal bool IsIgnored(string scriptletName)
        {
            try
            {
                string id = DataStoreIds.IsCheckIgnoredId(scriptletName, name_);
                return (DataStore.data(id) == "true");
            }
            catch (Exception)
            {
            }
            return false;
        }

        public static string ReadNameFromXml(XmlNode description)
        {
            if (description.Attributes["name"] == null) { throw new ApplicationException("All Checks must have a name attribute."); }
            return description.Attributes["name"].Value;
        }

        /// <summary>
        /// Created on first use and shared by every Check instance.
        /// </summary>
        static private ScriptletDataStore DataStore
        {
            get
            {
                if( dataStore_ == null ) { dataStore_ = new ScriptletDataStore(); }
                return dataStore_;
            }
        }
    }

    /// <summary>
    /// Display snapshot of one check's outcome. The scriptlet is converted once in the constructor,
    /// and ScriptletLocation stays null until it is set.
    /// </summary>
    public class CheckResult : CheckResultInterface
    {
        public delegate bool IsIgnoredDelegate();

        private Category location_;
        private IsIgnoredDelegate isIgnored_;

        public CheckResult(Scriptlet scriptlet, string checkName, ActionItemStatusCode code, int issueCount, IsIgnoredDelegate isIgnored)
        {
            scriptletToDisplay_ = ViewableScriptlet.CompleteScriptletConversion(scriptlet);
            checkName_ = checkName;
            code_ = code;
            issueCount_ = issueCount;
            isIgnored_ = isIgnored;
        }

        public ViewableScriptlet Scriptlet
        {
            get { return scriptletToDisplay_; }
        }

        public string Name
        {
            get { return checkName_; }
        }

        public ActionItemStatusCode StatusCode
        {
            get { return code_; }
        }

        public Category ScriptletLocation
        {
            get { return location_; }
            set { location_ = value; }
        }

        public int IssueCount
        {
            get { return issueCount_; }
        }

        /// <summary>
        /// Calls the delegate on every read, so the value reflects the ignore setting at that
        /// moment.
        /// </summary>
        public bool IsIgnored
        {
            get { return isIgnored_(); }
        }

        ViewableScriptlet scriptletToDisplay_;
        string checkName_;
        ActionItemStatusCode code_;
        int issueCount_ = 1;
    }
}
