/*
 * Draws a row of rounded tabs that switch between care-center pages and tracks which tab is
 * current. The constructor fills tabSpecs and binds each entry to a label whose Tag holds its
 * action, and it subscribes to the action manager. Clicking a label executes that action. When a
 * page action is reported back, ActionManager_OnPageActionExecuted sets the selected index and
 * invalidates the table, so tabTable_CellPaint redraws the highlight. The health and security tabs
 * turn red when cached check results report issues; this is refreshed through a delegate
 * registered with the scriptlet loader. The order of tabSpecs, the label columns and the
 * selectedTabIdx values must stay aligned.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.models.scriptlet;
using meldanix.views.custom.controls;

namespace meldanix.views.panels.carecenter
{
    public class TabbedLinkPanel : UserControl
    {
        /// <summary>
        /// Column drawn as selected. It starts at 0, so the first tab is highlighted until an
        /// action is reported, and it is left unchanged by actions that have no tab.
        /// </summary>
        int selectedTabIdx;
        int systemHealthProblems;
        int systemSecurityProblems;

        public TabbedLinkPanel()
        {
            tabSpecs = new System.Collections.Generic.List<TabSpec>();

            InitializeComponent();

            tabSpecs.Add(new TabSpec(Localization.GetString(MSGID.carecenter_tabbed_link_panel_carecenter), new ShowHomePage()));
            tabSpecs.Add(new TabSpec(Localization.GetString(MSGID.carecenter_tabbed_link_panel_health), new ShowSystemHealthPage()));
            tabSpecs.Add(new TabSpec(Localization.GetString(MSGID.carecenter_tabbed_link_panel_security), new ShowSystemSecurityPage()));
            tabSpecs.Add(new TabSpec(Localization.GetString(MSGID.carecenter_tabbed_link_panel_tools), new ShowDiagnosticsAndToolsPage()));
            tabSpecs.Add(new TabSpec(Localization.GetString(MSGID.carecenter_tabbed_link_panel_alerts), new ShowAlertsPage()));


            // curTab advances once per label, so smartLabelN gets tabSpecs[N-1]. The optional
            // sixth tab continues the same counter, so it lands at index 5, which matches column 5
            // and the index chosen for ShowWebSupportPage.
            int curTab = 0;
            FixSmartLabel(smartLabel1, tabSpecs[curTab++]);
            FixSmartLabel(smartLabel2, tabSpecs[curTab++]);
            FixSmartLabel(smartLabel3, tabSpecs[curTab++]);
            FixSmartLabel(smartLabel4, tabSpecs[curTab++]);
            FixSmartLabel(smartLabel5, tabSpecs[curTab++]);
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots
                || AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                tabSpecs.Add(new TabSpec(CommonConstants.WebSupport.NAME, new ShowWebSupportPage()));
                FixSmartLabel(smartLabel6, tabSpecs[curTab++]); 
            }
            else
            {
                // Without the sixth TabSpec, tabSpecs.Count is 5, so CellPaint also skips column 5
                // and SequenceTabSpec cycles through five tabs only.
                smartLabel6.Visible = false;
            }

            BackColor = AppSetting.TABBEDLINKPANEL_BACK_COLOR.ColorValue;

            // The subscription makes the highlight follow navigation started anywhere, not just
            // clicks on this panel; Dispose removes it.
            MainController.Instance.ActionManager.OnPageActionExecuted += new System.EventHandler<PageActionExecutedEvtArgs>(ActionManager_OnPageActionExecuted);

            MainController.Instance.ScriptletLoader.RegisterAndRunScriptletRunCompleteDelegate(UpdateLabelColors);
        }

        /// <summary>
        /// Sums IssueCount separately over the results in the health and security categories. For
        /// example, health results with counts 2 and 0 give 2, so smartLabel2 turns red, while no
        /// security issues leaves smartLabel3 black. Only these two tabs are ever recolored.
        /// </summary>
        void UpdateLabelColors()
        {
            int checkResultIssueCount = 0;
            foreach (CheckResult cr in meldanix.models.alerts.AlertsCache.Instance.CheckResults)
            {
                if (cr.ScriptletLocation == Category.HealthActionItem)
                {
                    checkResultIssueCount += cr.IssueCount;
                }
            }
            systemHealthProblems = checkResultIssueCount;

            checkResultIssueCount = 0;
            foreach (CheckResult cr in meldanix.models.alerts.AlertsCache.Instance.CheckResults)
            {
                if (cr.ScriptletLocation == Category.SecurityActionItem)
                {
                    checkResultIssueCount += cr.IssueCount;
                }
            }
            systemSecurityProblems = checkResultIssueCount;

            SetSmartLabelColor(smartLabel2, systemHealthProblems > 0);
            SetSmartLabelColor(smartLabel3, systemSecurityProblems > 0);
        }

        void SetSmartLabelColor(SmartLabel label, bool hasProblems)
        {
            if (hasProblems)
            {
                label.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                label.ForeColor = System.Drawing.Color.Black;
            }
        }

		/// <summary>
		/// Replaces the designer's placement and text. The action stored in Tag is what
		/// TabLabelClicked reads back, so every label passed here carries an IAction.
		/// </summary>
		private void FixSmartLabel(SmartLabel label, TabSpec tabSpec)
		{
			label.Anchor = AnchorStyles.None;
			label.AutoSize = true;
			label.BackColor = System.Drawing.Color.Transparent;
			label.Click += new System.EventHandler(this.TabLabelClicked);
			label.Location = new System.Drawing.Point(0, 0);
			label.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			label.Tag = tabSpec.Action;
			label.Text = tabSpec.TabName;
			label.Dock = DockStyle.Fill;
		}

        private void TabLabelClicked(object sender, System.EventArgs e)
        {
            // The cast relies on Tag having been set by FixSmartLabel.
            IAction tab = (IAction)((Control)sender).Tag;
            MainController.Instance.ActionManager.Execute(tab);
        }

        /// <summary>
        /// Pairs a tab caption with the action run when the tab is chosen; the action becomes the
        /// label's Tag.
        /// </summary>
        public class TabSpec
        {
            public string TabName;
            public IAction Action;
            public TabSpec(string name, IAction action)
            {
                TabName = name;
                Action = action;
            }
        }

        /// <summary>
        /// The list index equals the table column and the selectedTabIdx value for that tab.
        /// </summary>
        List<TabSpec> tabSpecs;

        void ActionManager_OnPageActionExecuted(object source, PageActionExecutedEvtArgs args)
        {
            // Actions other than the six tab pages leave selectedTabIdx as it was, so the previous
            // tab stays highlighted.
            if (args.PageAction is ShowHomePage)
                selectedTabIdx = 0;
            else if (args.PageAction is ShowSystemHealthPage)
                selectedTabIdx = 1;
            else if (args.PageAction is ShowSystemSecurityPage)
                selectedTabIdx = 2;
            else if (args.PageAction is ShowDiagnosticsAndToolsPage)
                selectedTabIdx = 3;
            else if (args.PageAction is ShowAlertsPage)
                selectedTabIdx = 4;
            else if (args.PageAction is ShowWebSupportPage)
                selectedTabIdx = 5;
            // Invalidating makes CellPaint run again for every cell, which erases the old
            // highlight and draws the new one.
            tabTable.Invalidate();

            // While the reported action asks for disabling, the whole panel, including its tab
            // labels, ignores input until a later action reports otherwise.
            if (args.PageAction.RequiresDisablingToRunTests())
                Enabled = false;
            else
                Enabled = true;
        }

        private void smartLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowSystemHealthPage());
        }

        private void smartLinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowSystemSecurityPage());
        }

        private void smartLinkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowAnswerCenterPage());
        }

        private void smartLinkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowAdvancedToolsPage());
        }

        private void smartLinkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowAlertsPage());
        }

		private void tabTable_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
		{
			// Column 6 is the 20-pixel spacer and is always skipped. Column 5 is also skipped when
			// only five tabs exist.
			if( e.Column >= tabSpecs.Count )
			{
				return;
			}
			// The path is built per cell and disposed here; each tab gets its own outline. Columns
			// without a tab get no outline, and column n is drawn as selected when selectedTabIdx
			// equals n.
			using( GraphicsPath gp = TabRectanglePath(e.CellBounds, 5) )
			{
				e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				using( Pen p = new Pen(Color.LightGray) )
				{
					e.Graphics.DrawPath(p, gp);
				}
				if( e.Column == selectedTabIdx )
				{
					using( SolidBrush sb = new SolidBrush(Color.White))
					{
						e.Graphics.FillPath(sb, gp);
					}
					// Anti-aliasing is turned off so the one-pixel white line covers the gray
					// bottom edge of the outline exactly, leaving the selected tab open toward the
					// page below. With the cell at y 0 and height 33, the line runs at y 32 from
					// the cell's left pixel to its right pixel.
					e.Graphics.SmoothingMode = SmoothingMode.None;
					using( Pen p = new Pen(Color.White))
					{
						Rectangle cb = e.CellBounds;
                        int x1 = cb.X;
                        int y1 = cb.Height;
                        int x2 = cb.X + cb.Width - 1;
                        int y2 = cb.Height;
						e.Graphics.DrawLine(p, x1,y1-1, x2, y2-1);
					}
				}
			}
		}

        /// <summary>
        /// Starts at the bottom left, rises to the top, rounds both top corners and descends the
        /// right side; CloseFigure then adds the bottom edge. AddArc takes radius as the width and
        /// height of the arc's box, so radius 5 gives corners of about 2.5 pixels. The bottom is
        /// taken as rectangle.Height, not Y + Height, which matches the cell bottom here because
        /// the single row starts at y 0.
        /// </summary>
        private GraphicsPath TabRectanglePath(Rectangle rectangle, int radius)
        {
            GraphicsPath roundedRect = new GraphicsPath();
            roundedRect.StartFigure();
            roundedRect.AddLine(rectangle.X, rectangle.Height, rectangle.X, rectangle.Y + radius);
            roundedRect.AddArc(rectangle.X, rectangle.Y, radius, radius, 180, 90);
            roundedRect.AddArc(rectangle.X + rectangle.Width - radius, rectangle.Y, radius, radius, 270, 90);
            roundedRect.AddLine(rectangle.X + rectangle.Width, rectangle.Y + radius, rectangle.X + rectangle.Width, rectangle.Height);
            roundedRect.CloseFigure();
            return roundedRect;
        }

        private void tabTable_MouseClick(object sender, MouseEventArgs e)
        {
            int cursorLocInForm = 0;
            for (int i = 0; i < tabTable.ColumnStyles.Count; i++)
            {
                var columnStyle = tabTable.ColumnStyles[i];
                if (e.X > cursorLocInForm && e.X < cursorLocInForm + columnStyle.Width)
                {
                    MainController.Instance.ActionManager.Execute(tabSpecs[i].Action);
                    break;
                }
                else
                {
                    cursorLocInForm += (int)columnStyle.Width;
                }
            }
        }

        /// <summary>
        /// Moves i tabs from the current one and wraps around. With 5 tabs, selected 4 and i = 1,
        /// (4 + 5 + 1) % 5 = 0 gives the home tab; from 0 with i = -1, (0 + 5 - 1) % 5 = 4. Adding
        /// total keeps the sum non-negative for i down to -total.
        /// </summary>
        public void SequenceTabSpec(int i)
        {
            int total = tabSpecs.Count;
            int idx = (selectedTabIdx + total + i) % total;
            MainController.Instance.ActionManager.Execute(tabSpecs[idx].Action);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // A new delegate built from the same target and method compares equal, so this removes
            // the handler added in the constructor.
            MainController.Instance.ActionManager.OnPageActionExecuted -= new System.EventHandler<PageActionExecutedEvtArgs>(ActionManager_OnPageActionExecuted);
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel tabTable;
        private SmartLabel smartLabel1;
        private SmartLabel smartLabel2;
        private SmartLabel smartLabel3;
        private SmartLabel smartLabel4;
        private SmartLabel smartLabel5;
        private SmartLabel smartLabel6;

        /// <summary>
        /// The table has seven columns: six AutoSize label columns followed by a 20-pixel absolute
        /// column, with one row filling the height. The placeholder texts and locations set here
        /// are replaced by FixSmartLabel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabTable = new DoubleBufferedTableLayoutPanel(this.components);
            this.smartLabel1 = new SmartLabel();
            this.smartLabel2 = new SmartLabel();
            this.smartLabel3 = new SmartLabel();
            this.smartLabel4 = new SmartLabel();
            this.smartLabel5 = new SmartLabel();
            this.smartLabel6 = new SmartLabel();
            this.tabTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabTable
            // 
            this.tabTable.ColumnCount = 7;
            this.tabTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tabTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tabTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tabTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tabTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tabTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tabTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabTable.Controls.Add(this.smartLabel1, 0, 0);
            this.tabTable.Controls.Add(this.smartLabel2, 1, 0);
            this.tabTable.Controls.Add(this.smartLabel3, 2, 0);
            this.tabTable.Controls.Add(this.smartLabel4, 3, 0);
            this.tabTable.Controls.Add(this.smartLabel5, 4, 0);
            this.tabTable.Controls.Add(this.smartLabel6, 5, 0);
            this.tabTable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabTable.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabTable.Location = new System.Drawing.Point(0, 0);
            this.tabTable.Margin = new System.Windows.Forms.Padding(0);
            this.tabTable.Name = "tabTable";
            this.tabTable.Padding = new System.Windows.Forms.Padding(7, 0, 8, 0);
            this.tabTable.RowCount = 1;
            this.tabTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabTable.Size = new System.Drawing.Size(765, 33);
            this.tabTable.TabIndex = 5;
            this.tabTable.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tabTable_CellPaint);
            // 
            // smartLabel1
            // 
            this.smartLabel1.ApplyDialogStyle = true;
            this.smartLabel1.AutoSize = true;
            this.smartLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smartLabel1.Location = new System.Drawing.Point(10, 0);
            this.smartLabel1.Name = "smartLabel1";
            this.smartLabel1.Size = new System.Drawing.Size(64, 33);
            this.smartLabel1.TabIndex = 0;
            this.smartLabel1.Text = "smartLabel1";
            this.smartLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // smartLabel2
            // 
            this.smartLabel2.ApplyDialogStyle = true;
            this.smartLabel2.AutoSize = true;
            this.smartLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smartLabel2.Location = new System.Drawing.Point(80, 0);
            this.smartLabel2.Name = "smartLabel2";
            this.smartLabel2.Size = new System.Drawing.Size(64, 33);
            this.smartLabel2.TabIndex = 1;
            this.smartLabel2.Text = "smartLabel2";
            this.smartLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // smartLabel3
            // 
            this.smartLabel3.ApplyDialogStyle = true;
            this.smartLabel3.AutoSize = true;
            this.smartLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smartLabel3.Location = new System.Drawing.Point(150, 0);
            this.smartLabel3.Name = "smartLabel3";
            this.smartLabel3.Size = new System.Drawing.Size(64, 33);
            this.smartLabel3.TabIndex = 2;
            this.smartLabel3.Text = "smartLabel3";
            this.smartLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // smartLabel4
            // 
            this.smartLabel4.ApplyDialogStyle = true;
            this.smartLabel4.AutoSize = true;
            this.smartLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smartLabel4.Location = new System.Drawing.Point(220, 0);
            this.smartLabel4.Name = "smartLabel4";
            this.smartLabel4.Size = new System.Drawing.Size(64, 33);
            this.smartLabel4.TabIndex = 3;
            this.smartLabel4.Text = "smartLabel4";
            this.smartLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // smartLabel5
            // 
            this.smartLabel5.ApplyDialogStyle = true;
            this.smartLabel5.AutoSize = true;
            this.smartLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smartLabel5.Location = new System.Drawing.Point(290, 0);
            this.smartLabel5.Name = "smartLabel5";
            this.smartLabel5.Size = new System.Drawing.Size(64, 33);
            this.smartLabel5.TabIndex = 4;
            this.smartLabel5.Text = "smartLabel5";
            this.smartLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // smartLabel6
            // 
            this.smartLabel6.ApplyDialogStyle = true;
            this.smartLabel6.AutoSize = true;
            this.smartLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smartLabel6.Location = new System.Drawing.Point(360, 0);
            this.smartLabel6.Name = "smartLabel6";
            this.smartLabel6.Size = new System.Drawing.Size(64, 33);
            this.smartLabel6.TabIndex = 5;
            this.smartLabel6.Text = "smartLabel6";
            this.smartLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TabbedLinkPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabTable);
            this.Name = "TabbedLinkPanel";
            this.Size = new System.Drawing.Size(765, 33);
            this.tabTable.ResumeLayout(false);
            this.tabTable.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
