/*
 * Builds browser HTML for scriptlets by filling `#{...}` placeholders in XML templates under the
 * scriptlets templates folder. GenerateMultiScriptletFrameHtml builds the shared container page:
 * template markup, CSS, inlined script and style files, page name, localization tags, and finally
 * a URL-pattern pass. The four-argument GenerateHtml builds a complete page for one scriptlet: it
 * inlines the shared files, then the scriptlet's library code, name, body and values. The
 * one-argument GenerateHtml returns only the scriptlet body with its values filled in. Where an
 * inlined file is missing, the helper methods insert an empty string in its place.
 */
using System;
using System.IO;
using System.Text;
using meldanix.models.scriptlet;

namespace meldanix.models.scriptlet.views
{
	internal class HtmlGenerator
	{
		//Multi-scriptlet-per-frame version, which takes two parameters: pagename and template
		public static string GenerateMultiScriptletFrameHtml(string pageName, string templateName)
		{
			StringBuilder html = new StringBuilder();

			//Get the base html
			html.Append(File.ReadAllText("./scriptlets/templates/" + templateName + ".xml"));

			//Paste in the css
			string css = File.ReadAllText("./scriptlets/templates/" + templateName + ".css");
			// The CSS is read with File.ReadAllText and no File.Exists check, unlike the inlined
			// files below, so a missing CSS file makes this call throw.
			html.Replace("#{css}", css);

			//Paste in the js
			html = ReplaceParameterInHtml(html, "#{prototype}", ".\\scriptlets\\templates\\prototype.js");
			// StringBuilder.Replace replaces every occurrence of the placeholder with the file's
			// whole text. Because the page name is filled in later, any `#{pagename}` inside an
			// inlined file is substituted as well.
			html = ReplaceParameterInHtml(html, "#{javascript}", ".\\scriptlets\\templates\\Library.js");
			html = ReplaceParameterInHtml(html, "#{scriptletscss}", ".\\scriptlets\\templates\\Scriptlets.css");
			html = ReplaceParameterInHtml(html, "#{actionitemjs}", ".\\scriptlets\\templates\\ActionItem.js");
			html = ReplaceParameterInHtml(html, "#{messagejs}", ".\\scriptlets\\templates\\DisplayMessage.js");
			html = ReplaceParameterInHtml(html, "#{diagnosticjs}", ".\\scriptlets\\templates\\Diagnostics.js");
			html = ReplaceParameterInHtml(html, "#{diagnosticcss}", ".\\scriptlets\\templates\\Diagnostics.css");
			html = ReplaceParameterInHtml(html, "#{solutioncss}", ".\\scriptlets\\templates\\Solutions.css");
			html = ReplaceParameterInHtml(html, "#{solutionjs}", ".\\scriptlets\\templates\\Solutions.js");
			html = ReplaceParameterInHtml(html, "#{offersjs}", ".\\scriptlets\\templates\\Offers.js");
			html = ReplaceParameterInHtml(html, "#{clientcustomizationsjs}", ".\\scriptlets\\templates\\ClientCustomizations.js");

			//Replace the scriptlet page's name
			html.Replace("#{pagename}", pageName);

			//replace @{}'s with localization
			html = UtilityFunctions.ConvertLocalizationTags(html);

			// The URL-pattern pass runs last, over the whole page, including the inlined files and
			// the localized text.
			return UtilityFunctions.ReplaceUrlPattern(html);
		}
		
		//Build full html to display based on a view
		public static string GenerateHtml(string pageName, string templateName, ViewableScriptlet viewable, DisplayStyle style)
		{
			Scriptlet scriptlet = viewable.Scriptlet;
			StringBuilder html = new StringBuilder(File.ReadAllText(".\\scriptlets\\templates\\" + templateName + ".xml").ToString());
			//CSS uses the style of size maybe different from the scriptlet size, which is why we give it style and not the scriptlet
			html = ReplaceParameterInHtmlWithTranslation(html, "#{css}", GetCssFileName(style, templateName));

			//Content Javascript
			html = ReplaceParameterInHtml(html, "#{prototype}", ".\\scriptlets\\templates\\prototype.js");
			html = ReplaceParameterInHtml(html, "#{javascript}", ".\\scriptlets\\templates\\Library.js");
			html = ReplaceParameterInHtml(html, "#{actionitemjs}", ".\\scriptlets\\templates\\ActionItem.js");
			html = ReplaceParameterInHtml(html, "#{messagejs}", ".\\scriptlets\\templates\\DisplayMessage.js");
			html = ReplaceParameterInHtml(html, "#{diagnosticjs}", ".\\scriptlets\\templates\\Diagnostics.js");
			// The CSS files go through the translation helper, so their URL patterns are
			// rewritten, while the JavaScript files are inserted unchanged.
			html = ReplaceParameterInHtmlWithTranslation(html, "#{diagnosticcss}", ".\\scriptlets\\templates\\Diagnostics.css");
			// In this method the solution CSS slot is filled from Troubleshooter.css, while the
			// multi-scriptlet frame fills it from Solutions.css.
			html = ReplaceParameterInHtmlWithTranslation(html, "#{solutioncss}", ".\\scriptlets\\templates\\Troubleshooter.css");
			html = ReplaceParameterInHtml(html, "#{solutionjs}", ".\\scriptlets\\templates\\Solutions.js");
			html = ReplaceParameterInHtml(html, "#{offersjs}", ".\\scriptlets\\templates\\Offers.js");
			html = ReplaceParameterInHtml(html, "#{clientcustomizationsjs}", ".\\scriptlets\\templates\\ClientCustomizations.js");

			html.Replace("#{pagename}", pageName);

			html = html.Replace("#{local-library}", scriptlet.getJavaScriptLibraryCode());
			html = html.Replace("#{name}", scriptlet.Name);
			// The body is rendered in the style passed in, which may differ from the scriptlet's
			// own Style.
			html = html.Replace("#{content}", scriptlet.BodyHtml(style));

			// Values need to be done last since they could contain replacement strings
			foreach (string key in scriptlet.Values.Keys)
			{
				// Every key in scriptlet.Values whose `#{key}` form appears anywhere in the page
				// so far gets its current value.
				html = html.Replace("#{" + key + "}", scriptlet.Value(key));
			}

			return html.ToString();
		}

		/// <summary>
		/// Renders only the body, in the scriptlet's current Style, with no template, inlined files
		/// or localization. ScriptletContainer wraps this result into JavaScript calls.
		/// </summary>
		public static string GenerateHtml(ViewableScriptlet viewable) {
			Scriptlet scriptlet = viewable.Scriptlet;
			DisplayStyle style = scriptlet.Style;
			StringBuilder html = new StringBuilder();
			
			html.Append(scriptlet.BodyHtml(style));
			foreach (string key in scriptlet.Values.Keys)
			{
				html = html.Replace("#{" + key + "}", scriptlet.Value(key));
			}
			return html.ToString();
		}
		private static StringBuilder ReplaceParameterInHtmlWithTranslation(StringBuilder html, string name, string filename) {
			if (File.Exists(filename)) {
				StringBuilder stringBuilder = new StringBuilder(File.ReadAllText(filename));
				// The URL-pattern rewrite is applied to the file's text before it is inserted.
				return html.Replace(name, UtilityFunctions.ReplaceUrlPattern(stringBuilder));
			} else
				return html.Replace(name, "");
		}

		private static StringBuilder ReplaceParameterInHtml(StringBuilder html, string name, string filename)
		{
			if (File.Exists(filename))
			{
				string text = File.ReadAllText(filename);
				return html.Replace(name, text);
			}
			else
				return html.Replace(name, "");
		}
		//Used to translate cssname
		private static string GetCssFileName(DisplayStyle style, string templateName) {
			// The path is first tried with the template name, e.g. `Foo` gives
			// `.\scriptlets\templates\Foo.css`. If that file is absent, the style name with every
			// `Small` and `Expanded` removed is used instead, so a style named `SmallActionItem`
			// gives `ActionItem.css`. This fallback path is not checked for existence, so the
			// caller blanks `#{css}` if the file is missing.
			string css = ".\\scriptlets\\templates\\{id}.css";
			if (File.Exists(css.Replace("{id}", templateName))) {
				return css.Replace("{id}", templateName);
			} else {
				String templateType = style.Name.ToString().Replace("Small", "").Replace("Expanded", "");
				return css.Replace("{id}", templateType);
			}
		}
	}
}
