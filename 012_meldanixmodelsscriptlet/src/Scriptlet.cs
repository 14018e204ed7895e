using System;
using System.Collections.Generic;

using System.Text;
using System.Xml;

using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.views;
using meldanix.models.scriptlet.external;
using meldanix.models.scriptlet.observers;
using meldanix.models.scriptlet.scripts;
using meldanix.helpers.externalinterfaces;
using meldanix.helpers.externalinterfaces.events;

namespace meldanix.models.scriptlet
{
	/// <summary>
	/// One scriptlet loaded from a Reader. Its checks report back through setCheckStatusCode, which
	/// drives completion, then status code, then priority code.
	/// </summary>
	public class Scriptlet : IDisposable, RemoteScriptletInterface
	{
		#region public members
		internal Scriptlet(Reader reader, ObjectDelegate onChecksComplete)
        {
            onChecksComplete_ += onChecksComplete; //FireOnceEvent is a special event type that removes handlers when fired
            // Must come before CopyDataFromReader, because the Style setter writes the region name
            // through the controller.
            controller_ = new ScriptletController(this);
            CopyDataFromReader(reader);
		}

		public void Dispose()
		{
			UnregisterObservers();
		}

		/// <summary>
		/// Executes each check and stores the results.
		/// </summary>
		/// <param name="onComplete">Occurs when all checks have been completed.</param>
		public void ExecuteChecks(ObjectDelegate onComplete)
		{
			ScriptletLoader.Instance.StartingScriptletRun(Name);

			onChecksComplete_ += onComplete;
			bool empty = false;
			lock (checks_) //if there are no checks, except for priority, this Scriptlet should become active right away
			{
				if (IsTriggered)
				{
					List<string> executedChecks = new List<string>();
					int executedCount = 0;
					// Runs the checks in repeated passes. A check starts only once every name in
					// its Dependencies has been started, in this pass or an earlier one.
					while (executedChecks.Count < checks_.Count)
					{
						foreach (Check check in checks_.Values)
						{
							bool canExecute = !executedChecks.Contains(check.Name);
							foreach (string dependency in check.Dependencies)
							{
								if (!executedChecks.Contains(dependency)) canExecute = false;
							}
							if (canExecute)
							{
								executedChecks.Add(check.Name);
								// A check still waiting for its result from an earlier run is not
								// executed again. It stays pending until setCheckStatusCode
								// removes it.
								if (!checksRemainingToRun_.Contains(check))
								{
									checksRemainingToRun_.Add(check);
									check.Execute();
								}
							}
						}
						// A pass that starts nothing means some dependency can never be met,
						// either through a cycle or through a name that is not a check of this
						// scriptlet, so the run is abandoned with an exception.
						if (executedChecks.Count == executedCount)
							throw new ApplicationException("Circular dependency found in checks in scriptlet " + Name);
						executedCount = executedChecks.Count;
					}
				}
				else checks_.Clear();
				empty = (checks_.Count == 0);
			}
			// With no checks, setCheckStatusCode is never called, so completion has to be fired
			// here. This happens after the lock is released.
			if (empty) onChecksComplete_.Call(this);
		}

		public bool HasChecksDependenciesPassed(Check check)
		{
			lock (checks_)
			{
				foreach (string dependency in check.Dependencies)
				{
					Check dependent;
					if (checks_.ContainsKey(dependency))
					{
						dependent = checks_[dependency];
						if (dependent.Result != CheckResultStatus.Passed) return false;
					}
					else return false; //should never have executed this check if its parent did not run
				}
				return true;
			}
		}
		#endregion

		#region Controller
		private ScriptletController controller_ = null;
		/// <summary>
		/// A controller object that when one creates it will register it with this scriptlet
		/// </summary>
		public ScriptletController ScriptletController { get { return controller_; } }
        /// <summary>
        /// A must-call method to provide the view information to the described controller
        /// </summary>

		public void CreateController(ScriptletDisplayer view, ViewableScriptlet self)
		{
			if (controller_ == null) controller_ = new ScriptletController(view, self);
			else controller_.View = view;
		}
		#endregion

		#region Properties and Getters
        /// <summary>
        /// The name of this scriptlet as it is known throughout the IoC system.
        /// </summary>
		public string Name { get { return name_; } }

        private string name_;

        /// <summary>
        /// The style which is most preferred for the creation of a display object.
        /// </summary>
		public DisplayStyle Style
		{
			get { return style_; }
			set { style_ = value; RegionName = style_.Name; }
		}
        private DisplayStyle style_;

        /**
         * The following is custom code to run in order to set up this scriptlet's 
         * regions.
         **/
        private string libraryCode_;
        public string getJavaScriptLibraryCode() { return libraryCode_; }
        /// <summary>
        /// Wraps the code in a function that runs at once, with meldanix.scriptlet set before the
        /// library code runs. For name "x" and code "return 1;" the result is
        /// "(function(){\nmeldanix.scriptlet = 'x';\n", then the library code, then "\nreturn
        /// 1;\n})();".
        /// </summary>
        public string GetExecutableJavaScriptCode(string code)
        {
            StringBuilder str = new StringBuilder();
            str.Append("(function(){\n");
            str.Append("meldanix.scriptlet = '");
            str.Append(Name);
            str.Append("';\n");
            str.Append(getJavaScriptLibraryCode());
            str.Append("\n");
            str.Append(code);
            str.Append("\n})();");
            return str.ToString();
        }

		private string triggerCode_ = ""; //defaults to invisible if not declared
		/// <summary>
		/// Code which should return true if the scriptlet should be run
		/// </summary>
		public string TriggerCode { get { return triggerCode_; } }

		/// <summary>
		/// Determines if the current scriptlet has been triggered.
		/// </summary>
		public bool IsTriggered
		{
			get
			{
				if (isTriggered != null) return ((bool)isTriggered);
				return false;
			}
			set
			{
				// Set-once: repeating the same value is allowed, but a different value throws.
				if (isTriggered == null)
					isTriggered = value;
				else if (((bool)isTriggered) != value)
					throw new ApplicationException("Cannot set isTriggered twice.");
			}
		}
		private Object isTriggered; //set as Object so it can be initialized to null

		/// <summary>
		/// Finds the appropriate BodyHtml value for the scriptlet to run at a given time.
		/// </summary>
		/// <param name="style">The preferred display style for the scriptlet's body</param>
		/// <returns>The appropriate bodyhtml to use at the time</returns>
		public string BodyHtml(DisplayStyle style)
		{
			// Lookup order: the requested style with the current status, then its alternate style
			// with that status, then the same two with Indeterminate treated as NotTested, then
			// each style with no status, then Invisible. Returns null if none exist.
			ActionItemStatusCode status = status_;
			BodyHtmlKey key = new BodyHtmlKey(style, status);
			if (bodyHtmls_.ContainsKey(key)) return bodyHtmls_[key];

			key = new BodyHtmlKey(style.AlternateStyle, status);
			if (bodyHtmls_.ContainsKey(key)) return bodyHtmls_[key];

            if (status_ == ActionItemStatusCode.Indeterminate) status = ActionItemStatusCode.NotTested; 

			key = new BodyHtmlKey(style, status);
			if (bodyHtmls_.ContainsKey(key)) return bodyHtmls_[key];

			key = new BodyHtmlKey(style.AlternateStyle, status);
			if (bodyHtmls_.ContainsKey(key)) return bodyHtmls_[key];

			key = new BodyHtmlKey(style);
			if (bodyHtmls_.ContainsKey(key)) return bodyHtmls_[key];

			key = new BodyHtmlKey(style.AlternateStyle);
			if (bodyHtmls_.ContainsKey(key)) return bodyHtmls_[key];

			key = new BodyHtmlKey(DisplayStyle.Invisible);
			if (bodyHtmls_.ContainsKey(key)) return bodyHtmls_[key];

			else return null;
		}
		private Dictionary<BodyHtmlKey, string> bodyHtmls_ = new Dictionary<BodyHtmlKey, string>();

		/// <summary>
		/// Determines if a display with a given style is available to this scriptlet
		/// </summary>
		/// <param name="style">The style to test</param>
		/// <returns>If an html file for this style exists</returns>
		public bool IsStyleAvailable(DisplayStyle style)
		{
			return bodyHtmls_.ContainsKey(new BodyHtmlKey(style));
		}

		/// <summary>
		/// Determines if a display with a given style is available to this scriptlet
		/// </summary>
		/// <param name="style">The style to test</param>
		/// <returns>If an html file for this style exists</returns>
		public bool IsStyleAvailable(DisplayStyle style, ActionItemStatusCode status)
		{
			return bodyHtmls_.ContainsKey(new BodyHtmlKey(style, status));
		}

		/// <summary>
		/// Retrieves the values for a given script based on its key
		/// </summary>
		/// <param name="valueName">The key for the value</param>
		/// <returns>The value</returns>
		public string Value(string valueName)
		{
			lock (values_)
			{
				// A value shadows a check of the same name. Checks are reported by the name of
				// their result.
				if (values_.ContainsKey(valueName)) return values_[valueName];
			}
			lock (checks_)
			{
				if (checks_.ContainsKey(valueName)) return checks_[valueName].Result.ToString();
			}
			return null;
		}
		private Dictionary<string, string> values_ = new Dictionary<string, string>();

		/// <summary>
		/// Gets a copy of the values dictionary
		/// </summary>
		public Dictionary<string, string> Values
		{
			get
			{
				Dictionary<string, string> result = new Dictionary<string, string>();
				lock (values_)
				{
					foreach (string key in values_.Keys)
						result.Add( key, values_[key]);
				}
				return result;
			}
			set
			{
				lock(values_)
				{
					// Merges: keys in the given dictionary overwrite existing ones, and other keys
					// are kept. A null dictionary throws.
					foreach(string key in value.Keys)
					{
						values_[key] = value[key]; //overwrites the original values, so it is the same as copying it
					}
				}
			}
		}

		public void setValue(string key, string value)
		{
			lock (values_)
			{
				values_[key] = value;
			}
		}

		/// <summary>
		/// The priority used to determine which scriptlet to display. Larger priority go first
		/// </summary>
		public double Priority
		{
			get
			{
				// priority_ stays NaN until the priority code returns a number, and NaN times any
				// modifier is NaN.
				return priority_ * Prioritizer.Instance.Modifier(this);
			}
		}

		/// <summary>
		/// Code which returns a numeric value which should be used in place of the value described in scriptlets.xml
		/// </summary>
		public string PriorityCode
		{ get { if (priorityCode_ != null) return GetExecutableJavaScriptCode(priorityCode_); else return null; } }

		private string priorityCode_ = null;
		private double priority_ = double.NaN;

		/// <summary>
		/// The status for the most recent run of StatusCode
		/// </summary>
		public ActionItemStatusCode Status
		{
			get { return status_; }
			set 
			{
				// Every assignment, even of the same value, triggers redisplay, the alerts cache
				// and the diagnostic log.
				status_ = value;
				if (OnRequireRedisplay_ != null) OnRequireRedisplay_(this);

				// The category is null when the scriptlet has no "scriptlet-category" value.
				AlertsCacheStorage.Get.RegisterScriptletStatus(Name, value, this.Value("scriptlet-category"));
				asapi.DiagLog.handleScriptlet(asapi.ScriptletCategory.getConstantByString(this.Value("scriptlet-category")),
						this.Name, ToTestResult(status_));
			}
		}
		private ActionItemStatusCode status_ = ActionItemStatusCode.NotTested;

		public OnRequireRedisplayDelegate OnRequireRedisplay
		{ set { OnRequireRedisplay_ = value; } }
		private OnRequireRedisplayDelegate OnRequireRedisplay_;

		/// <summary>
		/// Rerun this scriptlet's checks
		/// </summary>
		private void RequireCheckRerunInMainThread()
		{
			log_.Debug("Rerunning checks for " + Name + ".");

			// Once the rerun's checks complete, the status code is run again.
			this.ExecuteChecks(delegate(object s)
			{
				Scriptlet result = (Scriptlet)s;
				result.RequireStatusRerun();
			});
		}

		/// <summary>
		/// Rerun this scriptlet's checks, executing on the main thread
		/// </summary>
		public void RequireCheckRerun()
		{
			MainControllerStorage.Get.QueueAsynchronousProcess(() => this.RequireCheckRerunInMainThread());
		}

		/// <summary>
		/// Rerun StatusCode for this scriptlet
		/// </summary>
		public void RequireStatusRerun()
		{
			// Only one status run is queued at a time. The flag is cleared again in
			// SetStatusResult.
			if (!isRunningStatus_)
			{
				DynamicCode statusRunner = new DynamicCode(StatusCode, this);
				statusRunner.SetCallback(SetStatusResult);
				DynamicCodeRunnerStorage.Get.Add(statusRunner);
				isRunningStatus_ = true;
			}
		}

		/// <summary>
		/// Sets the specified scriptlet's action item's status to result[0] after first cleaning it up by converting 'Not Tested' to 'NotTested'.
		/// Note that neither of these color codes represent scriptlet status. The scriptlet status is the title bar's color code. The heading's 
		/// colors codes are responsible for action item status
		/// </summary>
		/// <param name="results">List of string status results. results[0] is assumed to be a valid status name and all others are ignored</param>
		public void SetStatusResult(List<string> results)
		{
			// Cleared first so that a rerun requested while the new status is being applied is not
			// suppressed.
			isRunningStatus_ = false;
			try
			{
                bool anyChecksNotPassed = false;
                //a "Passed" status is only accepted if no check is still running or not run
                foreach (string check in GetCheckNames())
                {
                    CheckResultStatus result = getCheckResult(check, false);
                    if ((result == CheckResultStatus.Running) || (result == CheckResultStatus.NotRun))
                        anyChecksNotPassed = true;
                }

				// Spaces and hyphens are removed and the parse ignores case, so "Not Tested"
				// matches NotTested. An empty result, as returned by the default status code,
				// fails to parse and ends in the catch.
				string stat = results[0].ToLower().Replace(" ", "").Replace("-", "");
				ActionItemStatusCode newStatus = (ActionItemStatusCode)Enum.Parse(typeof(ActionItemStatusCode), stat, true);
				// A Passed result is dropped while any check is Running or NotRun, which leaves
				// the previous status in place. Any other result is applied at once.
				if((newStatus != ActionItemStatusCode.Passed) || !anyChecksNotPassed)
					Status = newStatus;
			}
			catch(Exception)
			{
				// Unknown status names and an empty results list both end here.
				log_.Warn("Could not convert status result into an ActionItemStatusCode in " + Name);
				Status = ActionItemStatusCode.NotTested; // not sure how else to handle an error like this
			}

			// StatusRunComplete is reported only after the priority code has answered, or right
			// away when there is no priority code.
			if (priorityCode_ != null) //if there is a priority code
			{
				DynamicCode priorityRunner = new DynamicCode(PriorityCode, this);
				priorityRunner.SetCallback(SetPriorityResult);
				DynamicCodeRunnerStorage.Get.Add(priorityRunner);
			}
			else ScriptletLoader.Instance.StatusRunComplete(Name);
		}

		private void SetPriorityResult(List<string> results)
		{
			// Anything but exactly one result leaves priority_ unchanged. StatusRunComplete is
			// reported either way.
			if (results.Count == 1)
			{
				try
				{
					string num = results[0];
					// Parsed with en-US rules, so "2.5" means two and a half whatever the
					// machine's locale.
					System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
					priority_ = Convert.ToDouble(num, cultureInfo.NumberFormat);
				}
				catch (Exception)
				{
					log_.Error("Could not convert priority to a valid number. Scriptlet: " + Name + ", result: " + results[0]);
					priority_ = double.NaN;
				}
			}
			ScriptletLoader.Instance.StatusRunComplete(Name);
		}

		/// <summary>
		/// Code which should set the scriptlet's status. This method demands no status be 'Not Tested' or 'Indeterminate'
		/// </summary>
		public string StatusCode
		{
			get
			{
				string code;
				// An undeclared status code returns an empty string, which SetStatusResult cannot
				// parse, so the status becomes NotTested.
				if (statusCode_ == "")
					code = "return '';";
				else code = statusCode_;
				return GetExecutableJavaScriptCode(code);
			}
		}
		private string statusCode_ = "";

		/// <summary>
		/// Gets the string names of each check
		/// </summary>
		/// <returns>The names of the scriptlet's checks</returns>
		public List<string> GetCheckNames()
		{
			lock (checks_)
			{
				List<string> checkNames = new List<string>();
				foreach (string check in checks_.Keys)
					checkNames.Add(check);
				return checkNames;
			}
		}

		/// <summary>
		/// Gets the CheckResult of a given check, with an external option to see whether ignored status overrides failures
		/// </summary>
		/// <param name="key">The name of the check with possible "ignored" status at the end, split by pipe character</param>
		/// <returns>Result of the specified check</returns>
		public CheckResultStatus getCheckResult(string key)
		{
			// The key is "name" or "name|ignored", with the suffix compared case-insensitively.
			// "disk|Ignored" asks for check disk with its ignored status shown.
			string[] request = key.Split('|');
			string name = request[0];
			bool ignored = request.Length > 1 && request[1].ToLower() == "ignored";
			return getCheckResult(name, ignored);
		}

		/// <summary>
		/// Gets the CheckResult of a given check, with an external option to see whether ignored status overrides failures
		/// </summary>
		/// <param name="checkName">The name of the check</param>
		/// <param name="showIgnoredStatus">Whether or not to show the check as ignored if it should be</param>
		/// <returns>Result of the specified check</returns>
		public CheckResultStatus getCheckResult(string checkName, bool showIgnoredStatus)
		{
			lock (checks_)
			{
				// An unknown check name gives NotRun rather than an exception.
				if (checks_.ContainsKey(checkName))
				{
					Check check = checks_[checkName];
					CheckResultStatus result = checks_[checkName].Result;
					// Passed is returned even for an ignored check. Ignoring only turns other
					// results into Indeterminate.
					if (result == CheckResultStatus.Passed) return result; //return immediately

					if (showIgnoredStatus && check.IsIgnored(Name)) return CheckResultStatus.Indeterminate;
					return checks_[checkName].Result;
				}
				else return CheckResultStatus.NotRun;
			}
		}

		/// <summary>
		/// Sets the code status of a check from outside the Scriptlet
		/// </summary>
		/// <param name="checkName">The name of the check whose code to set</param>
		/// <param name="code">The status code the check should have</param>
		public void setCheckStatusCode(string checkName, ActionItemStatusCode? code)
		{
			Check check;
			lock (checks_)
			{
				// Unlike getCheckResult, an unknown check name throws here.
				check = checks_[checkName];
			}
			// A null code skips the alerts cache, but the check still counts as finished.
			if (code != null)
				AlertsCacheStorage.Get.RegisterCheckResult(new CheckResult(
					this,
					checkName, 
					(ActionItemStatusCode)code, 
					check.IssueCount,
						delegate() { return check.IsIgnored(this.name_); }
				));
			
			checksRemainingToRun_.Remove(check);
			// The last pending check to report fires completion.
			if (checksRemainingToRun_.Count == 0)
			{
				onChecksComplete_.Call(this);
			}
		}
		#endregion

		#region Scripting Support
		public Description GetScript(string name)
		{
            if (allScripts_.ContainsKey(name)) return allScripts_[name];
            else return null;
		}
		private Dictionary<string, Description> allScripts_ = new Dictionary<string, Description>();

		/// <summary>
		/// Sums issue counts, not checks. Two ignored failed checks with 3 and 2 issues give 5.
		/// </summary>
		public int GetIgnoredFailedCheckResultCount()
		{
			lock (checks_)
			{
				int result = 0;
				foreach (string checkName in checks_.Keys)
				{
					Check check = checks_[checkName];
					if (check.Result == CheckResultStatus.Failed && check.IsIgnored(name_))
						result += check.IssueCount;
				}
				return result;
			}
		}

		/// <summary>
		/// Counts all failed check results possibly created in executing this Scriptlet
		/// </summary>
		/// <returns>total failures from all check results in this Scriptlet</returns>
		public int GetTotalFailedCheckResultCount()
		{
			lock (checks_)
			{
				int result = 0;
				foreach (Check check in checks_.Values)
				{
					if (check.Result == CheckResultStatus.Failed)
						result += check.IssueCount;
				}
				return result;
			}
		}

		#region Internal Controls For Name
		/// <summary>
		/// The name of the region this scriptlet is displayed in
		/// </summary>
		public string RegionName
		{
			get
			{
				return controller_.RegionName;
			}
			set
			{
				controller_.SetRegionName(value);
			}
		}
		#endregion
		#endregion

		#region History and Restore Controls
		internal void RegisterPropertyObserver(asapi.DeviceProperty property, asapi.PropertyObserver observer)
		{
			// The observer must also implement Unregisterable. It is tracked so that Dispose can
			// unregister it.
			property.registerObserver(observer);
			lock (registeredObservers_)
			{
				Unregisterable unregisterable = (Unregisterable)observer;
				registeredObservers_.Add(unregisterable);
			}
		}

		internal delegate asapi.PropertyObserver CreatePropertyObserverDelegate();
		internal void RegisterMissingPropertyObserver(asapi.Device device, string key, CreatePropertyObserverDelegate createObserver)
		{
			asapi.PropertyObserver observer = createObserver();
			asapi.asapicsharp.registerPropertyObserver(device, "pcdrrealtime", key, observer);
			lock (registeredObservers_)
			{
				Unregisterable unregisterable = (Unregisterable)observer;
				registeredObservers_.Add(unregisterable);
			}
		}

		internal void MissingPropertyObserverCompleted(asapi.PropertyObserver observer)
		{
			waitingPropertyObservers_.Remove(observer);
		}

		internal void RegisterDeviceObserver(asapi.Device d)
		{
			// When the device observer fires, every tracked observer, itself included, is
			// unregistered and the controller's device cache is cleared.
			DeviceObserver observer = new DeviceObserver(d, delegate()
			{
				UnregisterObservers();
				ScriptletController.ClearDeviceCache();
			});
			lock (registeredObservers_)
				registeredObservers_.Add(observer);
		}

		internal void UnregisterObservers()
		{
			lock (registeredObservers_)
			{
				foreach (Unregisterable observer in registeredObservers_)
				{
					observer.unregister();
				}
				// Clearing the list makes a second call, such as Dispose after the device observer
				// has fired, do nothing.
				registeredObservers_.Clear();
			}
		}

		/// <summary>
		/// Copies all variables that are dependent upon the reader
		/// </summary>
		/// <param name="reader">The reader holding the XML script body</param>
		private void CopyDataFromReader(Reader reader)
		{
			name_ = reader.Name;
			Style = reader.DisplayStyle;
			libraryCode_ = reader.LibraryCode;
			triggerCode_ = reader.TriggerCode;
			// Replacing values_ drops any values set at runtime through setValue or Values.
			values_ = reader.Values;
			statusCode_ = reader.StatusCode;
			checks_ = ConvertChecks(reader.Checks);
			bodyHtmls_ = reader.BodyHtmls; //doesn't merit its own method because it is immutable
			allScripts_ = reader.AllScripts;
			priorityCode_ = reader.PriorityCode;
			redirects_ = reader.Redirects;
		}

		internal void ReloadScriptlet(Reader reader)
		{
			CopyDataFromReader(reader);
			// After a reload, the checks rerun on the main thread and the status code follows.
			RequireCheckRerun();
		}

		/// <summary>
		/// Takes the checks in reader and turns them into checks
		/// </summary>
		/// <param name="checkDescriptions">The result of reader.Checks</param>
		/// <returns>A dictionary of checks</returns>
		private Dictionary<string, Check> ConvertChecks(Dictionary<string, XmlNode> checkDescriptions)
		{
			Dictionary<string, Check> result = new Dictionary<string, Check>();
			foreach (KeyValuePair<string, XmlNode> pair in checkDescriptions)
			{
				Check check = new Check(pair.Value, this);
				// A duplicate check name throws instead of overwriting the earlier check.
				if (result.ContainsKey(pair.Key))
					throw new ApplicationException("Duplicate Check name (" + check.Name + ") in Scriptlet (" + Name + ").");
				result.Add(check.Name, check);
			}
			return result;
		}

		/// <summary>
		/// If this scriptlet redirects to another, finds the target scriptlet
		/// </summary>
		/// <returns>The redirection target scriptlet</returns>
		public Scriptlet GetRedirectedScriptlet()
		{
			Scriptlet redirectSl;
			foreach (RedirectRequest redirect in redirects_)
			{
				// The first matching redirect whose target loads wins, and the target's own
				// redirects are followed too, so redirect chains must not loop back. A target that
				// fails to load is logged and the next redirect is tried.
				if (redirect.ShouldExecute(getCheckResult))
				{
					if (!redirect.DestinationIsTroubleshooter)
					{
						redirectSl = ScriptletLoader.Instance.GetLoadedScriptlet(redirect.Destination);
						if (redirectSl != null) return redirectSl.GetRedirectedScriptlet();
						log_.Error("Scriplet " + this.Name + " tried to redirect itself to " + redirect.Destination +
							" but failed to load " + redirect.Destination + ".");
					}
					else
					{
						// The troubleshooter link resolves to a node and a scriptlet name. The
						// node is recorded on this scriptlet's controller before the redirect is
						// followed.
						Pair<string, string> nodeInfo = this.ScriptletController.GetScriptletDestinationFromTroubleshooterLink(redirect.Destination);
						redirectSl = ScriptletLoader.Instance.GetLoadedScriptlet(nodeInfo.second);
						if (redirectSl != null) 
						{
							this.ScriptletController.setAttribute("troubleshooter-current-node", nodeInfo.first);
							return redirectSl.GetRedirectedScriptlet();
						}
						log_.Error("Scriplet " + this.Name + " tried to redirect itself to troubleshooter:" + redirect.Destination +
							" but failed to load " + nodeInfo.second + ".");
					}
				}
			}
			//if we make it here the true scriptlet is this one
			return this;
		}

		public bool WillRedirect
		{
			get
			{
				foreach (RedirectRequest redirect in redirects_)
				{
					// True whenever a condition matches, even if the target cannot be loaded. In
					// that case GetRedirectedScriptlet returns this scriptlet.
					if (redirect.ShouldExecute(getCheckResult))
					{
						return true;
					}
				}
				return false;
			}
		}

		private asapi.TestResult ToTestResult(ActionItemStatusCode status)
		{
			switch (status)
			{
				case ActionItemStatusCode.Passed:
					return asapi.TestResult.PASS();
				case ActionItemStatusCode.Warning:
					return asapi.TestResult.WARN();
				case ActionItemStatusCode.Failed:
					return asapi.TestResult.FAIL();
				// Unsupported is reported as a failure, and NotTested as testing in progress.
				case ActionItemStatusCode.Unsupported:
					return asapi.TestResult.FAIL();
				case ActionItemStatusCode.NotTested:
					return asapi.TestResult.TESTINGINPROGRESS();
				case ActionItemStatusCode.Indeterminate:
					return asapi.TestResult.INDETERMINATE();
				default:
					throw new ApplicationException("Unknown ActionItemStatusCode in Scriptlet.ToTestResult");
			}
		}

		private List<Unregisterable> registeredObservers_ = new List<Unregisterable>();
		private List<asapi.PropertyObserver> waitingPropertyObservers_ = new List<asapi.PropertyObserver>();

		private Dictionary<string, Check> checks_ = new Dictionary<string, Check>();
		private bool isRunningStatus_ = false;
		private List<Check> checksRemainingToRun_ = new List<Check>();

		private FireOnceEvent_Object onChecksComplete_ = new FireOnceEvent_Object();

		private List<RedirectRequest> redirects_ = new List<RedirectRequest>();

		#endregion

		private static log4net.ILog log_ = log4net.LogManager.GetLogger(
			typeof(Scriptlet));
	}
}
