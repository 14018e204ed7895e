/*
 * Builds page HTML by reading files under scriptlets\templates and replacing #{...} placeholders
 * with file contents and scriptlet data. GenerateMultiScriptletFrameHtml assembles the outer page
 * that holds many scriptlets. The four-argument GenerateHtml builds a full page for one scriptlet.
 * The one-argument GenerateHtml gives only a scriptlet's body with its values filled in, which
 * ScriptletContainer embeds into the frame. StringBuilder.Replace swaps every occurrence, and
 * later steps also act on text inserted by earlier ones.
 */
using System.IO;
using System.Text;

namespace meldanix.models.scriptlet.views
{
    internal class HtmlGenerator
    {
        public static string GenerateMultiScriptletFrameHtml(string pageName, string templateName)
        {
            StringBuilder html = new StringBuilder();
            // The template .xml and .css must exist, because File.ReadAllText throws if either is
            // missing; the optional include files below are blanked instead.
            html.Append(File.ReadAllText(@"./scriptlets/templates/" + templateName + @".xml"));
            string css = File.ReadAllText(@"./scriptlets/templates/" + templateName + @".css");
            html.Replace("#{css}", css);
            html = ReplaceParameterInHtml(html, "#{prototype}".ToString(), @".\scriptlets\templates\prototype.js");
            html = ReplaceParameterInHtml(html, "#{javascript}".ToString(), @".\scriptlets\templates\Library.js");
            html = ReplaceParameterInHtml(html, "#{scriptletscss}".ToString(), @".\scriptlets\templates\Scriptlets.css");
            html = ReplaceParameterInHtml(html, "#{actionitemjs}".ToString(), @".\scriptlets\templates\ActionItem.js");
            html = ReplaceParameterInHtml(html, "#{messagejs}".ToString(), @".\scriptlets\templates\DisplayMessage.js");
            html = ReplaceParameterInHtml(html, "#{diagnosticjs}".ToString(), @".\scriptlets\templates\Diagnostics.js");
            html = ReplaceParameterInHtml(html, "#{diagnosticcss}".ToString(), @".\scriptlets\templates\Diagnostics.css");
            html = ReplaceParameterInHtml(html, "#{solutioncss}".ToString(), @".\scriptlets\templates\Solutions.css");
            html = ReplaceParameterInHtml(html, "#{solutionjs}".ToString(), @".\scriptlets\templates\Solutions.js");
            html = ReplaceParameterInHtml(html, "#{offersjs}".ToString(), @".\scriptlets\templates\Offers.js");
            html = ReplaceParameterInHtml(html, "#{clientcustomizationsjs}".ToString(), @".\scriptlets\templates\ClientCustomizations.js");
            // Replaced after the includes, so a #{pagename} inside an inserted file is filled in
            // too.
            html.Replace("#{pagename}", pageName);
            
            // Localization tags and the URL pattern are converted last, over the template and all
            // inserted text.
            html = UtilityFunctions.ConvertLocalizationTags(html);
            return UtilityFunctions.ReplaceUrlPattern(html);
        }

        public static string GenerateHtml(string pageName, string templateName, ViewableScriptlet viewable, DisplayStyle style)
        {
            Scriptlet scriptlet = viewable.Scriptlet;
            StringBuilder html = new StringBuilder(System.IO.File.ReadAllText(@".\scriptlets\templates\" + templateName + ".xml").ToString());
            // CSS files pass through ReplaceUrlPattern before insertion, while JavaScript includes
            // go in as read.
            html = ReplaceParameterInHtmlWithTranslation(html, "#{css}".ToString(), GetCssFileName(style, templateName));
            html = ReplaceParameterInHtml(html, "#{prototype}".ToString(), @".\scriptlets\templates\prototype.js");
            html = ReplaceParameterInHtml(html, "#{javascript}".ToString(), @".\scriptlets\templates\Library.js");
            html = ReplaceParameterInHtml(html, "#{actionitemjs}".ToString(), @".\scriptlets\templates\ActionItem.js");
            html = ReplaceParameterInHtml(html, "#{messagejs}".ToString(), @".\scriptlets\templates\DisplayMessage.js");
            html = ReplaceParameterInHtml(html, "#{diagnosticjs}".ToString(), @".\scriptlets\templates\Diagnostics.js");
            html = ReplaceParameterInHtmlWithTranslation(html, "#{diagnosticcss}".ToString(), @".\scriptlets\templates\Diagnostics.css");
            html = ReplaceParameterInHtmlWithTranslation(html, "#{solutioncss}".ToString(), @".\scriptlets\templates\Troubleshooter.css");
            html = ReplaceParameterInHtml(html, "#{solutionjs}".ToString(), @".\scriptlets\templates\Solutions.js");
            html = ReplaceParameterInHtml(html, "#{offersjs}".ToString(), @".\scriptlets\templates\Offers.js");
            html = ReplaceParameterInHtml(html, "#{clientcustomizationsjs}".ToString(), @".\scriptlets\templates\ClientCustomizations.js");
            html.Replace("#{pagename}", pageName);
            html = html.Replace("#{local-library}", scriptlet.getJavaScriptLibraryCode());
            html = html.Replace("#{name}", scriptlet.Name);
            html = html.Replace("#{content}", scriptlet.BodyHtml(style));
            // Runs after library code and body are inserted, so #{key} placeholders inside them
            // receive the scriptlet's values; a key with no placeholder changes nothing.
            foreach (string key in scriptlet.Values.Keys)
            {
                html = html.Replace("#{" + key + "}",
                                    scriptlet.Value(key));
            }
            return html.ToString();
        }
        /// <summary>
        /// Returns only the body rendered in the scriptlet's current Style, with values
        /// substituted; no template or include files are read.
        /// </summary>
        public static string GenerateHtml(ViewableScriptlet viewable)
        {
            Scriptlet scriptlet = viewable.Scriptlet;
            StringBuilder html = new StringBuilder();
            html.Append(scriptlet.BodyHtml(scriptlet.Style));
            foreach (string key in scriptlet.Values.Keys)
            {
                html = html.Replace("#{" + key + "}",
                                    scriptlet.Value(key));
            }
            return html.ToString();
        }

        /// <summary>
        /// Same as ReplaceParameterInHtml, except the file text first goes through
        /// UtilityFunctions.ReplaceUrlPattern.
        /// </summary>
        private static StringBuilder ReplaceParameterInHtmlWithTranslation(StringBuilder html, string name, string filename)
        {
            if (!File.Exists(filename))
                return html.Replace(name, "");

            var replacementTextToTranslate = new StringBuilder(File.ReadAllText(filename));
            string translatedtext = UtilityFunctions.ReplaceUrlPattern(replacementTextToTranslate);
            return html.Replace(name, translatedtext);
        }

        private static StringBuilder ReplaceParameterInHtml(StringBuilder html, string name, string filename)
        {
            // A missing file removes the placeholder rather than failing, so a template may name
            // includes that are absent.
            if (!File.Exists(filename))
                return html.Replace(name, "");

            string replacement = File.ReadAllText(filename);
            return html.Replace(name, replacement);
        }

        /// <summary>
        /// Prefers a CSS file named after the template. Otherwise it strips 'Small' and 'Expanded'
        /// from the style name, so a style named ExpandedOffer would give Offer.css. That fallback
        /// path is returned without checking that it exists.
        /// </summary>
        private static string GetCssFileName(DisplayStyle style, string templateName)
        {
            string template_file = @".\scriptlets\templates\{id}.css";
            if (File.Exists(template_file.Replace("{id}", templateName)))
            {
                return template_file.Replace("{id}", templateName);
            }
            string style_name = style.Name.ToString().Replace("Small","").Replace("Expanded","");
            return template_file.Replace("{id}", style_name);
        }
    }
}
