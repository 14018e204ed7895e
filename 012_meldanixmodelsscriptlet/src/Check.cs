using System;
using System.Collections.Generic;
using meldanix.helpers.externalinterfaces;
using System.Xml;
using log4net;
using Meldanix.DataStore;

namespace meldanix.models.scriptlet
{
	/// <summary>
	/// Checks to be performed on the remote machine and reported
	/// back to check.
	/// </summary>
	public class Check
	{
		/// <summary>
		/// ReadName runs first so that the return-type error can include the check's name. ReadCode
		/// needs scriptletInterface_, which is set just above.
		/// </summary>
		internal Check(XmlNode description, RemoteScriptletInterface scriptletInterface)
		{
			scriptletInterface_ = scriptletInterface;

			// read the name
			ReadName(description);

			// read the code
			ReadReturnType(description);
			ReadCode(description);
			ReadDependencies(description);
			ReadIssueFree(description);
		}

		/// <summary>
		/// Executes the check for the remote machine, after ensuring
		/// it has been added to the dynamic code runner.
		/// </summary>
		internal void Execute()
		{
			//make sure the results have been cleared.
			code_.Results.Clear();

			//get the runner and add to it.
			DynamicCodeRunner runner = (DynamicCodeRunner)external.MainControllerStorage.Get.DynamicCodeRunnerAsObject();
			// Result and IssueCount change only when the code reports back through
			// SetReturnValues, not when Execute returns.
			runner.Add(code_);
		}


		private enum ReturnType
		{
			Status,
			IssueCount
		};
		private delegate void SetResultDelegate(string result);

		/// <summary>
		/// returns a SetResultDelegate function depending on the ReturnType
		/// </summary>
		/// <param name="rt">The ReturnType type</param>
		/// <returns>A SetResultDelegate function</returns>
		private SetResultDelegate GetSetResultDelegate(ReturnType rt)
		{
			if (rt == ReturnType.Status)
				return new SetResultDelegate(SetCheckResultValue);
			else if (rt == ReturnType.IssueCount)
				return new SetResultDelegate(SetIssueCount);

			// Only the two listed return types have a setter. Any other value yields null, and
			// SetReturnValues would then call a null delegate.
			return null;
		}

		/// <summary>
		/// Return the result of the check
		/// </summary>
		internal CheckResultStatus Result
		{
			get { return result_; }
		}

		/// <summary>
		/// Example: " True " becomes "true" and passes. "1" or "yes" gives Unavailable. Any dependency
		/// that is not Passed makes the result Indeterminate without reading the value.
		/// </summary>
		private void SetCheckResultValue(string value)
		{
			// first check dependencies
			foreach (string dependency in dependencies_)
			{
				// if any dependencies are not PASS, then we are neither PASS nor FAIL,
				// we are UNKNOWN, and we're done.
				if (scriptletInterface_.getCheckResult(dependency, false) != CheckResultStatus.Passed)
				{
					result_ = CheckResultStatus.Indeterminate;
					return;
				}
			}

			// convert the value to a bool.
			string realvalue = value.ToLower().Trim().Replace(" ", "");

			// set the check result value
			// if true then the check passed
			if (realvalue == true.ToString().ToLower())
				result_ = CheckResultStatus.Passed;

			// if false then the check failed
			else if (realvalue == false.ToString().ToLower())
				result_ = CheckResultStatus.Failed;

			// if neither, then the check is in error
			else
				result_ = CheckResultStatus.Unavailable;

			log_.Debug("Check's result value has been set: " + Name + " = " + result_.ToString());
		}

		/// <summary>
		/// Return the issue count
		/// </summary>
		internal int IssueCount
		{
			get { return issueCount_; }
		}

		/// <summary>
		/// Sets the issue count
		/// </summary>
		/// <param name="value">the result to format into an int</param>
		private void SetIssueCount(string value)
		{
			// Non-numeric text throws FormatException, and values outside the int range throw
			// OverflowException. A null value gives 0.
			issueCount_ = System.Convert.ToInt32(value);
		}

		/// <summary>
		/// Test status.
		/// </summary>
		/// <param name="results"></param>
		private void SetReturnValues(List<string> results)
		{
			// check for dependencies
			if (!scriptletInterface_.HasChecksDependenciesPassed(this))
			{
				// A dependency that has not passed gives Indeterminate, and the status code sent is null
				// rather than an error.
				result_ = CheckResultStatus.Indeterminate;
				scriptletInterface_.setCheckStatusCode(name_, null);
				return;
			}

			// set values
			if (results.Count == returnTypes_.Count)
			{
				// Results are matched to return types by position. For example, "status,
				// issue-count" expects two results: the first goes to Status and the second to
				// IssueCount.
				for (int i = 0; i < returnTypes_.Count; ++i)
				{
					ReturnType rt = returnTypes_[i];
					SetResultDelegate srd = GetSetResultDelegate(rt);
					string result = results[i];
					srd(result);
				}
			}
			else
				result_ = CheckResultStatus.Unavailable;
 
			// Indeterminate is the default for any value not listed. NotRelevant and Unavailable are
			// reported as Indeterminate, and an Indeterminate check as a null status.
			ActionItemStatusCode? statusCode = ActionItemStatusCode.Indeterminate;
			switch (result_)
			{
				case CheckResultStatus.Unavailable:
					statusCode = ActionItemStatusCode.Indeterminate;
					break;
				case CheckResultStatus.NotRelevant:
					statusCode = ActionItemStatusCode.Indeterminate;
					break;
				case CheckResultStatus.Indeterminate:
					statusCode = null;
					break;
				case CheckResultStatus.Passed:
					statusCode = ActionItemStatusCode.Passed;
					break;
				case CheckResultStatus.Failed:
					statusCode = ActionItemStatusCode.Failed;
					break;
			}

			scriptletInterface_.setCheckStatusCode(name_, statusCode);
		}

		/// <summary>
		/// This reads the "name" attribute from the XML file and returns the checks name.
		/// </summary>
		/// <param name="description">The description of the checklet to be parsed.</param>
		private void ReadName(XmlNode description)
		{
			name_ = ReadNameFromXml(description);
		}

		/// <summary>
		/// returns the "name" attribute from the XML associated
		///  with the instance of this object
		/// </summary>
		internal string Name
		{
			get { return name_; }
		}

		/// <summary>
		/// This reads the "code" element from the XML
		/// </summary>
		/// <param name="description">The description of the checklet to be parsed.</param>
		private void ReadCode(XmlNode description)
		{
			if (description["code"] == null)
				throw new System.ApplicationException("All Checks must have a code block to execute.");

			String code = scriptletInterface_.GetExecutableJavaScriptCode(description["code"].InnerXml);

			code_ = new DynamicCode(code, scriptletInterface_);

			code_.SetCallback(new CallbackDelegate(this.SetReturnValues));
		}

		/// <summary>
		/// This reads the "return-type" element from the XML
		/// </summary>
		/// <param name="description">The description of the checklet to be parsed.</param>
		private void ReadReturnType(XmlNode description)
		{
			if (description["return-type"] == null)
				throw new System.ApplicationException("All checks must declare their return type.");

			String returntypes = description["return-type"].InnerXml;
			// Example: "Status | Issue-Count" yields [Status, IssueCount]. An unknown name, or an
			// empty piece from a trailing comma, makes Enum.Parse throw ArgumentException.
			string[] split = returntypes.Split(new char[] { ',', '|' });

			foreach (string rts in split)
			{
				// remove any weird things
				string rt = rts.Replace(" ", "")
						.Replace("\n", "")
						.Replace("\r", "")
						.Replace("-", "")
						.ToLower();
				returnTypes_.Add((ReturnType)Enum.Parse(typeof(ReturnType), rt, true));
			}

			if (returnTypes_.Count == 0)
				throw new System.ApplicationException("Check " + name_ + ": Could not interpret return type.");
		}

		/// <summary>
		/// This reads the "issue-free" element from the XML
		/// </summary>
		/// <param name="description">The description of the checklet to be parsed.</param>
		private void ReadIssueFree(XmlNode description)
		{
			// The element's presence alone sets the count to 0, and its content is ignored.
			if (description["issue-free"] != null)
				issueCount_ = 0;
		}

		/// <summary>
		/// This reads the "depends" element from the XML
		/// A check may depend on any number of checks. If any dependent checks
		/// do not PASS, this check will be Unknown, and will not run.
		/// </summary>
		/// <param name="description">The description of the checklet to be parsed.</param>
		private void ReadDependencies(XmlNode description)
		{
			XmlNodeList nodes = description.ChildNodes;
			foreach (XmlNode node in nodes)
			{
				if (node.Name == "depends")
				{
					// Names are taken from InnerXml, trimmed, and looked up by getCheckResult as
					// check names.
					dependencies_.Add(node.InnerXml.Trim());
				}
			}
		}

		/// <summary>
		/// Retrieves the list of dependent check names.
		/// </summary>
		public List<string> Dependencies
		{
			get { return dependencies_; }
		}

		/// <summary>
		/// returns the "ignored" element from the datastore
		/// </summary>
		/// <param name="scriptletName">the name of the scriptlet</param>
		/// <returns>the "ignored" from the datastore</returns>
		internal bool IsIgnored(string scriptletName)
		{
			try
			{
				string ignoreCheckId = DataStoreIds.IsCheckIgnoredId(scriptletName, name_);
				// Only the exact string "true" counts as ignored.
				return (DataStore.data(ignoreCheckId) == "true");
			}			
			catch (Exception)
			{
				// Any failure reading the data store counts as not ignored.
				return false;
			}
		}
		
		/// <summary>
		/// Returns the "name" attribute from the passed XmlNode
		/// </summary>
		/// <param name="description">An XML node that includes the "name" attribute.</param>
		/// <returns>The "name" attribute from an XmlNode</returns>
		public static string ReadNameFromXml(XmlNode description)
		{
			if (description.Attributes["name"] == null)
				throw new System.ApplicationException("All Checks must have a name attribute.");

			return description.Attributes["name"].Value;
		}



		private static ScriptletDataStore DataStore
		{
			get
			{
				// Created on first use and shared by all checks. Creation is not locked.
				if (dataStore_ == null)
					dataStore_ = new ScriptletDataStore();
				return dataStore_;
			}
		}

		private static ILog log_ = LogManager.GetLogger(typeof(Check));

		private string name_;
		private DynamicCode code_;
		private List<ReturnType> returnTypes_ = new List<ReturnType>();
		/// <summary>
		/// Starts as Unavailable, so a check whose code never reports back reads as Unavailable.
		/// </summary>
		private CheckResultStatus result_ = CheckResultStatus.Unavailable;
		/// <summary>
		/// Starts at 1, so a check with neither issue-free nor an IssueCount return type reports
		/// one issue.
		/// </summary>
		private int issueCount_ = 1;
		private static ScriptletDataStore dataStore_;
		private List<string> dependencies_ = new List<string>();
		private RemoteScriptletInterface scriptletInterface_;
	}
}
