/*
 * Ordered template values that deep-copy themselves and print nested debug output.
 */
using System;

using System.Text;
using System.Collections.Generic;

using log4net;




namespace meldanix.views.htmltemplate {
	/// <summary>
	/// Summary description for ContextList.
	/// </summary>
	class ContextList: List<ICloneable>, ICloneable, IContextVariable {


		/// <summary>
		/// Each element is cloned, so the copy shares no elements with the source.
		/// </summary>
		public object Clone() {
			ContextList cl = new ContextList();
			foreach(ICloneable cl2 in this)
				cl.Add((ICloneable)cl2.Clone());
			return cl;
		}

		public string DebugString(string indentation) {
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(indentation + "ContextList: ");
			string newindentation = indentation + " ";
			foreach(ICloneable cl in this) {
				// Children are printed one space deeper than this list's own line.
				sb.AppendLine(((IContextVariable)cl).DebugString(newindentation));
			}
			return sb.ToString();
		}
	}
}
