/*
 * Shows a tip as HTML in a non-navigating WebBrowser beside a bullet image. The constructor passes
 * the tip text through three static string transforms in order. The first injects a style
 * attribute built from application colors and the default font. The second rewrites matched image
 * paths into file URLs under the working directory, and the third wraps the result for
 * right-to-left languages. Once the browser finishes loading, DocumentCompleted resizes it to the
 * content's scroll size.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using meldanix.controllers;
using meldanix.views.custom.utilities;
using meldanix.models.properties;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// Represents a fixed size row for displaying a health tip or flaw with a resolution link
    /// </summary>
    public class HtmlTipRow : DoubleBufferedTableLayoutPanel
    {
        #region Private Fields
        private WebBrowser browser;
        #endregion

        #region Constructors
        public HtmlTipRow(string tipText)
            : base()
        {
            RowCount = 2;
            ColumnCount = 2;

            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            GrowStyle = TableLayoutPanelGrowStyle.AddRows;
            this.Dock = DockStyle.Fill;
            this.Anchor = AnchorStyles.Left | AnchorStyles.Right;

            // Create the web browser control
            browser = new WebBrowser();
            // tipText must be well-formed XML with exactly one style element, because the first
            // transform parses it with XmlDocument and throws otherwise.
            browser.DocumentText = FixRTL(FixRelativeImagePaths(FixStyleFormmating(tipText)));
            browser.AllowNavigation = false;
            browser.AllowWebBrowserDrop = false;
            browser.Location = new Point(0, 0);
            browser.IsWebBrowserContextMenuEnabled = false;
            browser.ScrollBarsEnabled = false;
            browser.WebBrowserShortcutsEnabled = false;
            browser.Dock = DockStyle.Fill;
            browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(browser_DocumentCompleted);

            DynamicPictureBox pictureBox = new DynamicPictureBox();
            pictureBox.Image = ImageManager.GetImage16(utiltoolsres.UI_BULLET_16x16_PNG);
            pictureBox.Dock = DockStyle.Fill;

            // This first row style makes row 0 a fixed 3 pixels high, so the bullet placed in row
            // 1 sits 3 pixels below the top while the browser spans both rows.
            RowStyles.Add(new RowStyle(SizeType.Absolute, 3));
            Controls.Add(pictureBox, 0, 1);

            Controls.Add(browser, 1, 0);
            SetRowSpan(browser, 2);
        }
        #endregion

        #region Processing Methods
        /// <summary>
        /// Resize to fit what's been published
        /// </summary>
        private void browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs args)
        {
            //initial size
            int width2 = browser.Document.Body.ScrollRectangle.Width;
            // ScrollRectangle covers the whole rendered body, so sizing the browser to it shows
            // all content with scroll bars disabled and lets the auto-sized row grow to fit.
            int height2 = browser.Document.Body.ScrollRectangle.Height;
            browser.Width = width2;
            browser.Height = height2;
        }

        #region Localization Case
        private static string FixStyleFormmating(string tiptext)
        {
            string backColor = ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_CPANEL_BODY_BACKCOLOR.ColorValue);
            string foreColor = ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_FORECOLOR_TEXT.ColorValue);
            Font font = SmartFont.DefaultFont;
            XmlDocument doc = new XmlDocument();
            // A null resolver stops the parser from fetching external DTDs or entities referenced
            // by the tip markup.
            doc.XmlResolver = null;
            doc.LoadXml(tiptext);
            XmlElement root = doc.DocumentElement;
            XmlNodeList nodes = root.GetElementsByTagName(diskutilityappres.KEYWORD_STYLE);
            // Zero style elements fail the same way as two or more.
            if (nodes.Count != 1)
            {
                throw new ApplicationException(diskutilityappres.HTML_MAY_ONLY_HAVE_ONE_STYLE_TAG);
            }
            XmlNode node = nodes.Item(0);
            XmlAttribute att = doc.CreateAttribute(diskutilityappres.KEYWORD_TYPE);
            // The value concatenates resource strings with the font family name, the point size,
            // and the foreground and background colors as HTML hex codes.
            att.Value = diskutilityappres.KEYWORD_TEXT_CSS_STRING + diskutilityappres.KEYWORD_BODY_STRING
                            + diskutilityappres.KEYWORD_BRACE_OPEN
                            + diskutilityappres.KEYWORD_FONT_FAMILY_CSS_STRING + font.FontFamily.Name + diskutilityappres.KEYWORD_SEMICOLON_STRING
                            + diskutilityappres.KEYWORD_FONT_SIZE_CSS_STRING + font.SizeInPoints + diskutilityappres.KEYWORD_PERIOD_STRING
                            + diskutilityappres.KEYWORD_FONT_COLOR_CSS_STRING + foreColor
                            + diskutilityappres.KEYWORD_SEMICOLON_STRING
                            + diskutilityappres.KEYWORD_BACKGROUND_COLOR_CSS_STRING + backColor
                            + diskutilityappres.KEYWORD_SEMICOLON_STRING
                            + diskutilityappres.KEYWORD_BRACE_CLOSE;
            node.Attributes.Append(att);
            // InnerXml serializes the whole document, including the new attribute, back to a
            // string for the next transform.
            String results = doc.InnerXml;
            return results;
        }

        private static string ImagePathMatchEvaluator(System.Text.RegularExpressions.Match m)
        {
            // The process working directory is used, not the executable's folder, with backslashes
            // turned into forward slashes, so a directory such as C:\app becomes C:/app in the
            // URL.
            string curDir = Directory.GetCurrentDirectory();
            curDir = curDir.Replace(utiltoolsres.BACK_SLASH, utiltoolsres.FRONT_SLASH);
            return m.Groups[1] + diskutilityappres.KEYWORD_FILE_URL_STRING + curDir + utiltoolsres.FRONT_SLASH + m.Groups[2];
        }

        private static string FixRelativeImagePaths(string html)
        {
            System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(diskutilityappres.IMAGE_PATH_REGEX);
            System.Text.RegularExpressions.Match m = re.Match(html);
            if (m.Success)
            {
                // At most 30 matches are replaced; any beyond that are left as written.
                html = re.Replace(html, ImagePathMatchEvaluator, 30);
            }

            return html;
        }

        private static string FixRTL(string html)
        {
            if (Localization.IsRTLLanguage)
            {
                html = diskutilityappres.KEYWORD_RTL_WRAPPER_OPEN + html + diskutilityappres.KEYWORD_RTL_WRAPPER_CLOSE;
            }
            return html;
        }
        #endregion
        #endregion
    }
}
