/*
 * Carries a task id, its script text and a success flag; the values are set once in the
 * constructor and read through getters.
 */
using System.Runtime.InteropServices;

using log4net;


namespace meldanix.models.scriptlet
{
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ComResultData
	{
		private static readonly ILog log_ = LogManager.GetLogger(typeof(ComResultData));
		private string id_;
		private string jscript_;
		private bool wasSuccessful_;

		
		public ComResultData(string id, string result, bool wasSuccessful)
		{
			id_ = id;
			// The result argument is stored and exposed as JScript.
			jscript_ = result;
			wasSuccessful_ = wasSuccessful;
		}


		public string Id
		{
			get { return id_; }
		}

		public string JScript
		{
			get { return jscript_; }
		}

		public bool WasSuccessful
		{
			get { return wasSuccessful_; }
		}
	}
}
