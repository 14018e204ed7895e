/*
 * Holds one check's outcome for a scriptlet: a display conversion of the scriptlet, the check
 * name, a status code, an issue count and a delegate that decides whether the check is ignored.
 */
using meldanix.helpers.externalinterfaces;


namespace meldanix.models.scriptlet
{
	public class CheckResult : CheckResultInterface
	{
		/// <summary>
		/// The constructor does not set this field, so it keeps its default until the setter
		/// assigns it.
		/// </summary>
		private Category location_;
        public delegate bool IsIgnoredDelegate();

        private IsIgnoredDelegate isIgnored_;

        private ViewableScriptlet scriptletToDisplay_;
		private string checkName_;
		private ActionItemStatusCode code_;
		private int issueCount_ = 1;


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

        public bool IsIgnored { 
            // Calls the delegate on every read, so the value follows the current state rather than
            // the state at construction; a null delegate throws here.
            get { return isIgnored_(); } 
        }
    }
}
