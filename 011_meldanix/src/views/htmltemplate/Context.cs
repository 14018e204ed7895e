using System;

using System.Text;
using System.Collections.Generic;

using log4net;




namespace meldanix.views.htmltemplate {
	/// <summary>
	/// Summary description for Context.
	/// </summary>
	public class Context: Dictionary<string, ICloneable>, ICloneable {

		public Context() {
		}

		/// <summary>
		/// A context holding one value.
		/// </summary>
		public Context(string key, ICloneable val) {
			Add(key, val);
		}

		/// <summary>
		/// Adds to a clone and leaves this instance unchanged. A key already present throws
		/// ArgumentException.
		/// </summary>
		public Context AddToClone(string key, ICloneable val) {
			Context c = (Context)this.Clone();
			c.Add(key, val);
			return c;
		}

		/// <summary>
		/// A missing key is ignored, and the copy is returned either way.
		/// </summary>
		public Context RemoveToClone(string key) {
			Context c = (Context)this.Clone();
			c.Remove(key);
			return c;
		}

		/// <summary>
		/// The template file filled from this context and the given values, which hide this
		/// context's values of the same keys.
		/// </summary>
		public string ExpandTemplateFile(string path, ContextDictionary values) {
			Context c = (Context)this.Clone();
			foreach(KeyValuePair<string, ICloneable> o in values)
				c[o.Key] = o.Value;
			return new Template(path).Render(c);
		}

		public object Clone() {
			Context c = new Context();
			foreach(KeyValuePair<string, ICloneable> o in this) {
				string key = o.Key;
				object data = ((ICloneable)o.Value).Clone();
				c.Add(key, (ICloneable)data);
			}
			return c;
		}

		public override string ToString() {
			StringBuilder sb = new StringBuilder();
			foreach(KeyValuePair<string, ICloneable> o in this)
				sb.AppendLine(o.Key + " : " + o.Value.ToString());
			return sb.ToString();
		}
	}
}
