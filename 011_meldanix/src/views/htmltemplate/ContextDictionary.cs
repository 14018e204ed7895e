/*
 * Named template values that deep-copy themselves and print a debug listing of each key and value.
 */
using System;

using System.Text;
using System.Collections.Generic;

using log4net;




namespace meldanix.views.htmltemplate {
	/// <summary>
	/// Summary description for ContextDictionary.
	/// </summary>
	public class ContextDictionary: Dictionary<string, ICloneable>, ICloneable, IContextVariable {

		/// <summary>
		/// Deep copy: each value is cloned through its own Clone and cast back to ICloneable.
		/// </summary>
		public object Clone() {
			ContextDictionary cd = new ContextDictionary();
			foreach(string key in this.Keys)
				cd.Add(key, (ICloneable)this[key].Clone());
			return cd;
		}

		public string DebugString(string indentation) {
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(indentation + "ContextList: ");
			string newindentation = indentation + " ";
			foreach(string key in this.Keys) {
				// Each value must also implement IContextVariable, or the cast throws
				// InvalidCastException.
				sb.AppendLine(indentation + key + ": " + ((IContextVariable)this[key]).DebugString(""));
			}
			return sb.ToString();
		}
	}
}
