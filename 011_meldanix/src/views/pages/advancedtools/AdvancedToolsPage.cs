/*
 * Builds a WinForms page with four sections: hardware diagnostics, reports, system tools and other
 * tools. Each section is a composite panel. Its header gets a title, a gray "more" label and an
 * arrow image, and its body gets a one-column table of link labels. Each link carries an IAction
 * in its Tag, and one shared click handler reads that Tag and passes the action to the main
 * controller's action manager. The constructor must run InitializeComponent before the Init
 * methods, because they fill controls that the designer code creates.
 */
using System.Security.Permissions;
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.helpers.externalinterfaces;
using meldanix.models;
using meldanix.models.externaltools;
using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace meldanix.views.pages.advancedtools
{
	/// <summary>
	/// User control laid out at a design size of 900 by 604. The title row is fixed at 32 pixels,
	/// and the four sections share the remaining height at 20, 23, 20 and 37 percent.
	/// </summary>
	public class AdvancedToolsPage : System.Windows.Forms.UserControl
	{
		#region Private Variables
		/// <summary>
		/// Container that holds the designer-created components and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;		
		/// <summary>
		/// Text color given to every link label that CreateSmartLinkLabelItem builds.
		/// </summary>
		private Color m_myColor = Color.FromArgb( 0x10, 0x6D, 0xAE);
		/// <summary>
		/// Link margin: 25 pixels on the left indent each link under its section header, and 2
		/// pixels above and below space the rows apart.
		/// </summary>
		private Padding m_mypad = new Padding(25,2,0,2);
        private CurvedContainerPanel basePanel;
        private DoubleBufferedTableLayoutPanel baseTable;
        private DoubleBufferedTableLayoutPanel tlpAdvancedToolTitle;
        private System.Windows.Forms.PictureBox pbAdvancedToolIcon;
        private SmartLabel slAdvancedToolTitle;
        private MultiColorCompositePanel mcpHardwareDiagnostics;
        private MultiColorCompositePanel mcpReports;
        private MultiColorCompositePanel mcpSystemTools;
        private MultiColorCompositePanel mcpOtherTools;       
		#endregion
		#region Constructor

        public AdvancedToolsPage()
        {
            InitializeComponent();
            // Set after InitializeComponent, so this font is already in place when the Init
            // methods add their controls; child controls that set no font of their own inherit it.
            this.Font = new SmartFont(SmartFontSize.Small_2, SmartFontFamily.Impact).Font;
            InitTitle();
            InitHardwareDiagnostics();
            InitReports();
            InitSystemTools();
            InitOtherTools();
        }
#endregion
		#region Private methods
        private void InitOtherTools() {
            string otherToolsString = "Other Tools";
            HeaderMore(otherToolsString, this.mcpOtherTools);                      
            OtherToolsBody();
        }

        /// <summary>
        /// Builds one link label and stores the action in its Tag rather than binding it to its own
        /// handler. The single OnActionLinkClicked handler therefore serves every link and decides
        /// at click time what to run. A null action is allowed and leads to the message box.
        /// </summary>
        private SmartLinkLabel CreateSmartLinkLabelItem(string text, IAction action) {
            SmartLinkLabel link = new SmartLinkLabel();            
            link.Margin = m_mypad;
            link.ForeColor = m_myColor;
            link.AutoSize = true;
            link.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            link.Text = text;
            link.Tag = action;
            link.Click += new EventHandler(this.OnActionLinkClicked);
            return link;
        }
        private void OtherToolsBody() {
            // Clearing the body first means a second call replaces the links instead of adding a
            // second table next to the first.
            this.mcpOtherTools.Body.Controls.Clear();
            DoubleBufferedTableLayoutPanel tabMain = new DoubleBufferedTableLayoutPanel();
            tabMain.AutoSize = true;
            tabMain.Dock = DockStyle.Fill;
            tabMain.BackColor = Color.Transparent;

            // gRow is post-incremented, so the five links land in rows 0 to 4 of column 0, in the
            // order they are written here.
            int gCol = 0, gRow = 0;
            SmartLinkLabel link = CreateSmartLinkLabelItem(DiskUtilityApp.tb_ToolDeviceManager, ExternalToolsUtility.DEVICE_MANAGER);
            tabMain.Controls.Add(link, gCol, gRow++);

            link = CreateSmartLinkLabelItem(DiskUtilityApp.tb_Toolcontrlpanel, ExternalToolsUtility.CONTROL_PANEL);
            tabMain.Controls.Add(link, gCol, gRow++);

            link = CreateSmartLinkLabelItem(DiskUtilityApp.tb_ToolAddRemoveControlPanel, ExternalToolsUtility.INSTALLED_PROGRAMS);
            tabMain.Controls.Add(link, gCol, gRow++);

            link = CreateSmartLinkLabelItem(DiskUtilityApp.tb_ToolPowerOption, ExternalToolsUtility.POWER_OPTIONS);
            tabMain.Controls.Add(link, gCol, gRow++);

            link = CreateSmartLinkLabelItem(DiskUtilityApp.tb_ToolWindowsSecurityCenter, ExternalToolsUtility.WINDOWS_SECURITY_CENTER);
            tabMain.Controls.Add(link, gCol, gRow++);


            this.mcpOtherTools.Body.Controls.Add(tabMain);

        }

        private void InitSystemTools()
        {
            string systemToolsString = "System Tools";
            this.HeaderMore(systemToolsString, this.mcpSystemTools);
            this.SystemToolsBody();
            
        }

        private void SystemToolsBody(){
            this.mcpSystemTools.Body.Controls.Clear();
            DoubleBufferedTableLayoutPanel tabMain = new DoubleBufferedTableLayoutPanel();
            tabMain.AutoSize = true;
            tabMain.Dock = DockStyle.Fill;
            tabMain.BackColor = Color.Transparent;

            int gCol = 0, gRow = 0;
            // A null action makes this link show the message box from OnActionLinkClicked rather
            // than run anything.
            SmartLinkLabel link = CreateSmartLinkLabelItem(DiskUtilityApp.eh_ToolRegistryCleaner, null);
            tabMain.Controls.Add(link, gCol, gRow++);

            // Each page-navigation action is created once here and reused on every click, because
            // the same instance stays in the Tag.
            link = CreateSmartLinkLabelItem(DiskUtilityApp.eh_ToolNetworkMonitor, new ShowNetworkAppPage());
            tabMain.Controls.Add(link, gCol, gRow++);

            link = CreateSmartLinkLabelItem(DiskUtilityApp.eh_AppliactionSetting, new ShowApplicationSettingsPage());
            tabMain.Controls.Add(link, gCol, gRow++);

            this.mcpSystemTools.Body.Controls.Add(tabMain);
        }

        private void InitReports()
        {
            string reportsString = "Reports";
            this.HeaderMore(reportsString, this.mcpReports);
            this.ReportsBody();
        }

        private void ReportsBody()
        {
            this.mcpReports.Body.Controls.Clear();
            DoubleBufferedTableLayoutPanel tabMain = new DoubleBufferedTableLayoutPanel();
            tabMain.AutoSize = true;
            tabMain.Dock = DockStyle.Fill;
    
            tabMain.BackColor = Color.Transparent;

            int gCol = 0, gRow = 0;
            SmartLinkLabel link = CreateSmartLinkLabelItem(DiskUtilityApp.tb_viewsystemsummary, new ShowSystemInformationPage());
            tabMain.Controls.Add(link, gCol, gRow++);

            link = CreateSmartLinkLabelItem(DiskUtilityApp.tb_viewlastscanresult, new ShowScanHistoryReportPage());
            tabMain.Controls.Add(link, gCol, gRow++);
            
            link = CreateSmartLinkLabelItem(DiskUtilityApp.tb_ViewPerformanceHistory, new ShowPerformanceAndConfigurationHistoryPage());
            tabMain.Controls.Add(link, gCol, gRow++);

            this.mcpReports.Body.Controls.Add(tabMain);
        }

        private void InitHardwareDiagnostics()
        {
            string menuString = "Hardware Diagnostics";
            this.HeaderMore(menuString, this.mcpHardwareDiagnostics);
            this.HardwareDiagnosticBody();
        }
        private void HardwareDiagnosticBody(){
            this.mcpHardwareDiagnostics.Body.Controls.Clear();
            DoubleBufferedTableLayoutPanel tabMain = new DoubleBufferedTableLayoutPanel();
            tabMain.AutoSize = true;
            tabMain.Dock = DockStyle.Fill;
            tabMain.BackColor = Color.Transparent;

            int gCol = 0, gRow = 0;
            SmartLinkLabel link = CreateSmartLinkLabelItem(DiskUtilityApp.eh_DiagnosticsWords, null);
            tabMain.Controls.Add(link, gCol, gRow++);

            link = CreateSmartLinkLabelItem(DiskUtilityApp.eh_RunHardwareDiagnosticsWords, new ShowDiagnosticPage());
            tabMain.Controls.Add(link, gCol, gRow++);

            this.mcpHardwareDiagnostics.Body.Controls.Add(tabMain);

        }

        /// <summary>
        /// Fills a section header with one row of three cells: the title, the "more" label and a 32
        /// by 32 arrow. Like the body methods, it clears the header first so that repeated calls
        /// don't pile up tables.
        /// </summary>
        private void HeaderMore(string headerTitle, MultiColorCompositePanel mcp)
        {
            mcp.Header.Controls.Clear();
            DoubleBufferedTableLayoutPanel tabMain = new DoubleBufferedTableLayoutPanel();
            tabMain.BackColor = Color.Transparent;
            tabMain.Dock = DockStyle.Fill;
            // Percent column styles are weighed against each other, so 0.85, 0.1 and 0.05 split
            // the width 85:10:5, the same as 85, 10 and 5 would.
            tabMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.85f));
            tabMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.1f));
            tabMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 0.05f));

            int gCol = 0;
            int gRow = 0;

            SmartLabel slheaderMore = new SmartLabel();
            slheaderMore.Margin = new Padding(10, 0, 0, 0);
            slheaderMore.Text = headerTitle;
            slheaderMore.SmartFont = new SmartFont(SmartFontSize.Small_1, SmartFontStyle.Bold, SmartFontFamily.Impact);
            slheaderMore.AutoSize = true;
            slheaderMore.Anchor = AnchorStyles.Left;
            // gCol is post-incremented, which places the title, the label and the picture in
            // columns 0, 1 and 2.
            tabMain.Controls.Add(slheaderMore, gCol++, gRow);

            slheaderMore = new SmartLabel();
            slheaderMore.Margin = new Padding(0);
            slheaderMore.Text = DiskUtilityApp.tb_More;
            slheaderMore.ForeColor = Color.Gray;
            slheaderMore.AutoSize = true;
            slheaderMore.Anchor = AnchorStyles.Right;
            // This label gets the shared click handler but no Tag, so the handler finds a null
            // action and shows the message box.
            slheaderMore.Click += new EventHandler(this.OnActionLinkClicked);
            tabMain.Controls.Add(slheaderMore, gCol++, gRow);

            PictureBox pb = new PictureBox();
            pb.Margin = new Padding(0);
            pb.Size = new Size(32, 32);
            pb.Image = ImageManager.GetImage32(DiskUtilityApp.img_ArrowNext);
            pb.Anchor = AnchorStyles.Right;
            tabMain.Controls.Add(pb, gCol++, gRow);
            // Dock and Anchor exclude each other, so setting Dock to Fill here replaces the Right
            // anchor and the picture fills its cell; the 32 by 32 size only applies before layout
            // runs.
            pb.Dock = DockStyle.Fill;

            // add the tlbPanel to the panel

            mcp.Header.Controls.Add(tabMain);
        }

        private void InitTitle()
		{	
            // The designer code sets this text too; this assignment runs later and replaces it
            // with the application's string.
            this.slAdvancedToolTitle.Text = DiskUtilityApp.AdvancedToolsTitle;
            this.slAdvancedToolTitle.SmartFont = new SmartFont(SmartFontSize.Header_1, SmartFontFamily.Impact);

            this.slAdvancedToolTitle.ForeColor = Color.Gray;
            this.pbAdvancedToolIcon.Image = ImageManager.GetImage(DiskUtilityApp.img_AdvancedTools);
		}

		private void OnActionLinkClicked(object sender, EventArgs e)
		{
            // Every sender on this page is a Control whose Tag holds an IAction or null; a Tag of
            // any other type would throw InvalidCastException here.
            IAction a = (IAction)((Control)sender).Tag;

			// Null covers both the links built with a null action and the header "more" labels,
			// which never get a Tag.
			if (a == null)
			{
				MessageBox.Show("Under construstion");
				return;
			}
			 
			// The action runs through the shared controller instance, so this page never switches
			// pages by itself.
			MainController.Instance.ActionManager.Execute(a);
		}

		#endregion

		#region Disposer
		/// <summary>
		/// The components container disposes the panels created with it, and base.Dispose disposes
		/// the remaining child controls with the control tree.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base class does its own cleanup on
			// both paths.
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.basePanel = new meldanix.views.custom.controls.CurvedContainerPanel(this.components);
            this.baseTable = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.tlpAdvancedToolTitle = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.pbAdvancedToolIcon = new System.Windows.Forms.PictureBox();
            this.slAdvancedToolTitle = new meldanix.views.custom.controls.SmartLabel();
            this.mcpHardwareDiagnostics = new meldanix.views.custom.controls.MultiColorCompositePanel();
            this.mcpReports = new meldanix.views.custom.controls.MultiColorCompositePanel();
            this.mcpSystemTools = new meldanix.views.custom.controls.MultiColorCompositePanel();
            this.mcpOtherTools = new meldanix.views.custom.controls.MultiColorCompositePanel();
            this.basePanel.SuspendLayout();
            this.baseTable.SuspendLayout();
            this.tlpAdvancedToolTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdvancedToolIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // basePanel
            // 
            this.basePanel.Controls.Add(this.baseTable);
            this.basePanel.CustomBrush = null;
            this.basePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basePanel.GradientBackgroundColorEnd = System.Drawing.Color.White;
            this.basePanel.GradientBackgroundColorStart = System.Drawing.Color.Blue;
            this.basePanel.Location = new System.Drawing.Point(0, 0);
            this.basePanel.Name = "basePanel";
            this.basePanel.Size = new System.Drawing.Size(900, 604);
            this.basePanel.TabIndex = 0;
            // 
            // baseTable
            // 
            this.baseTable.ColumnCount = 1;
            this.baseTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.baseTable.Controls.Add(this.tlpAdvancedToolTitle, 0, 0);
            this.baseTable.Controls.Add(this.mcpHardwareDiagnostics, 0, 1);
            this.baseTable.Controls.Add(this.mcpReports, 0, 2);
            this.baseTable.Controls.Add(this.mcpSystemTools, 0, 3);
            this.baseTable.Controls.Add(this.mcpOtherTools, 0, 4);
            this.baseTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseTable.Location = new System.Drawing.Point(0, 0);
            this.baseTable.Margin = new System.Windows.Forms.Padding(0);
            this.baseTable.Name = "baseTable";
            this.baseTable.RowCount = 5;
            this.baseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.baseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.baseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.baseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.baseTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37F));
            this.baseTable.Size = new System.Drawing.Size(900, 604);
            this.baseTable.TabIndex = 0;
            // 
            // tlpAdvancedToolTitle
            // 
            this.tlpAdvancedToolTitle.ColumnCount = 2;
            this.tlpAdvancedToolTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpAdvancedToolTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpAdvancedToolTitle.Controls.Add(this.pbAdvancedToolIcon, 0, 0);
            this.tlpAdvancedToolTitle.Controls.Add(this.slAdvancedToolTitle, 1, 0);
            this.tlpAdvancedToolTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAdvancedToolTitle.Location = new System.Drawing.Point(0, 0);
            this.tlpAdvancedToolTitle.Margin = new System.Windows.Forms.Padding(0);
            this.tlpAdvancedToolTitle.Name = "tlpAdvancedToolTitle";
            this.tlpAdvancedToolTitle.RowCount = 1;
            this.tlpAdvancedToolTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAdvancedToolTitle.Size = new System.Drawing.Size(900, 32);
            this.tlpAdvancedToolTitle.TabIndex = 0;
            // 
            // pbAdvancedToolIcon
            // 
            this.pbAdvancedToolIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbAdvancedToolIcon.Location = new System.Drawing.Point(0, 0);
            this.pbAdvancedToolIcon.Margin = new System.Windows.Forms.Padding(0);
            this.pbAdvancedToolIcon.Name = "pbAdvancedToolIcon";
            this.pbAdvancedToolIcon.Size = new System.Drawing.Size(32, 32);
            this.pbAdvancedToolIcon.TabIndex = 0;
            this.pbAdvancedToolIcon.TabStop = false;
            // 
            // slAdvancedToolTitle
            // 
            this.slAdvancedToolTitle.ApplyDialogStyle = true;
            this.slAdvancedToolTitle.AutoSize = true;
            this.slAdvancedToolTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slAdvancedToolTitle.Location = new System.Drawing.Point(32, 0);
            this.slAdvancedToolTitle.Margin = new System.Windows.Forms.Padding(0);
            this.slAdvancedToolTitle.Name = "slAdvancedToolTitle";
            this.slAdvancedToolTitle.Size = new System.Drawing.Size(868, 32);
            this.slAdvancedToolTitle.TabIndex = 1;
            this.slAdvancedToolTitle.Text = "Advanced Tools";
            this.slAdvancedToolTitle.ToolTipText = "";
            // 
            // mcpHardwareDiagnostics
            // 
            this.mcpHardwareDiagnostics.CollapseBody = false;
            this.mcpHardwareDiagnostics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcpHardwareDiagnostics.Location = new System.Drawing.Point(0, 32);
            this.mcpHardwareDiagnostics.Margin = new System.Windows.Forms.Padding(0);
            this.mcpHardwareDiagnostics.Name = "mcpHardwareDiagnostics";
            this.mcpHardwareDiagnostics.Size = new System.Drawing.Size(900, 114);
            this.mcpHardwareDiagnostics.TabIndex = 1;
            // 
            // mcpReports
            // 
            this.mcpReports.CollapseBody = false;
            this.mcpReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcpReports.Location = new System.Drawing.Point(0, 146);
            this.mcpReports.Margin = new System.Windows.Forms.Padding(0);
            this.mcpReports.Name = "mcpReports";
            this.mcpReports.Size = new System.Drawing.Size(900, 131);
            this.mcpReports.TabIndex = 2;
            // 
            // mcpSystemTools
            // 
            this.mcpSystemTools.CollapseBody = false;
            this.mcpSystemTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcpSystemTools.Location = new System.Drawing.Point(0, 277);
            this.mcpSystemTools.Margin = new System.Windows.Forms.Padding(0);
            this.mcpSystemTools.Name = "mcpSystemTools";
            this.mcpSystemTools.Size = new System.Drawing.Size(900, 114);
            this.mcpSystemTools.TabIndex = 3;
            // 
            // mcpOtherTools
            // 
            this.mcpOtherTools.CollapseBody = false;
            this.mcpOtherTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mcpOtherTools.Location = new System.Drawing.Point(0, 391);
            this.mcpOtherTools.Margin = new System.Windows.Forms.Padding(0);
            this.mcpOtherTools.Name = "mcpOtherTools";
            this.mcpOtherTools.Size = new System.Drawing.Size(900, 213);
            this.mcpOtherTools.TabIndex = 4;
            // 
            // AdvancedToolsPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.basePanel);
            this.Name = "AdvancedToolsPage";
            this.Size = new System.Drawing.Size(900, 604);
            this.basePanel.ResumeLayout(false);
            this.baseTable.ResumeLayout(false);
            this.tlpAdvancedToolTitle.ResumeLayout(false);
            this.tlpAdvancedToolTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdvancedToolIcon)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
