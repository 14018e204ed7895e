/*
 * Builds a page of three stacked panels (getting help, computing tasks, troubleshooting), each
 * with a header row and a column of link labels, once the scriptlet loader hands back the list of
 * solutions. The constructor asks the loader for the Solution category and names ReadyToLoad as
 * the completion callback; ReadyToLoad caches that list and then rebuilds each panel's header and
 * body. Every link stores a keyword in its Tag, and the Click handler wired to it picks the route:
 * a scriptlet solution page, an internal page or help window, an external tool action found by
 * reflection, or a string started through the shell. All four handlers share one guard that turns
 * a missing or empty Tag into an error message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.utility;
using meldanix.helpers.externalinterfaces;
using meldanix.models.externaltools;
using meldanix.models.properties;
using meldanix.models.scriptlet;
using meldanix.models.scriptlet.loader;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.pages.answercenter
{
    /// <summary>
    /// User control that holds the three panels and the click handlers behind their links; its
    /// content is filled only after the solution list arrives.
    /// </summary>
    public class AnswerCenterPage : UserControl
    {
        #region private property ------------------------------------------------------------

        /// <summary>
        /// Solution list received in ReadyToLoad, null until then; OnClickScriptletSolution
        /// searches it by Name, and the links wired to that handler are only created after this
        /// field is set.
        /// </summary>
        private List<ViewableScriptlet> m_cacheScriptletSolutions = null;

        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DoubleBufferedPanel panelAnswerCenter;
        private DoubleBufferedTableLayoutPanel mainTable;
        /// <summary>
        /// The three panels sit in rows 0, 1 and 2 of mainTable; each exposes a Header and a Body
        /// whose contents the Init methods replace.
        /// </summary>
        private MultiColorCompositePanel mcpGettingHelp;
        private MultiColorCompositePanel mcpComputingTasks;
        private MultiColorCompositePanel mcpTroubleShooting;

        /// <summary>
        /// Fore color shared by every body link label.
        /// </summary>
        private Color m_myColor = Color.FromArgb(16, 109, 174);
        /// <summary>
        /// Body link margin: 25 pixels of left indent, 2 above and 2 below, and none on the right.
        /// </summary>
        private Padding m_mypad = new Padding(25, 2, 0, 2);
        #endregion private property ------------------------------------------------------------

        #region constructor -----------------------------------------------------------------

        public AnswerCenterPage()
        {
            // The panels must exist before anything touches them, so layout is built before the
            // load is requested.
            InitializeComponent();

            // Base font for the page; labels that set their own SmartFont override it.
            this.Font = new SmartFont(SmartFontSize.Small_2, SmartFontFamily.Impact).Font;
            // The wait cursor stays until ReadyToLoad resets it, which marks the time before the
            // lists are built.
            this.Cursor = Cursors.WaitCursor;
            // Requests the Solution category; the page stays empty until the loader calls
            // ReadyToLoad with the list.
            MainController.Instance.ScriptletLoader.LoadCategory(Category.Solution, new OnCompleteDelegate(ReadyToLoad));
        }

        #endregion ---------------------------------------------------------------- constructor

        #region private method --------------------------------------------------------------

        /// <summary>
        /// Completion callback for the loader: it stores the list and builds all three panels in
        /// page order, getting help first and troubleshooting last.
        /// </summary>
        private void ReadyToLoad(List<ViewableScriptlet> solutions)
        {
            this.Cursor = Cursors.Default;

            // On a repeat call the list held so far is emptied before the new one takes its place;
            // the panels stay valid because every Init method clears them and rebuilds.
            if (m_cacheScriptletSolutions != null)
            {
                m_cacheScriptletSolutions.Clear();
            }

            m_cacheScriptletSolutions = solutions;

            // Each Init method builds its header first and its body second; since both start by
            // clearing their target, repeat calls never stack duplicate controls.
            InitGettingHelp();
            InitComputingTasks();
            InitTroubleShooting();
        }

        private void InitTroubleShooting()
        {
            TroubleShootingHeaderMore();
            TroubleShootingDetails();
        }

        private void InitComputingTasks()
        {
            ComputingTasksHeaderMore();
            ComputingTasksDetails();
        }

        private void InitGettingHelp()
        {
            GettingHelpHeaderMore();
            GettingHelpDetails();
        }

        /// <summary>
        /// Builds the troubleshooting header as a one-row, three-column table: the title on the
        /// left, then a gray text label and a 32x32 icon on the right.
        /// </summary>
        private void TroubleShootingHeaderMore()
        {
            // remove any child
            this.mcpTroubleShooting.Header.Controls.Clear();
            DoubleBufferedTableLayoutPanel table = new DoubleBufferedTableLayoutPanel();
            table.BackColor = Color.Transparent;
            table.Dock = DockStyle.Fill;
            // The first column is a percent column while the next two use the default AutoSize
            // style, so the title column takes all the spare width and pushes the label and icon
            // to the right edge.
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1));
            table.ColumnStyles.Add(new ColumnStyle());
            table.ColumnStyles.Add(new ColumnStyle());
            // col++ puts the title in column 0, the label in column 1 and the icon in column 2,
            // all in row 0.
            int col = 0;
            int row = 0;

            SmartLabel mylabel = new SmartLabel();
            mylabel.Margin = new Padding(10, 0, 0, 0);
            mylabel.Text = Resources.KnowledgebaseTitle;
            mylabel.SmartFont = new SmartFont(SmartFontSize.Small_1, SmartFontStyle.Bold, SmartFontFamily.Impact);
            mylabel.AutoSize = true;
            mylabel.Anchor = AnchorStyles.Left;
            table.Controls.Add(mylabel, col++, row);

            mylabel = new SmartLabel();
            mylabel.Margin = new Padding(0); 
            mylabel.Text = Resources.ExploreTheKnowledgebase;
            mylabel.ForeColor = Color.Gray;
            mylabel.AutoSize = true;
            mylabel.Anchor = AnchorStyles.Right;
            // No Tag is set on this label, so its handler gets an empty keyword when it is
            // clicked.
            mylabel.Click += new EventHandler(OnClickScriptletSolution);
            table.Controls.Add(mylabel, col++, row);

            PictureBox kb = new PictureBox();
            kb.Margin = new Padding(0);
            kb.Size = new Size(32, 32);
            kb.Image = ImageManager.GetImage32(ResourceUrlKeys.KnowledgeBaseRes16);
            kb.Anchor = AnchorStyles.Right;
            table.Controls.Add(kb, col++, row);

            // NOTE:  you have to set Anchor *before* doing Controls.Add
            // or your control won't autosize properly (in this case it waits
            // for an onresize event to occur.
            kb.Dock = System.Windows.Forms.DockStyle.Fill;
            // The table is attached last, once all its children are in place.
            this.mcpTroubleShooting.Header.Controls.Add(table);
        }

        /// <summary>
        /// Same layout as the troubleshooting header, with the computing tasks title; this gray
        /// label has no Margin set, so it keeps the default margin.
        /// </summary>
        private void ComputingTasksHeaderMore()
        {
            // remove any child
            this.mcpComputingTasks.Header.Controls.Clear();
            DoubleBufferedTableLayoutPanel table = new DoubleBufferedTableLayoutPanel();
            table.BackColor = Color.Transparent;
            table.Dock = DockStyle.Fill;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1));
            table.ColumnStyles.Add(new ColumnStyle());
            table.ColumnStyles.Add(new ColumnStyle());
            int col = 0;
            int row = 0;

            SmartLabel mylabel = new SmartLabel();
            mylabel.Margin = new Padding(10, 0, 0, 0);
            mylabel.Text = Resources.ComputingTasksTitle;
            mylabel.SmartFont = new SmartFont(SmartFontSize.Small_1, SmartFontStyle.Bold, SmartFontFamily.Impact);
            mylabel.AutoSize = true;
            mylabel.Anchor = AnchorStyles.Left;
            table.Controls.Add(mylabel, col++, row);

            mylabel = new SmartLabel();
            mylabel.Text = Resources.ExploreTheKnowledgebase;
            mylabel.ForeColor = Color.Gray;
            mylabel.AutoSize = true;
            mylabel.Anchor = AnchorStyles.Right;
            mylabel.Click += new EventHandler(OnClickScriptletSolution);
            table.Controls.Add(mylabel, col++, row);

            PictureBox kb = new PictureBox();
            kb.Margin = new Padding(0);
            kb.Size = new Size(32, 32);
            kb.Image = ImageManager.GetImage32(ResourceUrlKeys.KnowledgeBaseRes16);
            kb.Anchor = AnchorStyles.Right;
            table.Controls.Add(kb, col++, row);

            // NOTE:  you have to set Anchor *before* doing Controls.Add
            // or your control won't autosize properly (in this case it waits
            // for an onresize event to occur.
            kb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcpComputingTasks.Header.Controls.Add(table);
         }

        /// <summary>
        /// Same layout as the troubleshooting header, with the getting help title; the gray label
        /// here also keeps its default margin.
        /// </summary>
        private void GettingHelpHeaderMore()
        {
            // remove any child
            this.mcpGettingHelp.Header.Controls.Clear();
            DoubleBufferedTableLayoutPanel table = new DoubleBufferedTableLayoutPanel();
            table.BackColor = Color.Transparent;
            table.Dock = DockStyle.Fill;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1));
            table.ColumnStyles.Add(new ColumnStyle());
            table.ColumnStyles.Add(new ColumnStyle());
            int col = 0;
            int row = 0;

            SmartLabel mylabel = new SmartLabel();
            mylabel.Margin = new Padding(10, 0, 0, 0);
            mylabel.Text = Resources.GettingHelpHeader;
            mylabel.SmartFont = new SmartFont(SmartFontSize.Small_1, SmartFontStyle.Bold, SmartFontFamily.Impact);
            mylabel.AutoSize = true;
            mylabel.Anchor = AnchorStyles.Left;
            table.Controls.Add(mylabel, col++, row);

            mylabel = new SmartLabel();
            mylabel.Text = Resources.ExploreTheKnowledgebase;
            mylabel.ForeColor = Color.Gray;
            mylabel.AutoSize = true;
            mylabel.Anchor = AnchorStyles.Right;
            mylabel.Click += new EventHandler(OnClickScriptletSolution);
            table.Controls.Add(mylabel, col++, row);

            PictureBox kb = new PictureBox();
            kb.Margin = new Padding(0);
            kb.Size = new Size(32, 32);
            kb.Image = ImageManager.GetImage32(ResourceUrlKeys.KnowledgeBaseRes16);
            kb.Anchor = AnchorStyles.Right;
            table.Controls.Add(kb, col++, row);

            // NOTE:  you have to set Anchor *before* doing Controls.Add
            // or your control won't autosize properly (in this case it waits
            // for an onresize event to occur.
            kb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcpGettingHelp.Header.Controls.Add(table);
        }

        /// <summary>
        /// Builds the troubleshooting body as one column of five links, each on its own row; row++
        /// places them in rows 0 through 4.
        /// </summary>
        private void TroubleShootingDetails()
        {
            this.mcpTroubleShooting.Body.Controls.Clear();

            DoubleBufferedTableLayoutPanel db = new DoubleBufferedTableLayoutPanel();
            db.AutoSize = true;
            db.Dock = DockStyle.Fill;
            db.BackColor = Color.Transparent;

            int col = 0;
            int row = 0;

            SmartLinkLabel hyper = new SmartLinkLabel();
            hyper.Margin = m_mypad;
            hyper.ForeColor = m_myColor;
            hyper.AutoSize = true;
            hyper.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            hyper.Text = Resources.TroubleShootingFirstLinkText;
            // Only the first link carries a resource keyword; the next four get an empty Tag, so
            // clicking them shows the application-error message and opens nothing.
            hyper.Tag = Resources.TroubleShootingFirstLinkKeyword;
            hyper.Click += new EventHandler(OnClickScriptletSolution);
            db.Controls.Add(hyper, col, row++);

            hyper = new SmartLinkLabel();
            hyper.Margin = m_mypad;
            hyper.ForeColor = m_myColor;
            hyper.AutoSize = true;
            hyper.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            hyper.Text = Resources.TroubleShootingTwo;
            hyper.Tag = "";
            hyper.Click += new EventHandler(OnClickScriptletSolution);
            db.Controls.Add(hyper, col, row++);

            hyper = new SmartLinkLabel();
            hyper.Margin = m_mypad;
            hyper.ForeColor = m_myColor;
            hyper.AutoSize = true;
            hyper.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            hyper.Text = Resources.TroubleShootingThree;
            hyper.Tag = "";
            hyper.Click += new EventHandler(OnClickScriptletSolution);
            db.Controls.Add(hyper, col, row++);

            hyper = new SmartLinkLabel();
            hyper.Margin = m_mypad;
            hyper.ForeColor = m_myColor;
            hyper.AutoSize = true;
            hyper.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            hyper.Text = Resources.TroubleShootingFour;
            hyper.Tag = "";
            hyper.Click += new EventHandler(OnClickScriptletSolution);
            db.Controls.Add(hyper, col, row++);

            hyper = new SmartLinkLabel();
            hyper.Margin = m_mypad;
            hyper.ForeColor = m_myColor;
            hyper.AutoSize = true;
            hyper.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            hyper.Text = Resources.TroubleShootingFive;
            hyper.Tag = "";
            hyper.Click += new EventHandler(OnClickScriptletSolution);
            db.Controls.Add(hyper, col, row++);

            this.mcpTroubleShooting.Body.Controls.Add(db);
        }

        /// <summary>
        /// Builds the computing tasks body as four links in one column; the first three open
        /// scriptlet solutions, while the fourth goes through OnClickPage.
        /// </summary>
        private void ComputingTasksDetails()
        {
            this.mcpComputingTasks.Body.Controls.Clear();

            DoubleBufferedTableLayoutPanel db = new DoubleBufferedTableLayoutPanel();
            db.AutoSize = true;
            db.Dock = DockStyle.Fill;
            db.BackColor = Color.Transparent;

            int col = 0;
            int row = 0;

            SmartLinkLabel hyper = new SmartLinkLabel();
            hyper.Margin = m_mypad;
            hyper.ForeColor = m_myColor;
            hyper.AutoSize = true;
            hyper.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            hyper.Text = Resources.ComputingTasksOne;
            hyper.Tag = Resources.ComputingTasksOneKeyword;
            hyper.Click += new EventHandler(OnClickScriptletSolution);
            db.Controls.Add(hyper, col, row++);

            hyper = new SmartLinkLabel();
            hyper.Margin = m_mypad;
            hyper.ForeColor = m_myColor;
            hyper.AutoSize = true;
            hyper.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            hyper.Text = Resources.ComputingTasksTwo;
            hyper.Tag = Resources.ComputingTasksTwoKeyword;
            hyper.Click += new EventHandler(OnClickScriptletSolution);
            db.Controls.Add(hyper, col, row++);

            hyper = new SmartLinkLabel();
            hyper.Margin = m_mypad;
            hyper.ForeColor = m_myColor;
            hyper.AutoSize = true;
            hyper.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            hyper.Text = Resources.ComputingTasksThree;
            hyper.Tag = Resources.ComputingTasksThreeKeyword;
            hyper.Click += new EventHandler(OnClickScriptletSolution);
            db.Controls.Add(hyper, col, row++);

            hyper = new SmartLinkLabel();
            hyper.Margin = m_mypad;
            hyper.ForeColor = m_myColor;
            hyper.AutoSize = true;
            hyper.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            hyper.Text = Resources.ComputingTasksFour;
            hyper.Tag = Resources.ComputingTasksFourKeyword;
            // OnClickPage matches this Tag against ComputingTasksFourKeyword, so this link opens
            // the disk utility app page.
            hyper.Click += new EventHandler(OnClickPage);
            db.Controls.Add(hyper, col, row++);

            this.mcpComputingTasks.Body.Controls.Add(db);
        }

        /// <summary>
        /// Routes a click to an internal page using the sender's Tag; the case labels require the
        /// Resources members to be compile-time constant strings.
        /// </summary>
        private void OnClickPage(object sender, EventArgs e)
        {            
            string keyword = "";
            // This guard is shared by all four handlers: a null sender or null Tag leaves the
            // keyword empty, and the empty check right after it reports the application error and
            // stops.
            if (sender != null && (sender as Control).Tag != null)
            {
                keyword = (sender as Control).Tag.ToString();
            }

            if (String.IsNullOrEmpty(keyword))
            {
                MessageBox.Show(Resources.ApplicationException);
                return;
            }
            
            // The wait cursor covers the run of the action and is set back to default after the
            // switch.
            this.Cursor = Cursors.WaitCursor;

            switch (keyword)
            {
                // For example, the fourth computing tasks link (Tag ComputingTasksFourKeyword)
                // ends up here, and the fourth getting help link (Tag DiskUtilityHomePage) matches
                // the next case and opens the help window.
                case Resources.ComputingTasksFourKeyword:
                    MainController.Instance.ActionManager.Execute(new ShowDiskUtilityAppPage());
                    break;
                case Resources.DiskUtilityHomePage:
                    MainController.Instance.ActionManager.Execute(new ShowHelpWindow());
                    break;
                // Any other keyword shows the page-not-found message and runs no action.
                default:
                    MessageBox.Show(Resources.PageNotFoundException);
                    break;
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handles external tool links: one fixed keyword opens operating-system help, and any
        /// other keyword must be the name of a public static property of ExternalToolsUtility that
        /// returns an IAction.
        /// </summary>
        private void OnClickExternalTools(object sender, EventArgs e)
        {
            string keyword = "";
            if (sender != null && (sender as Control).Tag != null)
            {
                keyword = (sender as Control).Tag.ToString();
            }

            if (String.IsNullOrEmpty(keyword))
            {
                MessageBox.Show(Resources.ApplicationException);
                return;
            }

            // Example: the first getting help link has Tag AutomatedConsultationText, so it takes
            // this branch and opens help with an empty topic.
            if (keyword == Resources.AutomatedConsultationText)
            {
                MainController.Instance.ActionManager.Execute(new ShowWindowsOSHelp(String.Empty));
            }
            else
            {
                // The property is looked up by name on the type and read with a null target, which
                // makes it static; its value is cast to IAction and executed.
                System.Reflection.PropertyInfo pi = typeof(ExternalToolsUtility).GetProperty(keyword);
                MainController.Instance.ActionManager.Execute((IAction)pi.GetValue(null, null));
            }
        }

        /// <summary>
        /// Opens the scriptlet solution whose Name equals the link's Tag.
        /// </summary>
        private void OnClickScriptletSolution(object sender, EventArgs e)
        {
            string keyword = String.Empty;
            if (sender != null && (sender as Control).Tag != null)
            {
                keyword = (sender as Control).Tag.ToString();
            }

            if (String.IsNullOrEmpty(keyword))
            {
                MessageBox.Show(Resources.ApplicationException);
                return;
            }

            // The switch has only a default branch, so every non-empty keyword gets the same
            // lookup.
            switch (keyword)
            {
                default:
                    // Find returns the first cached solution whose Name equals the keyword, and
                    // that Name is passed on; for example, Tag "X" finds the solution named "X"
                    // and opens its page with "X".
                    string subjectName = m_cacheScriptletSolutions.Find(
                        delegate(ViewableScriptlet result) { return ( result.Name == keyword ); }).Name;
                    MainController.Instance.ActionManager.Execute(new ShowScriptletSolutionPage(subjectName));
                    break;
            }
        }

        /// <summary>
        /// Builds the getting help body: four links in one column, each wired to a different
        /// handler based on what its Tag holds.
        /// </summary>
        private void GettingHelpDetails()
        {
            this.mcpGettingHelp.Body.Controls.Clear();

            DoubleBufferedTableLayoutPanel db = new DoubleBufferedTableLayoutPanel();
            db.AutoSize = true;
            db.Dock = DockStyle.Fill;
            db.BackColor = Color.Transparent;

            int col = 0;
            int row = 0;

            SmartLinkLabel hyper = new SmartLinkLabel();
            hyper.Margin = m_mypad;
            hyper.AutoSize = true;
            hyper.ForeColor = m_myColor;
            hyper.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            hyper.Text = Resources.GettingHelpOne;
            // Handled by OnClickExternalTools, where this keyword matches the operating-system
            // help branch.
            hyper.Tag = Resources.AutomatedConsultationText;
            hyper.Click += new EventHandler(OnClickExternalTools);
            db.Controls.Add(hyper, col, row++);

            hyper = new SmartLinkLabel();
            hyper.Margin = m_mypad;
            hyper.AutoSize = true;
            hyper.ForeColor = m_myColor;
            hyper.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            hyper.Text = Resources.GettingHelpTwo;
            hyper.Tag = Resources.AutomatedConsultationText2;
            // The second and third links pass their Tag strings directly to OnClickLaunchURL.
            hyper.Click += new EventHandler(OnClickLaunchURL);
            db.Controls.Add(hyper, col, row++);

            hyper = new SmartLinkLabel();
            hyper.Margin = m_mypad;
            hyper.AutoSize = true;
            hyper.ForeColor = m_myColor;
            hyper.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            hyper.Text = Resources.GettingHelpThree ;
            hyper.Tag = Resources.InternetSupportText;
            hyper.Click += new EventHandler(OnClickLaunchURL);
            db.Controls.Add(hyper, col, row++);

            hyper = new SmartLinkLabel();
            hyper.Margin = m_mypad;
            hyper.AutoSize = true;
            hyper.ForeColor = m_myColor;
            hyper.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            hyper.Text = Resources.GettingHelpFour;
            hyper.Tag = Resources.DiskUtilityHomePage;
            // Handled by OnClickPage, where the DiskUtilityHomePage case opens the help window.
            hyper.Click += new EventHandler(OnClickPage);
            db.Controls.Add(hyper, col, row++);

            this.mcpGettingHelp.Body.Controls.Add(db);
        }

        /// <summary>
        /// Starts whatever the Tag holds through Process.Start, so the string is opened as a file,
        /// program or URL by the shell.
        /// </summary>
        private void OnClickLaunchURL(object sender, EventArgs e)
        {
            string keyword = String.Empty;
            if (sender != null && (sender as Control).Tag != null)
            {
                keyword = (sender as Control).Tag.ToString();
            }

            if (String.IsNullOrEmpty(keyword))
            {
                MessageBox.Show(Resources.ApplicationException);
                return;
            }

            System.Diagnostics.Process.Start(keyword);
        }

        /// <summary>
        /// Disposes the components container when called from Dispose(); the base class then
        /// disposes the child controls, which include the three panels.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the fixed frame: a panel that fills the page, holding a one-column table at 100%
        /// width with three auto-sized rows for the panels. SuspendLayout and ResumeLayout(false)
        /// group these settings so layout runs once and not after every property change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelAnswerCenter = new DoubleBufferedPanel(this.components);
            this.mainTable = new DoubleBufferedTableLayoutPanel(this.components);
            this.mcpGettingHelp = new MultiColorCompositePanel();
            this.mcpComputingTasks = new MultiColorCompositePanel();
            this.mcpTroubleShooting = new MultiColorCompositePanel();
            this.panelAnswerCenter.SuspendLayout();
            this.mainTable.SuspendLayout();
            this.SuspendLayout();
            // panelAnswerCenter
            this.panelAnswerCenter.Controls.Add(this.mainTable);
            this.panelAnswerCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAnswerCenter.Location = new System.Drawing.Point(0, 0);
            this.panelAnswerCenter.Name = "panelAnswerCenter";
            this.panelAnswerCenter.Size = new System.Drawing.Size(900, 450);
            this.panelAnswerCenter.TabIndex = 0;
            // mainTable
            this.mainTable.ColumnCount = 1;
            this.mainTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainTable.Controls.Add(this.mcpGettingHelp, 0, 0);
            this.mainTable.Controls.Add(this.mcpComputingTasks, 0, 1);
            this.mainTable.Controls.Add(this.mcpTroubleShooting, 0, 2);
            this.mainTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTable.Location = new System.Drawing.Point(0, 0);
            this.mainTable.Name = "mainTable";
            this.mainTable.RowCount = 3;
            this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainTable.Size = new System.Drawing.Size(900, 450);
            this.mainTable.TabIndex = 0;
            // mcpGettingHelp
            this.mcpGettingHelp.CollapseBody = false;
            this.mcpGettingHelp.Location = new System.Drawing.Point(0, 0);
            this.mcpGettingHelp.Margin = new System.Windows.Forms.Padding(0);
            this.mcpGettingHelp.Name = "mcpGettingHelp";
            this.mcpGettingHelp.Size = new System.Drawing.Size(900, 140);
            this.mcpGettingHelp.TabIndex = 1;
            // mcpComputingTasks
            this.mcpComputingTasks.CollapseBody = false;
            this.mcpComputingTasks.Location = new System.Drawing.Point(0, 140);
            this.mcpComputingTasks.Margin = new System.Windows.Forms.Padding(0);
            this.mcpComputingTasks.Name = "mcpComputingTasks";
            this.mcpComputingTasks.Size = new System.Drawing.Size(900, 130);
            this.mcpComputingTasks.TabIndex = 2;
            // mcpTroubleShooting
            this.mcpTroubleShooting.CollapseBody = false;
            this.mcpTroubleShooting.Location = new System.Drawing.Point(0, 270);
            this.mcpTroubleShooting.Margin = new System.Windows.Forms.Padding(0);
            this.mcpTroubleShooting.Name = "mcpTroubleShooting";
            this.mcpTroubleShooting.Size = new System.Drawing.Size(900, 243);
            this.mcpTroubleShooting.TabIndex = 3;
            // AnswerCenterPage
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelAnswerCenter);
            this.Name = "AnswerCenterPage";
            this.Size = new System.Drawing.Size(900, 450);
            this.panelAnswerCenter.ResumeLayout(false);
            this.mainTable.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion -------------------------------------------------------------- private method
    }
}
