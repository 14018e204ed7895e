/*
 * Builds a help browser window with a topic tree on the left and an embedded web browser on the
 * right. The tree has two roots: one holds generic help topics from the help provider, and the
 * other holds a recursive category tree of modules and their enabled tests. Each tree node's Tag
 * carries an IHelpContentAccessor whose HTML is written into the browser when the node is chosen
 * by mouse, keyboard, search or back/forward navigation. nodeCache keeps a history of shown nodes
 * for Alt+Left and Alt+Right, and ssTreeParser, built over the finished tree, drives search and
 * highlighting. The constructor creates nodeCache and GenericHelpNodes before building the tree,
 * because tree building writes into both.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using meldanix.views.widgets;
using asapi;
using meldanix.models.properties;
using meldanix.helpers.Utilities;
using meldanix.views.windows.help.contentaccessors;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities.DialogStyle;
using log4net;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.windows.help
{
    /// <summary>
    /// Form that owns the help tree, the browser pane and the search toolbar; it also registers
    /// itself as an application message filter for as long as it lives.
    /// </summary>
    public class HelpMainWindow : Form, IMessageFilter
    {
        /// <summary>
        /// Assigned in GetGenericHelpTreeNode; its direct children become the topics under the
        /// generic root node.
        /// </summary>
        asapi.HelpProvider helpProvider;

        #region variables
        /// <summary>
        /// Created only at the end of InitializeHelpTree, over the complete tree; SearchTree and
        /// the highlight button both rely on its remembered state (Reset, CurSearchString).
        /// </summary>
        StringSearchTreeNodeParser ssTreeParser;
        /// <summary>
        /// Navigation history: nodes are appended on user selection, on search hits and once for
        /// the initial node; GetPreviousNode and GetNextNode walk it for back and forward.
        /// </summary>
        HelpNodeCache nodeCache;
        public static ILog LOG = LogManager.GetLogger(typeof(HelpMainWindow));
        #endregion

        /// <summary>
        /// Wraps the fragment between fixed pieces from bs: byh first, then byj for right-to-left
        /// languages or byi otherwise, then byk, the fragment, and byl last. When a document
        /// already exists it is reopened with OpenNew and rewritten in place; the very first load,
        /// before any document exists, goes through DocumentText instead.
        /// </summary>
        private void SetWebBrowserContent(string htmlString)
        {
            htmlString =
                    (string)apps.diskutilityapp.bs.byh()
                    + (Localization.IsRTLLanguage ? (string)apps.diskutilityapp.bs.byj() : (string)apps.diskutilityapp.bs.byi())
                    + (string)apps.diskutilityapp.bs.byk()
                    + htmlString +
                    (string)apps.diskutilityapp.bs.byl();
            if (webBrowser1.Document != null)
            {
                webBrowser1.Document.OpenNew(true);
                webBrowser1.Document.Write( htmlString);
            }
            else
            {
                webBrowser1.DocumentText = htmlString;
            }
            webBrowser1_FixAutoScrolling();
        }

        /// <summary>
        /// Starts a 200 ms timer that stops itself on its first tick; the timer is captured by the
        /// closure so the handler can reach it.
        /// </summary>
        private void webBrowser1_FixAutoScrolling()
        {
            Timer t = new Timer();
            t.Interval = 200;
            t.Tick += delegate(Object sender, System.EventArgs e)
            {
                t.Stop();
            };
            t.Start();
        }

        /// <summary>
        /// Depth-first, pre-order search: the node itself is tested before its children, and the
        /// first node whose accessor claims the source wins. A matched node with a
        /// NullContentAccessor is selected without loading any content into the browser. Every node
        /// built by this class carries an accessor in Tag, which the cast relies on.
        /// </summary>
        private bool SelectTreeNodeForRecursive(System.Windows.Forms.TreeNode node, object source)
        {
            bool found = false;
            IHelpContentAccessor accessor = (IHelpContentAccessor)node.Tag;
            if (accessor.IsObjectSource(source))
            {
                helpTreeView.SelectedNode = node;
                if (!(accessor is NullContentAccessor))
                {
                    SetWebBrowserContent(accessor.GetHelpContent());
                }
                found = true;
            }
            else
            {
                foreach (System.Windows.Forms.TreeNode childNode in node.Nodes)
                {
                    if (SelectTreeNodeForRecursive(childNode, source))
                    {
                        return true;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Tries each root in order; returns false and leaves the selection and browser unchanged
        /// when no node in any root claims the source.
        /// </summary>
        public bool SelectTreeNodeFor(object source)
        {
            foreach (System.Windows.Forms.TreeNode node in helpTreeView.Nodes)
            {
                if (SelectTreeNodeForRecursive(node, source))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// nodeCache and GenericHelpNodes must exist before InitializeHelpTree, which appends the
        /// first node and registers every generic help node; controls must exist before the tree is
        /// filled.
        /// </summary>
        public HelpMainWindow()
        {
            nodeCache = new HelpNodeCache();
            GenericHelpNodes = new Dictionary<string, HelpNode>();
            InitializeComponent();
            InitializeHelpTree();

            Text = Localization.GetString((string)apps.diskutilityapp.bs.byn());
            Font = meldanix.views.custom.utilities.SmartFont.DefaultFont;
            menuStrip1.Items[0].Text = Localization.GetString((string)apps.diskutilityapp.bs.byo());
            toolStripButtonSearch.Text = Localization.GetString((string)apps.diskutilityapp.bs.byp());
            toolStripButtonClear.Text = Localization.GetString((string)apps.diskutilityapp.bs.byq());
            toolStripButtonPrint.Text = Localization.GetString((string)apps.diskutilityapp.bs.byr());
            toolStripButtonViewHighlights.Text = Localization.GetString((string)apps.diskutilityapp.bs.bys());
            textBox1.AccessibleName = Localization.GetString((string)apps.diskutilityapp.bs.byt());
            helpTreeView.AccessibleName = Localization.GetString((string)apps.diskutilityapp.bs.byu());
            ((ToolStripMenuItem)menuStrip1.Items[0]).DropDownItems[0].Text = Localization.GetString((string)apps.diskutilityapp.bs.byv());
            // Keeps Tab from stopping on the splitter bar between tree and browser.
            DoubleBufferedSplitContainer1.TabStop = false;

            this.KeyPreview = true;
            // Paired with RemoveMessageFilter in Dispose, because the application keeps a
            // reference to every registered filter.
            Application.AddMessageFilter(this);
            // When the browser control itself gets focus, focus is pushed into its loaded
            // document.
            webBrowser1.GotFocus += new EventHandler(SetWebBrowserFocus);
            DialogStyleUtility.SetDialogStyleRec(this, true);

            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);

            // Switches to RightToLeft.Yes only for right-to-left languages and otherwise keeps the
            // inherited value; the layout is mirrored to match.
            RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : RightToLeft;                                 
            RightToLeftLayout = Localization.IsRTLLanguage;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Runs whether or not disposing is true, so the filter is removed even on a finalizer
            // path.
            Application.RemoveMessageFilter(this);

            base.Dispose(disposing);
        }

        public void SetWebBrowserFocus(object source, EventArgs e)
        {
            webBrowser1.Document.Focus();
        }

        /// <summary>
        /// The image list has to exist before AdjustTouchUISize sets its size and before any node
        /// adds images. The generic root is added first (index 0) and the category root second
        /// (index 1). Selecting Nodes[0].Nodes[0] requires the help provider to expose at least one
        /// child topic.
        /// </summary>
        private void InitializeHelpTree()
        {
            //initialize tree first
            helpTreeView.ImageList = new ImageList();

            AdjustTouchUISize();

            // ImageSize and ColorDepth are set before any image is added, since changing either on
            // an ImageList discards the images already in it.
            helpTreeView.ImageList.ColorDepth = ColorDepth.Depth32Bit;

            AddGenericHelpNode();
            AddCategoryNodes();
            helpTreeView.Nodes[0].Expand();

            helpTreeView.SelectedNode = helpTreeView.Nodes[0].Nodes[0];

            SetWebBrowserContent(((IHelpContentAccessor)helpTreeView.Nodes[0].Nodes[0].Tag).GetHelpContent());

            // Records the starting topic as the first history entry so back navigation can return
            // to it.
            nodeCache.Append(helpTreeView.SelectedNode);
            // Built last so the parser sees both roots and all their descendants.
            ssTreeParser = new StringSearchTreeNodeParser(helpTreeView);

        }

        private void AddGenericHelpNode()
        {
            helpTreeView.Nodes.Add(GetGenericHelpTreeNode());
        }

        private void AddCategoryNodes()
        {
            // The category tree comes from the prototype diagnostic wizard nodes for the named
            // test pack.
            helpTreeView.Nodes.Add((System.Windows.Forms.TreeNode)GetCategoryNodeTreeNode(asapicsharp.getPrototypeDiagnosticWizardNodes("testpack_abstract.testpack")));
        }

        #region tree node constructor

        /// <summary>
        /// Recursive: the node is labelled with the category name, tagged with an
        /// EntryPointHelpContentAccessor and shown with the image stored under the category key.
        /// Module nodes are added first, in index order 0 to ModuleCount-1, then one subtree per
        /// top-level CategoryNode returned by CategorizerUtility.
        /// </summary>
        private System.Windows.Forms.TreeNode GetCategoryNodeTreeNode(CategoryNode categoryNode)
        {
            System.Windows.Forms.TreeNode helpTreeNode = new System.Windows.Forms.TreeNode(categoryNode.name());
            helpTreeNode.Tag = new EntryPointHelpContentAccessor(categoryNode);
            AddCategoryImages(categoryNode);
            helpTreeNode.ImageKey = categoryNode.key();
            helpTreeNode.SelectedImageKey = categoryNode.key();
            // ModuleCount is cast to int for Enumerable.Range, and each index is cast back to uint
            // for ModuleAtIndex.
            foreach (Module module in Enumerable.Range(0, (int)categoryNode.ModuleCount()).Select(i => categoryNode.ModuleAtIndex((uint)i)))
            {
                helpTreeNode.Nodes.Add(GetModuleCategoryNode(module));
            }
            foreach (CategoryNode subCategoryNode in meldanix.models.categorizer.CategorizerUtility.GetListOfTopLevelNodes(categoryNode).OfType<CategoryNode>())
            {
                helpTreeNode.Nodes.Add(GetCategoryNodeTreeNode(subCategoryNode));
            }
            return helpTreeNode;
        }

        /// <summary>
        /// True only when the main page style setting equals PageStyle.touch.
        /// </summary>
        private bool IsTouchUI
        {
            get
            {
                if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Only in touch mode: sets icon size and row height from settings and widens the tree
        /// pane. For example, a tree 211 wide with 48-pixel icons and 40-pixel rows gives a
        /// splitter distance of 211 + 96 + 40 = 347.
        /// </summary>
        private void AdjustTouchUISize()
        {
            if (IsTouchUI)
            {
                int iconSize = AppSetting.TOUCHUI_HELP_TREE_ICON_SIZE.IntValue;
                helpTreeView.ImageList.ImageSize = new Size(iconSize, iconSize);
                int itemHeight = AppSetting.TOUCHUI_HELP_TREE_ITEM_HEIGHT.IntValue;
                helpTreeView.ItemHeight = itemHeight;
                DoubleBufferedSplitContainer1.SplitterDistance = helpTreeView.Width + iconSize * 2 + itemHeight;
            }
        }

        /// <summary>
        /// Chooses the image set matching the touch icon size setting, even when touch mode is off;
        /// sizes 64, 48, 32 and 24 have their own sets, and any other value, such as 40, falls back
        /// to the 16-pixel set.
        /// </summary>
        private Image GetImage(string imageName)
        {
            Image returnImage;
            int iconSize = AppSetting.TOUCHUI_HELP_TREE_ICON_SIZE.IntValue;
            switch (iconSize)
            {
                case 64:
                    returnImage = ImageManager.GetImage64(imageName);
                    break;
                case 48:
                    returnImage = ImageManager.GetImage48(imageName);
                    break;
                case 32:
                    returnImage = ImageManager.GetImage32(imageName);
                    break;
                case 24:
                    returnImage = ImageManager.GetImage24(imageName);
                    break;
                default:
                    returnImage = ImageManager.GetImage16(imageName);
                    break;
            }
            return returnImage;
        }

        private void AddCategoryImages(CategoryNode categoryNode)
        {
            helpTreeView.ImageList.Images.Add(categoryNode.key(), GetImage(categoryNode.icon()));
        }

        private void AddDeviceImages(string iconName)
        {
            helpTreeView.ImageList.Images.Add(iconName, GetImage(iconName));
        }

        private void AddModuleImages(string moduleIconName)
        {
            helpTreeView.ImageList.Images.Add(moduleIconName, GetImage(moduleIconName));
        }
        private void AddGenericHelpImages()
        {
            helpTreeView.ImageList.Images.Add(Images.HELP_BOOK, GetImage(Images.HELP_BOOK));
        }

        /// <summary>
        /// Builds a module node tagged with a ModuleHelpContentAccessor. Its icon is added to the
        /// image list only the first time that icon name is seen, so modules sharing an icon share
        /// one image entry.
        /// </summary>
        private System.Windows.Forms.TreeNode GetModuleCategoryNode(Module module)
        {
            System.Windows.Forms.TreeNode helpTreeNode = new System.Windows.Forms.TreeNode(module.localizedName());
            helpTreeNode.Tag = new ModuleHelpContentAccessor(module);

            // The module icon name comes from its supported capabilities.
            string iconName = module.supportedCapabilities().iconName();
            if (!helpTreeView.ImageList.Images.ContainsKey(iconName))
            {
                AddModuleImages(iconName);
            }
            helpTreeNode.ImageKey = iconName;
            helpTreeNode.SelectedImageKey = iconName;

            //add device
            for (Test test = module.firstTest(); test != null; test = module.nextTest())
            {
                // Tests are walked with the module's firstTest/nextTest cursor until it returns
                // null; disabled tests get no node.
                if (test.isEnabled())
                {
                    System.Windows.Forms.TreeNode deviceNode = new System.Windows.Forms.TreeNode(test.localizedName());
                    deviceNode.Tag = new TestHelpContentAccessor(test);
                    // A device node takes its icon from the first primitive capability, and each
                    // distinct icon is added only once.
                    string deviceIconName = test.deviceCapabilitiesSupported().getPrimitiveCapability(0).iconName();
                    if (!helpTreeView.ImageList.Images.ContainsKey(deviceIconName))
                    {
                        AddDeviceImages(deviceIconName);
                    }
                    deviceNode.ImageKey = deviceIconName;
                    deviceNode.SelectedImageKey = deviceIconName;
                    helpTreeNode.Nodes.Add(deviceNode);
                }
            }
            return helpTreeNode;
        }

        /// <summary>
        /// Sets the helpProvider field as a side effect. The root label uses the same localized
        /// string key as the window title. The root's NullContentAccessor means selecting it
        /// through SelectTreeNodeFor loads no content.
        /// </summary>
        private System.Windows.Forms.TreeNode GetGenericHelpTreeNode()
        {
            helpProvider = asapicsharp.getHelpProvider();
            System.Windows.Forms.TreeNode helpTreeNode = new System.Windows.Forms.TreeNode(Localization.GetString((string)apps.diskutilityapp.bs.byn()));
            if (!helpTreeView.ImageList.Images.ContainsKey(Images.HELP_BOOK))
            {
                AddGenericHelpImages();
            }
            helpTreeNode.ImageKey = Images.HELP_BOOK;
            helpTreeNode.SelectedImageKey = Images.HELP_BOOK;
            helpTreeNode.Tag = new NullContentAccessor();
            for (uint i = 0; i < helpProvider.numChildren(); i++)
            {
                helpTreeNode.Nodes.Add(GetHelpNodeTreeNode(helpProvider.childAt(i)));
            }
            return helpTreeNode;
        }

        /// <summary>
        /// Recursive over the help node's children. Every visited node is registered in
        /// GenericHelpNodes by key, and Dictionary.Add throws if two help nodes share a key. Titles
        /// pass through HelpContentUtility.ReplaceTitle before display.
        /// </summary>
        private System.Windows.Forms.TreeNode GetHelpNodeTreeNode(HelpNode helpNode)
        {
            GenericHelpNodes.Add(helpNode.key(), helpNode);

            LOG.Debug("Generic Help Node found: " + helpNode.key());

            System.Windows.Forms.TreeNode helpTreeNode = new System.Windows.Forms.TreeNode(HelpContentUtility.ReplaceTitle(helpNode.name()));
            helpTreeNode.Tag = new HelpNodeContentAccessor(helpNode);
            helpTreeNode.ImageKey = Images.HELP_BOOK;
            for (uint i = 0; i < helpNode.numChildren(); i++)
            {
                helpTreeNode.Nodes.Add(GetHelpNodeTreeNode(helpNode.childAt(i)));
            }
            return helpTreeNode;
        }
        /// <summary>
        /// Maps each generic help node key to its node; it is filled entirely while the tree is
        /// built in the constructor.
        /// </summary>
        public Dictionary<string, HelpNode> GenericHelpNodes;

        #endregion

        #region helptree events
        /// <summary>
        /// Only mouse or keyboard selections append to history. Selections set in code (search,
        /// back/forward, initial load) arrive with another action and are ignored here, so
        /// navigation does not append duplicate entries.
        /// </summary>
        private void helpTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
            {
                ExpandTreeViewingArea(e.Node);
                ShowHelpContent(e.Node);
                nodeCache.Append(e.Node);
            }
        }

        private void ExpandTreeViewingArea(System.Windows.Forms.TreeNode node)
        {
        }
        /// <summary>
        /// A null result from the accessor leaves the browser unchanged. Otherwise the HTML is
        /// wrapped here with the same pieces that SetWebBrowserContent adds around whatever it
        /// receives, and the browser width is set to the right panel's width minus 20 before
        /// loading.
        /// </summary>
        private void ShowHelpContent(System.Windows.Forms.TreeNode tn)
        {
            string htmlContent = ((IHelpContentAccessor)tn.Tag).GetHelpContent();
            if (htmlContent != null)
            {
                htmlContent = (string)apps.diskutilityapp.bs.byh()
                    + (Localization.IsRTLLanguage ? (string)apps.diskutilityapp.bs.byj() : (string)apps.diskutilityapp.bs.byi())
                    + (string)apps.diskutilityapp.bs.byk()
                    + htmlContent
                    + (string)apps.diskutilityapp.bs.byl();
                webBrowser1.Width = DoubleBufferedSplitContainer1.Panel2.Width - 20;
                SetWebBrowserContent(htmlContent);
            }
        }
        #endregion

        #region Button Events
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripButtonSearch_Click(object sender, EventArgs e)
        {
            SearchTree();
        }

        /// <summary>
        /// A blank or all-space query does nothing. If the parser finds no node, it is reset and
        /// the same query is run once more. If that also returns null, SelectSearchNode simply
        /// returns. The wait cursor covers only the first parse.
        /// </summary>
        private void SearchTree()
        {
            string searchString = textBox1.Text;
            searchString = searchString.Trim();
            if (searchString.Length == 0)
            {
                return;
            }
            UseWaitCursor= true;
            System.Windows.Forms.TreeNode tn = ssTreeParser.ParseTree(searchString);                                
            UseWaitCursor = false;
            if (tn == null)
            {
                ssTreeParser.Reset();
                tn = ssTreeParser.ParseTree(searchString);
            }
            SelectSearchNode(tn);
        }

        /// <summary>
        /// Appends the hit to history, selects it in code (so AfterSelect adds no second entry),
        /// focuses the tree and loads its HTML unwrapped.
        /// </summary>
        private void SelectSearchNode(System.Windows.Forms.TreeNode tn)
        {
            if (tn == null)
            {
                return;
            }
            nodeCache.Append(tn);
            tn.TreeView.SelectedNode = tn;
            tn.TreeView.Focus();
            string htmlContent = ((IHelpContentAccessor)tn.Tag).GetHelpContent();
            if (htmlContent != null)
            {
                SetWebBrowserContent(htmlContent);
            }
        }
        /// <summary>
        /// Clears only the text box; the parser's search state is left as it was.
        /// </summary>
        private void toolStripButtonCancel_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
        }


        #endregion

        #region Navigation Controls
        /// <summary>
        /// Returning false lets every message continue to its normal dispatch.
        /// </summary>
        public bool PreFilterMessage( ref Message m )
        {
            return false;
        }

        /// <summary>
        /// Shows the previous history node's content, then selects it; the selection is made in
        /// code, so history is not extended.
        /// </summary>
        private void ReverseNavigation()
        {
            System.Windows.Forms.TreeNode tn = nodeCache.GetPreviousNode();
            ShowHelpContent(tn);
            helpTreeView.SelectedNode = tn;
        }

        private void ForwardNavigation()
        {
            System.Windows.Forms.TreeNode tn = nodeCache.GetNextNode();
            ShowHelpContent(tn);
            helpTreeView.SelectedNode = tn;
        }

        /// <summary>
        /// Toggles focus: from the tree to the browser panel when the browser can take focus, and
        /// from anywhere else back to the tree.
        /// </summary>
        private void SetF6Focus()
        {
            if (helpTreeView.Focused)
            {
                if(webBrowser1.CanFocus)
                    DoubleBufferedSplitContainer1.Panel2.Focus();
            }
            else
               helpTreeView.Focus();
        }
        #endregion

        #region KeyEvents
        /// <summary>
        /// Enter arrives as a carriage-return key char in the search box and runs the same search
        /// as the button.
        /// </summary>
        private void OnEnterSearchTree(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SearchTree();
            }
        }

        /// <summary>
        /// Wired to the form's KeyDown with KeyPreview on, so Alt+Left and Alt+Right work from any
        /// control that lets the form see the key; Handled stops further processing.
        /// </summary>
        private  void helpTreeView_KeyPressDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.Left)
            {
                e.Handled = true;
                ReverseNavigation();
            }
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.Right)
            {
                e.Handled = true;
                ForwardNavigation();
            }
        }


        /// <summary>
        /// The browser's own shortcuts are disabled, so its keys are handled in preview. Alt+Left
        /// and Alt+Right navigate, Ctrl+W closes the window, and F6 or Backspace send focus to the
        /// tree.
        /// </summary>
        private void WebBrowser_KeyDownPreview(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Modifiers== Keys.Alt && e.KeyCode == Keys.Left)
                ReverseNavigation();
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.Right)
                ForwardNavigation();
            if ((e.Modifiers == Keys.Control && e.KeyCode == Keys.W) ||
                (e.Modifiers == Keys.ControlKey && e.KeyCode == Keys.W))
            {
                Close();
            }
            if (e.KeyCode == Keys.F6)
            {
                helpTreeView.Focus();
            }
            if (e.KeyCode == Keys.Back)
            {
                helpTreeView.Focus();
            }
        }

        /// <summary>
        /// Highlights occurrences of the word in the current page. The word is regex-escaped, then
        /// formatted with the highlight colour into the bye markup. That markup, the byf tag
        /// pattern and the escaped word are combined through the byg format into one
        /// case-insensitive, multiline pattern. A match is rewritten only when groups 1 and 2
        /// failed and group 3 matched; all other matches are returned unchanged. The result is
        /// reloaded through SetWebBrowserContent.
        /// </summary>
        private void HighLightSearchText(string searchWord)
        {
            if (string.IsNullOrEmpty(searchWord))
            {
                return;
            }
            string origHtml = webBrowser1.DocumentText;

            string highlightColor = AppSetting.COLOR_HELP_SEARCHWORD_HIGHLIGHT.StringValue;
            string highlightBase = (string)apps.diskutilityapp.bs.bye();
            string escapedWord = Regex.Escape(searchWord);
            string highlightedWord = string.Format(highlightBase, escapedWord, highlightColor);
            string tagPattern = (string)apps.diskutilityapp.bs.byf();
            string pattern = string.Format((string)apps.diskutilityapp.bs.byg(), highlightedWord, tagPattern, escapedWord);
            Regex re = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Multiline);
            origHtml = re.Replace(origHtml, delegate(Match match)
            {
                if (!match.Groups[1].Success &&
                        !match.Groups[2].Success &&
                        match.Groups[3].Success)
                {
                    // Inside the match, text found by the bvn pattern is replaced with the
                    // highlight markup built from the whole match.
                    return Regex.Replace(match.ToString(), (string)apps.diskutilityapp.bs.bvn(), string.Format(highlightBase, match.ToString(), highlightColor));
                }
                else
                {
                    return match.ToString();
                }
            });
            SetWebBrowserContent(origHtml);
        }
        #endregion

        /// <summary>
        /// Printing is offered only when the browser holds document text; the dialog runs inside
        /// the using block, so the printing utility is disposed after the dialog closes.
        /// </summary>
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(webBrowser1.DocumentText))
            {
                using (WebPagePrintingUtility viaHelp = new WebPagePrintingUtility())
                {
                    webBrowser1.ShowPrintDialog();
                }   
            }
        }

        /// <summary>
        /// Highlights the parser's last search string, not whatever is currently typed in the text
        /// box.
        /// </summary>
        private void toolStripButtonViewHighlights_Click(object sender, EventArgs e)
        {
            HighLightSearchText(ssTreeParser.CurSearchString);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSearch;
        private System.Windows.Forms.ToolStripButton toolStripButtonClear;
        private meldanix.views.custom.controls.DoubleBufferedSplitContainer DoubleBufferedSplitContainer1;
        private meldanix.views.custom.controls.SmartTreeView helpTreeView;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripButton toolStripButtonPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonViewHighlights;
        private System.Windows.Forms.TextBox textBox1;

        /// <summary>
        /// Creates and lays out every control while layout is suspended. The search text box is
        /// placed on the form at (9, 26), over the toolbar, and the Search button's 160-pixel left
        /// margin leaves room for it. Ctrl+W is bound to the exit menu item, and the form's KeyDown
        /// is routed to helpTreeView_KeyPressDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HelpMainWindow));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonClear = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonViewHighlights = new System.Windows.Forms.ToolStripButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.DoubleBufferedSplitContainer1 = new meldanix.views.custom.controls.DoubleBufferedSplitContainer(this.components);
            this.helpTreeView = new meldanix.views.custom.controls.SmartTreeView();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.DoubleBufferedSplitContainer1.Panel1.SuspendLayout();
            this.DoubleBufferedSplitContainer1.Panel2.SuspendLayout();
            this.DoubleBufferedSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = (string)apps.diskutilityapp.bs.bxf();
            this.menuStrip1.Size = new System.Drawing.Size(840, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.TabStop = true;
            this.menuStrip1.Text = (string)apps.diskutilityapp.bs.bxf();
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = (string)apps.diskutilityapp.bs.bxg();
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = (string)apps.diskutilityapp.bs.bxh();
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = (string)apps.diskutilityapp.bs.bxi();
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.exitToolStripMenuItem.Text = (string)apps.diskutilityapp.bs.bxj();
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSearch,
            this.toolStripButtonClear,
            this.toolStripButtonPrint,
            this.toolStripSeparator1,
            this.toolStripButtonViewHighlights});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Margin = new System.Windows.Forms.Padding(50, 0, 0, 0);
            this.toolStrip1.Name = (string)apps.diskutilityapp.bs.bxk();
            this.toolStrip1.Size = new System.Drawing.Size(840, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = (string)apps.diskutilityapp.bs.bxk();
            // 
            // toolStripButtonSearch
            // 
            this.toolStripButtonSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonSearch.Image = ((System.Drawing.Image)(resources.GetObject((string)apps.diskutilityapp.bs.bxl())));
            this.toolStripButtonSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSearch.Margin = new System.Windows.Forms.Padding(160, 1, 0, 2);
            this.toolStripButtonSearch.Name = (string)apps.diskutilityapp.bs.bxm();
            this.toolStripButtonSearch.Size = new System.Drawing.Size(44, 22);
            this.toolStripButtonSearch.Text = (string)apps.diskutilityapp.bs.bxn();
            this.toolStripButtonSearch.Click += new System.EventHandler(this.toolStripButtonSearch_Click);
            // 
            // toolStripButtonClear
            // 
            this.toolStripButtonClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonClear.Image = ((System.Drawing.Image)(resources.GetObject((string)apps.diskutilityapp.bs.bxo())));
            this.toolStripButtonClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonClear.Name = (string)apps.diskutilityapp.bs.bxp();
            this.toolStripButtonClear.Size = new System.Drawing.Size(36, 22);
            this.toolStripButtonClear.Text = (string)apps.diskutilityapp.bs.bxq();
            this.toolStripButtonClear.Click += new System.EventHandler(this.toolStripButtonCancel_Click);
            // 
            // toolStripButtonPrint
            // 
            this.toolStripButtonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonPrint.Image = ((System.Drawing.Image)(resources.GetObject((string)apps.diskutilityapp.bs.bxr())));
            this.toolStripButtonPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonPrint.Name = (string)apps.diskutilityapp.bs.bxs();
            this.toolStripButtonPrint.Size = new System.Drawing.Size(33, 22);
            this.toolStripButtonPrint.Text = (string)apps.diskutilityapp.bs.bxt();
            this.toolStripButtonPrint.Click += new System.EventHandler(this.toolStripButtonPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = (string)apps.diskutilityapp.bs.bxu();
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonViewHighlights
            // 
            this.toolStripButtonViewHighlights.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonViewHighlights.Image = ((System.Drawing.Image)(resources.GetObject((string)apps.diskutilityapp.bs.bxv())));
            this.toolStripButtonViewHighlights.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonViewHighlights.Name = (string)apps.diskutilityapp.bs.bxw();
            this.toolStripButtonViewHighlights.Size = new System.Drawing.Size(60, 22);
            this.toolStripButtonViewHighlights.Text = (string)apps.diskutilityapp.bs.bxx();
            this.toolStripButtonViewHighlights.Click += new System.EventHandler(this.toolStripButtonViewHighlights_Click);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Font = new System.Drawing.Font((string)apps.diskutilityapp.bs.bxy(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(9, 26);
            this.textBox1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox1.Name = (string)apps.diskutilityapp.bs.bvz();
            this.textBox1.Size = new System.Drawing.Size(150, 22);
            this.textBox1.TabIndex = 0;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnEnterSearchTree);
            // 
            // DoubleBufferedSplitContainer1
            // 
            this.DoubleBufferedSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoubleBufferedSplitContainer1.Location = new System.Drawing.Point(0, 49);
            this.DoubleBufferedSplitContainer1.Name = (string)apps.diskutilityapp.bs.bxz();
            // 
            // DoubleBufferedSplitContainer1.Panel1
            // 
            this.DoubleBufferedSplitContainer1.Panel1.Controls.Add(this.helpTreeView);
            // 
            // DoubleBufferedSplitContainer1.Panel2
            // 
            this.DoubleBufferedSplitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.DoubleBufferedSplitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.DoubleBufferedSplitContainer1.Size = new System.Drawing.Size(840, 503);
            this.DoubleBufferedSplitContainer1.SplitterDistance = 211;
            this.DoubleBufferedSplitContainer1.TabIndex = 2;
            // 
            // helpTreeView
            // 
            this.helpTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpTreeView.HideSelection = false;
            this.helpTreeView.Location = new System.Drawing.Point(0, 0);
            this.helpTreeView.Name = (string)apps.diskutilityapp.bs.bya();
            this.helpTreeView.Size = new System.Drawing.Size(211, 503);
            this.helpTreeView.TabIndex = 2;
            this.helpTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.helpTreeView_AfterSelect);
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = (string)apps.diskutilityapp.bs.byb();
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(625, 503);
            this.webBrowser1.TabIndex = 4;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.WebBrowser_KeyDownPreview);
            // 
            // HelpMainWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(840, 552);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.DoubleBufferedSplitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject((string)apps.diskutilityapp.bs.bvv())));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = (string)apps.diskutilityapp.bs.byc();
            this.Text = (string)apps.diskutilityapp.bs.byd();
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.helpTreeView_KeyPressDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.DoubleBufferedSplitContainer1.Panel1.ResumeLayout(false);
            this.DoubleBufferedSplitContainer1.Panel2.ResumeLayout(false);
            this.DoubleBufferedSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
