#region usings
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.PieChart;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows.Forms;

// The usings, fields and constructor under DISKUTILITYAPP_OTHER_VERSION belong to another version of
// this control (DiskUtilityApp.cs holds this version's); InitializeComponent below is this version's.
#if DISKUTILITYAPP_OTHER_VERSION
using externalinterfaces;
#endif
using log4net;

using meldanix;
using meldanix.apps.diskutilityapp.TreeMap;
#if DISKUTILITYAPP_OTHER_VERSION
using meldanix.diskclasses;
using meldanix.controls.paneldisplay;
using meldanix.datastore;
using meldanix.desktop.windows;
using meldanix.onestepdesktop;
using meldanix.services;
using meldanix.util;
using meldanix.util.controls.custom;
#endif
using meldanix.views.custom.controls;
#if DISKUTILITYAPP_OTHER_VERSION
using statistics;
#endif
#endregion

#pragma warning disable 1591

namespace meldanix.apps.diskutilityapp
{
	public partial class DiskUtilityApp : UserControl
	{

#if DISKUTILITYAPP_OTHER_VERSION
		#region Definitions
		FileList	_diskFileList;

	    DiskScan	_diskScan;
		
		Control		_conFocus;
		Control		_conOldFocus;

		ToolStripMenuItem	_tsmPlugins;
		DriveInfo			_driveInfo;

		bool _busy;
		
		SmartProgressBar progressBar;

		int		_systemListIndex;
		int		_myFilesListIndex;
		#endregion

		public DiskUtilityApp()
		{
			// Any exception here is only logged, so the control can still be created with the
			// steps after the failing line never run.
			try
			{
				// This must run first, because every later step uses controls it creates.
				InitializeComponent();

				SetDoubleBuffered();
				

				#region treemap
				//
				// set up the treemap
				//
				treemap1.DrawCushions		= false;	// fancy color shading
				treemap1.ShowHeaders		= false;	// folder column headings
				treemap1.ColorHeat			= false;	// red - green scale
				treemap1.ShowTextInHeader	= false;
				treemap1.ShowTextBoxes		= false;
				treemap1.BackColor			= Color.Black;
				treemap1.HeaderBackColor	= Color.Black;

				treemap1.HeaderFont			= new System.Drawing.Font("Verdana", PcoreData.FontSize); 
				treemap1.Font				= new System.Drawing.Font("Verdana", PcoreData.FontSize); ;

				treemap1.HeaderForeColor	= Color.White;
				treemap1.ForeColor			= Color.White;

				treemap1.Font				= new System.Drawing.Font("Verdana", PcoreData.FontSize);
				this.toolTip1.SetToolTip(treemap1, adaptString(Localization.LocalizedResource.SystemAreaText));
				this.toolTip1.SetToolTip(rotationTrackBar, Localization.LocalizedResource.DiskDrawRotation + Localization.LocalizedResource.DiskDrawRotation2);
				#endregion treemap

				#region statistics
				// this is static, so the 2 controls override one another.
				PieChartControl.m_separatorColor = PcoreData.BackColor;
				PieChartControl.m_separatorWidth = 1.5f;

				pieChartControl1.svman = new ServerToClientImageManager(pieChartControl1.DBPanel);

				// This keeps the Maximum of 360 set in InitializeComponent, so the slider's
				// range stays limited to degrees of rotation.
				rotationTrackBar.Maximum = 360;
				rotationTrackBar.Scroll += rotationTrackBar_Scroll;
				#endregion statistics

				TAlloc();

				LocalizeTheCombos();

				SetFontSettings();

				//scan one partition
				tabControl1.SelectedIndex = Convert.ToInt32(terminator.TREEMAPTABINDEX);
				_diskScan = new DiskScan();
			}
			catch (Exception e)
			{
				// Unexpected
				_myLoggerProxy.Debug(e.Message + "\n" + e.StackTrace);
			}
		}
#endif

		/// <summary>
		/// Layout stays suspended while the controls are added, and each container is resumed only
		/// once its children are in place.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.doubleBufferedPanel1 = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
			this.settingsLabel = new System.Windows.Forms.LinkLabel();
			this.progressPath = new System.Windows.Forms.Label();
			this.progressBar = new meldanix.views.custom.controls.SmartProgressBar();
			this.toolsComboBox = new meldanix.views.custom.controls.SmartDropDownList();
			this.doubleBufferedFlowLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedFlowLayoutPanel(this.components);
			this.zoomout = new meldanix.views.custom.controls.SmartButton();
			this.smartLabel6 = new meldanix.views.custom.controls.SmartLabel();
			this.zoomin = new meldanix.views.custom.controls.SmartButton();
			this.FreeSpace = new meldanix.views.custom.controls.SmartCheckBox();
			this.startButton = new meldanix.views.custom.controls.GlossyButton();
			this.driveComboBox = new System.Windows.Forms.ComboBox();
			this.doubleBufferedPanel3 = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
			this.tabControl1 = new meldanix.views.custom.controls.SmartTabControl();
			this.Statistics = new System.Windows.Forms.TabPage();
			this.doubleBufferedSplitContainer2 = new meldanix.views.custom.controls.DoubleBufferedSplitContainer(this.components);
			this.doubleBufferedPanel4 = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
			this.doubleBufferedPanel8 = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
			this.doubleBufferedTableLayoutPanel2 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.label16 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.smartLabel1 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel2 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel3 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel4 = new meldanix.views.custom.controls.SmartLabel();
			this.smartLabel5 = new meldanix.views.custom.controls.SmartLabel();
			this.diskSizeLabel = new meldanix.views.custom.controls.SmartLabel();
			this.usedSpaceLabel = new meldanix.views.custom.controls.SmartLabel();
			this.freeSpaceLabel = new meldanix.views.custom.controls.SmartLabel();
			this.fileSystemLabel = new meldanix.views.custom.controls.SmartLabel();
			this.filesLabel = new meldanix.views.custom.controls.SmartLabel();
			this.pieChartControl1 = new System.Drawing.PieChart.PieChartControl();
			this.rotationTrackBar = new System.Windows.Forms.TrackBar();
			this.doubleBufferedPanel5 = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
			this.listViewFiles = new meldanix.views.custom.controls.DoubleBufferedListView();
			this.Type = new System.Windows.Forms.ColumnHeader();
			this.FileName = new System.Windows.Forms.ColumnHeader();
			this.Folder = new System.Windows.Forms.ColumnHeader();
			this.AccessDate = new System.Windows.Forms.ColumnHeader();
			this.FileSize = new System.Windows.Forms.ColumnHeader();
			this.TreeMapView = new System.Windows.Forms.TabPage();
			this.treemap1 = new meldanix.apps.diskutilityapp.TreeMap.Treemap();
			this.doubleBufferedPanel1.SuspendLayout();
			this.doubleBufferedFlowLayoutPanel1.SuspendLayout();
			this.doubleBufferedPanel3.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.Statistics.SuspendLayout();
			this.doubleBufferedSplitContainer2.Panel1.SuspendLayout();
			this.doubleBufferedSplitContainer2.Panel2.SuspendLayout();
			this.doubleBufferedSplitContainer2.SuspendLayout();
			this.doubleBufferedPanel4.SuspendLayout();
			this.doubleBufferedPanel8.SuspendLayout();
			this.doubleBufferedTableLayoutPanel2.SuspendLayout();
			this.pieChartControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rotationTrackBar)).BeginInit();
			this.doubleBufferedPanel5.SuspendLayout();
			this.TreeMapView.SuspendLayout();
			this.SuspendLayout();
			// 
			// doubleBufferedPanel1
			// 
			this.doubleBufferedPanel1.Controls.Add(this.settingsLabel);
			this.doubleBufferedPanel1.Controls.Add(this.progressPath);
			this.doubleBufferedPanel1.Controls.Add(this.progressBar);
			this.doubleBufferedPanel1.Controls.Add(this.toolsComboBox);
			this.doubleBufferedPanel1.Controls.Add(this.doubleBufferedFlowLayoutPanel1);
			this.doubleBufferedPanel1.Controls.Add(this.FreeSpace);
			this.doubleBufferedPanel1.Controls.Add(this.startButton);
			this.doubleBufferedPanel1.Controls.Add(this.driveComboBox);
			this.doubleBufferedPanel1.Controls.Add(this.doubleBufferedPanel3);
			this.doubleBufferedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedPanel1.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferedPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.doubleBufferedPanel1.Size = new System.Drawing.Size(848, 482);
			this.doubleBufferedPanel1.TabIndex = 0;
			this.doubleBufferedPanel1.ThisThumbScroll = true;
			// 
			// settingsLabel
			// 
			this.settingsLabel.AutoEllipsis = true;
			this.settingsLabel.AutoSize = true;
			this.settingsLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.settingsLabel.Location = new System.Drawing.Point(514, 14);
			this.settingsLabel.Size = new System.Drawing.Size(69, 13);
			this.settingsLabel.TabIndex = 5;
			this.settingsLabel.TabStop = true;
			this.settingsLabel.Visible = false;
			this.settingsLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.settings_Click);
			// 
			// progressPath
			// 
			this.progressPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.progressPath.Location = new System.Drawing.Point(252, 449);
			this.progressPath.Size = new System.Drawing.Size(585, 31);
			this.progressPath.TabIndex = 0;
			this.progressPath.Visible = false;
			// 
			// progressBar
			// 
			this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.progressBar.Location = new System.Drawing.Point(3, 452);
			this.progressBar.Size = new System.Drawing.Size(243, 19);
			this.progressBar.TabIndex = 0;
			this.progressBar.Visible = false;
			// 
			// toolsComboBox
			// 
			this.toolsComboBox.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.toolsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolsComboBox.DroppedWidth = 121;
			this.toolsComboBox.FormattingEnabled = true;
			this.toolsComboBox.Location = new System.Drawing.Point(650, 7);
			this.toolsComboBox.Margin = new System.Windows.Forms.Padding(0);
			this.toolsComboBox.Size = new System.Drawing.Size(175, 21);
			this.toolsComboBox.StatusText = "";
			this.toolsComboBox.TabIndex = 4;
			this.toolsComboBox.SelectedIndexChanged += new System.EventHandler(this.tools_Changed);
			// 
			// doubleBufferedFlowLayoutPanel1
			// 
			this.doubleBufferedFlowLayoutPanel1.Controls.Add(this.zoomout);
			this.doubleBufferedFlowLayoutPanel1.Controls.Add(this.smartLabel6);
			this.doubleBufferedFlowLayoutPanel1.Controls.Add(this.zoomin);
			this.doubleBufferedFlowLayoutPanel1.Location = new System.Drawing.Point(689, 53);
			this.doubleBufferedFlowLayoutPanel1.Size = new System.Drawing.Size(151, 22);
			this.doubleBufferedFlowLayoutPanel1.TabIndex = 0;
			this.doubleBufferedFlowLayoutPanel1.WrapContents = false;
			// 
			// zoomout
			// 
			this.zoomout.ApplyDialogStyle = true;
			this.zoomout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.zoomout.Location = new System.Drawing.Point(0, 1);
			this.zoomout.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.zoomout.Size = new System.Drawing.Size(20, 20);
			this.zoomout.TabIndex = 10;
			this.zoomout.ToolTipText = "";
			this.zoomout.UseVisualStyleBackColor = false;
			this.zoomout.Click += new System.EventHandler(this.Zoomout_onclick);
			// 
			// smartLabel6
			// 
			this.smartLabel6.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.smartLabel6.ApplyDialogStyle = true;
			this.smartLabel6.AutoSize = true;
			this.smartLabel6.Location = new System.Drawing.Point(23, 4);
			this.smartLabel6.Size = new System.Drawing.Size(52, 13);
			this.smartLabel6.TabIndex = 0;
			this.smartLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.smartLabel6.UseCompatibleTextRendering = false;
			// 
			// zoomin
			// 
			this.zoomin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
			this.zoomin.ApplyDialogStyle = true;
			this.zoomin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.zoomin.Location = new System.Drawing.Point(78, 1);
			this.zoomin.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.zoomin.Size = new System.Drawing.Size(20, 20);
			this.zoomin.TabIndex = 9;
			this.zoomin.ToolTipText = "";
			this.zoomin.UseVisualStyleBackColor = false;
			this.zoomin.Click += new System.EventHandler(this.Zoomin_onclick);
			// 
			// FreeSpace
			// 
			this.FreeSpace.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.FreeSpace.AutoSize = true;
			this.FreeSpace.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.FreeSpace.Checked = true;
			this.FreeSpace.CheckState = System.Windows.Forms.CheckState.Checked;
			this.FreeSpace.Location = new System.Drawing.Point(365, 9);
			this.FreeSpace.Margin = new System.Windows.Forms.Padding(0);
			this.FreeSpace.Oversized = false;
			this.FreeSpace.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.FreeSpace.Size = new System.Drawing.Size(25, 14);
			this.FreeSpace.TabIndex = 3;
			this.FreeSpace.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.FreeSpace.UseVisualStyleBackColor = false;
			this.FreeSpace.CheckedChanged += new System.EventHandler(this.Check_Changed);
			// 
			// startButton
			// 
			this.startButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.startButton.AutoSize = true;
			this.startButton.BorderWidth = 2;
			this.startButton.IsHovered = false;
			this.startButton.Location = new System.Drawing.Point(161, 2);
			this.startButton.Size = new System.Drawing.Size(78, 26);
			this.startButton.TabIndex = 2;
			this.startButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.startButton.ToolTipText = "";
			this.startButton.Click += new System.EventHandler(this.startButton_Click);
			// 
			// driveComboBox
			// 
			this.driveComboBox.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
			this.driveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.driveComboBox.FormattingEnabled = true;
			this.driveComboBox.Location = new System.Drawing.Point(6, 5);
			this.driveComboBox.Size = new System.Drawing.Size(139, 21);
			this.driveComboBox.TabIndex = 1;
			this.driveComboBox.SelectedIndexChanged += new System.EventHandler(this.drive_Changed);
			// 
			// doubleBufferedPanel3
			// 
			this.doubleBufferedPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.doubleBufferedPanel3.Controls.Add(this.tabControl1);
			this.doubleBufferedPanel3.Location = new System.Drawing.Point(5, 52);
			this.doubleBufferedPanel3.Size = new System.Drawing.Size(840, 395);
			this.doubleBufferedPanel3.TabIndex = 0;
			this.doubleBufferedPanel3.ThisThumbScroll = true;
			// 
			// tabControl1
			// 
			this.tabControl1.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTabList;
			this.tabControl1.Controls.Add(this.Statistics);
			this.tabControl1.Controls.Add(this.TreeMapView);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(840, 395);
			this.tabControl1.TabIndex = 5;
			this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tab_selected);
			this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tab_deselected);
			// 
			// Statistics
			// 
			this.Statistics.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTab;
			this.Statistics.Controls.Add(this.doubleBufferedSplitContainer2);
			this.Statistics.Location = new System.Drawing.Point(4, 25);
			this.Statistics.Margin = new System.Windows.Forms.Padding(0);
			this.Statistics.Size = new System.Drawing.Size(832, 366);
			this.Statistics.TabIndex = 1;
			this.Statistics.UseVisualStyleBackColor = true;
			// 
			// doubleBufferedSplitContainer2
			// 
			this.doubleBufferedSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedSplitContainer2.IsSplitterFixed = true;
			this.doubleBufferedSplitContainer2.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferedSplitContainer2.Margin = new System.Windows.Forms.Padding(0);
			this.doubleBufferedSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.doubleBufferedSplitContainer2.Panel1.Controls.Add(this.doubleBufferedPanel4);
			this.doubleBufferedSplitContainer2.Panel2.Controls.Add(this.doubleBufferedPanel5);
			this.doubleBufferedSplitContainer2.Size = new System.Drawing.Size(832, 366);
			this.doubleBufferedSplitContainer2.SplitterDistance = 227;
			this.doubleBufferedSplitContainer2.TabIndex = 0;
			this.doubleBufferedSplitContainer2.TabStop = false;
			// 
			// doubleBufferedPanel4
			// 
			this.doubleBufferedPanel4.Controls.Add(this.doubleBufferedPanel8);
			this.doubleBufferedPanel4.Controls.Add(this.pieChartControl1);
			this.doubleBufferedPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedPanel4.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferedPanel4.Size = new System.Drawing.Size(832, 227);
			this.doubleBufferedPanel4.TabIndex = 0;
			this.doubleBufferedPanel4.ThisThumbScroll = true;
			// 
			// doubleBufferedPanel8
			// 
			this.doubleBufferedPanel8.Controls.Add(this.doubleBufferedTableLayoutPanel2);
			this.doubleBufferedPanel8.Location = new System.Drawing.Point(624, 3);
			this.doubleBufferedPanel8.Size = new System.Drawing.Size(206, 103);
			this.doubleBufferedPanel8.TabIndex = 0;
			this.doubleBufferedPanel8.ThisThumbScroll = true;
			// 
			// doubleBufferedTableLayoutPanel2
			// 
			this.doubleBufferedTableLayoutPanel2.ColumnCount = 3;
			this.doubleBufferedTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.doubleBufferedTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
			this.doubleBufferedTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.label16, 1, 0);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.label18, 1, 1);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.label19, 1, 2);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.label20, 1, 3);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.label21, 1, 4);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.smartLabel1, 0, 0);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.smartLabel2, 0, 1);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.smartLabel3, 0, 2);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.smartLabel4, 0, 3);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.smartLabel5, 0, 4);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.diskSizeLabel, 2, 0);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.usedSpaceLabel, 2, 1);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.freeSpaceLabel, 2, 2);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.fileSystemLabel, 2, 3);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.filesLabel, 2, 4);
			this.doubleBufferedTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferedTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.doubleBufferedTableLayoutPanel2.RowCount = 5;
			this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.99999F));
			this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.doubleBufferedTableLayoutPanel2.Size = new System.Drawing.Size(206, 103);
			this.doubleBufferedTableLayoutPanel2.TabIndex = 0;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label16.Location = new System.Drawing.Point(113, 0);
			this.label16.Margin = new System.Windows.Forms.Padding(0);
			this.label16.Size = new System.Drawing.Size(9, 22);
			this.label16.TabIndex = 0;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label18.Location = new System.Drawing.Point(113, 22);
			this.label18.Margin = new System.Windows.Forms.Padding(0);
			this.label18.Size = new System.Drawing.Size(9, 22);
			this.label18.TabIndex = 0;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label19.Location = new System.Drawing.Point(113, 44);
			this.label19.Margin = new System.Windows.Forms.Padding(0);
			this.label19.Size = new System.Drawing.Size(9, 22);
			this.label19.TabIndex = 0;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label20.Location = new System.Drawing.Point(113, 66);
			this.label20.Margin = new System.Windows.Forms.Padding(0);
			this.label20.Size = new System.Drawing.Size(9, 22);
			this.label20.TabIndex = 0;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label21.Location = new System.Drawing.Point(113, 88);
			this.label21.Margin = new System.Windows.Forms.Padding(0);
			this.label21.Size = new System.Drawing.Size(9, 15);
			this.label21.TabIndex = 0;
			// 
			// smartLabel1
			// 
			this.smartLabel1.ApplyDialogStyle = true;
			this.smartLabel1.AutoSize = true;
			this.smartLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.smartLabel1.Location = new System.Drawing.Point(3, 0);
			this.smartLabel1.Size = new System.Drawing.Size(107, 22);
			this.smartLabel1.TabIndex = 0;
			this.smartLabel1.UseCompatibleTextRendering = false;
			// 
			// smartLabel2
			// 
			this.smartLabel2.ApplyDialogStyle = true;
			this.smartLabel2.AutoSize = true;
			this.smartLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.smartLabel2.Location = new System.Drawing.Point(3, 22);
			this.smartLabel2.Size = new System.Drawing.Size(107, 22);
			this.smartLabel2.TabIndex = 0;
			this.smartLabel2.UseCompatibleTextRendering = false;
			// 
			// smartLabel3
			// 
			this.smartLabel3.ApplyDialogStyle = true;
			this.smartLabel3.AutoSize = true;
			this.smartLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.smartLabel3.Location = new System.Drawing.Point(3, 44);
			this.smartLabel3.Size = new System.Drawing.Size(107, 22);
			this.smartLabel3.TabIndex = 0;
			this.smartLabel3.UseCompatibleTextRendering = false;
			// 
			// smartLabel4
			// 
			this.smartLabel4.ApplyDialogStyle = true;
			this.smartLabel4.AutoSize = true;
			this.smartLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.smartLabel4.Location = new System.Drawing.Point(3, 66);
			this.smartLabel4.Size = new System.Drawing.Size(107, 22);
			this.smartLabel4.TabIndex = 0;
			this.smartLabel4.UseCompatibleTextRendering = false;
			// 
			// smartLabel5
			// 
			this.smartLabel5.ApplyDialogStyle = true;
			this.smartLabel5.AutoSize = true;
			this.smartLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.smartLabel5.Location = new System.Drawing.Point(3, 88);
			this.smartLabel5.Size = new System.Drawing.Size(107, 15);
			this.smartLabel5.TabIndex = 0;
			this.smartLabel5.UseCompatibleTextRendering = false;
			// 
			// diskSizeLabel
			// 
			this.diskSizeLabel.ApplyDialogStyle = true;
			this.diskSizeLabel.AutoSize = true;
			this.diskSizeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.diskSizeLabel.Location = new System.Drawing.Point(125, 0);
			this.diskSizeLabel.Size = new System.Drawing.Size(78, 22);
			this.diskSizeLabel.TabIndex = 0;
			this.diskSizeLabel.UseCompatibleTextRendering = false;
			// 
			// usedSpaceLabel
			// 
			this.usedSpaceLabel.ApplyDialogStyle = true;
			this.usedSpaceLabel.AutoSize = true;
			this.usedSpaceLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.usedSpaceLabel.Location = new System.Drawing.Point(125, 22);
			this.usedSpaceLabel.Size = new System.Drawing.Size(78, 22);
			this.usedSpaceLabel.TabIndex = 0;
			this.usedSpaceLabel.UseCompatibleTextRendering = false;
			// 
			// freeSpaceLabel
			// 
			this.freeSpaceLabel.ApplyDialogStyle = true;
			this.freeSpaceLabel.AutoSize = true;
			this.freeSpaceLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.freeSpaceLabel.Location = new System.Drawing.Point(125, 44);
			this.freeSpaceLabel.Size = new System.Drawing.Size(78, 22);
			this.freeSpaceLabel.TabIndex = 0;
			this.freeSpaceLabel.UseCompatibleTextRendering = false;
			// 
			// fileSystemLabel
			// 
			this.fileSystemLabel.ApplyDialogStyle = true;
			this.fileSystemLabel.AutoSize = true;
			this.fileSystemLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fileSystemLabel.Location = new System.Drawing.Point(125, 66);
			this.fileSystemLabel.Size = new System.Drawing.Size(78, 22);
			this.fileSystemLabel.TabIndex = 0;
			this.fileSystemLabel.UseCompatibleTextRendering = false;
			// 
			// filesLabel
			// 
			this.filesLabel.ApplyDialogStyle = true;
			this.filesLabel.AutoSize = true;
			this.filesLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.filesLabel.Location = new System.Drawing.Point(125, 88);
			this.filesLabel.Size = new System.Drawing.Size(78, 15);
			this.filesLabel.TabIndex = 0;
			this.filesLabel.UseCompatibleTextRendering = false;
			// 
			// pieChartControl1
			// 
			this.pieChartControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.pieChartControl1.Controls.Add(this.rotationTrackBar);
			this.pieChartControl1.Location = new System.Drawing.Point(0, 0);
			this.pieChartControl1.Size = new System.Drawing.Size(623, 222);
			this.pieChartControl1.TabIndex = 6;
			this.pieChartControl1.TabStop = true;
			this.pieChartControl1.ThisThumbScroll = true;
			this.pieChartControl1.ToolTips = null;
			// 
			// rotationTrackBar
			// 
			this.rotationTrackBar.AccessibleRole = System.Windows.Forms.AccessibleRole.Slider;
			this.rotationTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.rotationTrackBar.AutoSize = false;
			this.rotationTrackBar.Location = new System.Drawing.Point(0, 195);
			this.rotationTrackBar.Margin = new System.Windows.Forms.Padding(0);
			this.rotationTrackBar.Maximum = 360;
			this.rotationTrackBar.Size = new System.Drawing.Size(102, 27);
			this.rotationTrackBar.TabIndex = 7;
			this.rotationTrackBar.TickFrequency = 10;
			this.rotationTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
			this.rotationTrackBar.Visible = false;
			this.rotationTrackBar.Scroll += new System.EventHandler(this.rotationTrackBar_Scroll);
			// 
			// doubleBufferedPanel5
			// 
			this.doubleBufferedPanel5.Controls.Add(this.listViewFiles);
			this.doubleBufferedPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedPanel5.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferedPanel5.Margin = new System.Windows.Forms.Padding(0);
			this.doubleBufferedPanel5.Size = new System.Drawing.Size(832, 135);
			this.doubleBufferedPanel5.TabIndex = 0;
			this.doubleBufferedPanel5.ThisThumbScroll = true;
			// 
			// listViewFiles
			// 
			this.listViewFiles.AllowColumnReorder = true;
			this.listViewFiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.Type,
				this.FileName,
				this.Folder,
				this.AccessDate,
				this.FileSize});
			this.listViewFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewFiles.FullRowSelect = true;
			this.listViewFiles.Location = new System.Drawing.Point(0, 0);
			this.listViewFiles.Margin = new System.Windows.Forms.Padding(0);
			this.listViewFiles.MultiSelect = false;
			this.listViewFiles.OwnerDraw = true;
			this.listViewFiles.Size = new System.Drawing.Size(832, 135);
			this.listViewFiles.TabIndex = 8;
			this.listViewFiles.UseCompatibleStateImageBehavior = false;
			this.listViewFiles.View = System.Windows.Forms.View.Details;
			this.listViewFiles.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListViewFiles_DblClick);
			this.listViewFiles.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ListViewFiles_Click);
			this.listViewFiles.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.ListViewFiles_DrawItem);
			this.listViewFiles.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.ListViewFiles_DrawSubItem);
			this.listViewFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListViewFilesHeader_Click);
			this.listViewFiles.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.ListViewFilesHeader_DrawHeader);
			// 
			// Type
			// 
			this.Type.Text = "";
			this.Type.Width = 81;
			// 
			// FileName
			// 
			this.FileName.Text = "";
			this.FileName.Width = 141;
			// 
			// Folder
			// 
			this.Folder.Text = "";
			this.Folder.Width = 327;
			// 
			// AccessDate
			// 
			this.AccessDate.Text = "";
			this.AccessDate.Width = 150;
			// 
			// FileSize
			// 
			this.FileSize.Text = "";
			this.FileSize.Width = 148;
			// 
			// TreeMapView
			// 
			this.TreeMapView.AccessibleRole = System.Windows.Forms.AccessibleRole.PageTab;
			this.TreeMapView.Controls.Add(this.treemap1);
			this.TreeMapView.Location = new System.Drawing.Point(4, 25);
			this.TreeMapView.Margin = new System.Windows.Forms.Padding(0);
			this.TreeMapView.Size = new System.Drawing.Size(192, 71);
			this.TreeMapView.TabIndex = 0;
			this.TreeMapView.UseVisualStyleBackColor = true;
			// 
			// treemap1
			// 
			this.treemap1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treemap1.Location = new System.Drawing.Point(0, 0);
			this.treemap1.Margin = new System.Windows.Forms.Padding(0);
			this.treemap1.Model = null;
			this.treemap1.Size = new System.Drawing.Size(192, 71);
			this.treemap1.TabIndex = 0;
			// 
			// DiskUtilityApp
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.Controls.Add(this.doubleBufferedPanel1);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Size = new System.Drawing.Size(848, 482);
			this.doubleBufferedPanel1.ResumeLayout(false);
			this.doubleBufferedPanel1.PerformLayout();
			this.doubleBufferedFlowLayoutPanel1.ResumeLayout(false);
			this.doubleBufferedFlowLayoutPanel1.PerformLayout();
			this.doubleBufferedPanel3.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.Statistics.ResumeLayout(false);
			this.doubleBufferedSplitContainer2.Panel1.ResumeLayout(false);
			this.doubleBufferedSplitContainer2.Panel2.ResumeLayout(false);
			this.doubleBufferedSplitContainer2.ResumeLayout(false);
			this.doubleBufferedPanel4.ResumeLayout(false);
			this.doubleBufferedPanel8.ResumeLayout(false);
			this.doubleBufferedTableLayoutPanel2.ResumeLayout(false);
			this.doubleBufferedTableLayoutPanel2.PerformLayout();
			this.pieChartControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rotationTrackBar)).EndInit();
			this.doubleBufferedPanel5.ResumeLayout(false);
			this.TreeMapView.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}

#pragma warning restore 1591
