using System;

namespace meldanix.views.htmltemplate {
	/// <summary>
	/// A whole number in a template context; templates show it in its decimal form.
	/// </summary>
	class Integer: ICloneable, IContextVariable {
		private int val;

		public Integer(int val) {
			this.val = val;
		}

		public object Clone() {
			return new Integer(val);
		}

		public override string ToString() {
			return val.ToString();
		}

		public string DebugString(string indentation) {
			return indentation + "Integer: " + val;
		}
	}
}
