/*
 * Wraps an action in a template value with a fresh GUID. ToString renders a script tag that passes
 * that GUID to executeAction, and Execute hands the wrapped action to the main controller's action
 * manager.
 */
using System;

using System.Runtime.InteropServices;

using log4net;

using meldanix.helpers.externalinterfaces;



namespace meldanix.views.htmltemplate {
	/// <summary>
	/// Summary description for ContextAction.
	/// </summary>
	public class ContextAction: IContextVariable, ICloneable{
		private IAction action;
		private string guid;

		public ContextAction(IAction action) 
				{
			this.action = action;
			guid = Guid.NewGuid().ToString();
		}


		public void Execute() {
			meldanix.controllers.MainController.Instance.ActionManager.Execute(action);
		}

		public string GUID {
			get { return guid; }
		}

		public string DebugString(string indentation) {
			return indentation + "ContextAction: " + action.HeaderString;
		}

		/// <summary>
		/// Returns the same instance, so every cloned context shares this GUID and action.
		/// </summary>
		public object Clone() {
			return this;
		}

		string str1 = @"<script type='text/javascript'> executeAction('";
			
		string str2 = @"')</script>"; 

					

		/// <summary>
		/// For example, a GUID of g renders as the script call executeAction('g').
		/// </summary>
		public override string ToString() {
			return str1 + this.GUID + str2;
		}

	}
}
