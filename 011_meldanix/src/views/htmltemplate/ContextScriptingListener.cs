using System.Collections.Generic;
using System.Security.Permissions;
using System.Runtime.InteropServices;

using meldanix.helpers.externalinterfaces;

namespace meldanix.views.htmltemplate {
	/// <summary>
	/// This class is a bridge between our app internals and the javascript scripting engine.
	/// Its methods are the only ones that will be directly callable from scripts.
	/// </summary>
	/// 
	[PermissionSetAttribute(SecurityAction.Demand, Name="FullTrust")]
	// we need this to return the control to win32
	[ComVisible(true)]
	public class ContextScriptingListener {

		private Dictionary<string, ContextAction> contextActions = new Dictionary<string, ContextAction>();

		/// <summary>
		/// Adding an action whose GUID is already registered replaces the entry instead of
		/// throwing.
		/// </summary>
		public void AddContextAction(ContextAction action) {
			if (this.contextActions.ContainsKey(action.GUID)) {
				this.contextActions[action.GUID] = action;
			}
			else {
				this.contextActions.Add(action.GUID, action);
			}
		}

		/// <summary>
		/// Called from page script with the GUID from ContextAction.ToString. An unknown GUID
		/// throws KeyNotFoundException.
		/// </summary>
		public void ExecuteAction(string guid) {
			// If i canot find any may be the page got refreshed. 
				this.contextActions[guid].Execute();
		}



	}
}
