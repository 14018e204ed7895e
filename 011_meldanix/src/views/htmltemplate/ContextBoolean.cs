/*
 * Template boolean value that keeps one flag and can clone itself and print itself for debugging.
 */
using System;


using log4net;




namespace meldanix.views.htmltemplate {
	/// <summary>
	/// Summary description for ContextBoolean.
	/// </summary>
	class ContextBoolean: ICloneable, IContextVariable {
		private bool val;

		public ContextBoolean(bool val) {
			this.val = val; 
		}


		public bool IsTrue { get { return val; } }

		/// <summary>
		/// A new instance holding the same flag, so clones never share state.
		/// </summary>
		public object Clone() {
			return new ContextBoolean(val);
		}

		public string DebugString(string indentation) {
			if (!val) 
				return indentation + "ContextBoolean: false";
			else 
				return indentation + "ContextBoolean: true";
		}
	}
}
