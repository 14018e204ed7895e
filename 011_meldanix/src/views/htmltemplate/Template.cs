using System;
using System.Collections;
using System.IO;
using System.Text;

namespace meldanix.views.htmltemplate {
	/// <summary>
	/// An HTML template filled from a Context. The text is a file: the name as a path if there is
	/// such a file, else under html/ of the current directory (".html" added to a name without
	/// extension). In it, ${key} stands for the value of key (a ContextAction registers with the
	/// scripting listener of the render and gives its script); "&lt;!--each key--&gt;...&lt;!--/each--&gt;"
	/// repeats its body for every item of the ContextList key, an item's own keys (a
	/// ContextDictionary) hiding the outer ones and ${.} being the item; "&lt;!--if key--&gt;...&lt;!--/if--&gt;"
	/// keeps its body when key is a true ContextBoolean, a non-empty list or a non-empty text.
	/// </summary>
	public class Template {
		private readonly Context assigned = new Context();
		private ContextScriptingListener lastListener = new ContextScriptingListener();

		public Template(string name) {
			string path = name;
			if (!File.Exists(path)) {
				path = Path.Combine(Path.Combine(Directory.GetCurrentDirectory(), "html"), name.TrimStart('/', '\\'));
				if (!File.Exists(path) && Path.GetExtension(path) == "") {
					path += ".html";
				}
			}
			MainText = File.ReadAllText(path);
		}

		/// <summary>The template's text.</summary>
		public string MainText { get; set; }

		/// <summary>Sets a value that ToString fills in.</summary>
		public void Assign(string key, object value) {
			assigned[key] = value as ICloneable ?? value.ToString();
		}

		/// <summary>The template filled from the assigned values.</summary>
		public override string ToString() {
			return Render(assigned);
		}

		public string Render(Context context) {
			lastListener = new ContextScriptingListener();
			return Expand(MainText, new ArrayList { context });
		}

		/// <summary>The listener of the actions of the last render, for the page's scripts.</summary>
		public ContextScriptingListener GetScriptingListenerFromLastRender() {
			return lastListener;
		}

		/// <summary>The value of a key, searched from the innermost scope out.</summary>
		private static object Lookup(string key, ArrayList scopes) {
			for (int i = scopes.Count - 1; i >= 0; i--) {
				if (key == "." && i == scopes.Count - 1 && !(scopes[i] is IDictionary)) {
					return scopes[i];
				}
				IDictionary scope = scopes[i] as IDictionary;
				if (scope != null && scope.Contains(key)) {
					return scope[key];
				}
			}
			return null;
		}

		private static bool IsTrue(object value) {
			if (value is ContextBoolean) return ((ContextBoolean)value).IsTrue;
			if (value is ICollection) return ((ICollection)value).Count > 0;
			return value != null && value.ToString().Length > 0;
		}

		private string Expand(string text, ArrayList scopes) {
			StringBuilder result = new StringBuilder();
			int pos = 0;
			while (pos < text.Length) {
				int variable = text.IndexOf("${", pos, StringComparison.Ordinal);
				int block = text.IndexOf("<!--", pos, StringComparison.Ordinal);
				while (block >= 0 && !text.Substring(block).StartsWith("<!--each ") && !text.Substring(block).StartsWith("<!--if ")) {
					block = text.IndexOf("<!--", block + 4, StringComparison.Ordinal);
				}
				if (variable < 0 && block < 0) {
					result.Append(text, pos, text.Length - pos);
					break;
				}
				if (block < 0 || (variable >= 0 && variable < block)) {
					int end = text.IndexOf('}', variable);
					result.Append(text, pos, variable - pos);
					result.Append(Text(Lookup(text.Substring(variable + 2, end - variable - 2).Trim(), scopes)));
					pos = end + 1;
					continue;
				}
				result.Append(text, pos, block - pos);
				string kind = text.Substring(block).StartsWith("<!--each ") ? "each" : "if";
				int headEnd = text.IndexOf("-->", block, StringComparison.Ordinal);
				string key = text.Substring(block + 5 + kind.Length, headEnd - block - 5 - kind.Length).Trim();
				int bodyStart = headEnd + 3;
				int close = MatchingClose(text, kind, bodyStart);
				string body = text.Substring(bodyStart, close - bodyStart);
				object value = Lookup(key, scopes);
				if (kind == "if") {
					if (IsTrue(value)) result.Append(Expand(body, scopes));
				}
				else if (value is IEnumerable && !(value is string)) {
					foreach (object item in (IEnumerable)value) {
						scopes.Add(item);
						result.Append(Expand(body, scopes));
						scopes.RemoveAt(scopes.Count - 1);
					}
				}
				pos = close + ("<!--/" + kind + "-->").Length;
			}
			return result.ToString();
		}

		/// <summary>Where the block opened before start closes, nested blocks of its kind skipped.</summary>
		private static int MatchingClose(string text, string kind, int start) {
			string open = "<!--" + kind + " ", close = "<!--/" + kind + "-->";
			int depth = 1, pos = start;
			while (true) {
				int nextOpen = text.IndexOf(open, pos, StringComparison.Ordinal);
				int nextClose = text.IndexOf(close, pos, StringComparison.Ordinal);
				if (nextOpen >= 0 && nextOpen < nextClose) {
					depth++;
					pos = nextOpen + open.Length;
				}
				else if (--depth == 0) {
					return nextClose;
				}
				else {
					pos = nextClose + close.Length;
				}
			}
		}

		private string Text(object value) {
			ContextAction action = value as ContextAction;
			if (action != null) {
				lastListener.AddContextAction(action);
			}
			return value == null ? "" : value.ToString();
		}
	}

	/// <summary>
	/// A piece of finished HTML put into a template as it is.
	/// </summary>
	public class ContextHtmlActionResult: ICloneable, IContextVariable {
		private readonly string html;

		public ContextHtmlActionResult(string html) {
			this.html = html;
		}

		public object Clone() {
			return new ContextHtmlActionResult(html);
		}

		public string DebugString(string indentation) {
			return indentation + "ContextHtmlActionResult: " + html;
		}

		public override string ToString() {
			return html;
		}
	}
}
