/*
 * Home page control for the touch interface. It shows a sliding row of icons (one per top-level
 * category node that is a CategoryNode, then a scripts icon) under a grid of system details read
 * through asapi device queries. Icon clicks and the profiler link each pass a page-navigation
 * action to MainController's ActionManager. The slider is loaded only on the first client size
 * change, tracked by the loaded flag, and the drag tip is faded in when the page loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using log4net;

using meldanix.apps.diskutilityapp;
using meldanix.models.categorizer;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.views.custom.controls.iconslider;
using meldanix.views.custom.utilities;
using asapi;

namespace meldanix.views.pages.home.touch {
	public class TouchHomePage : UserControl {
		private static ILog LOG = LogManager.GetLogger(typeof(TouchHomePage));
	
		/// <summary>
		/// Becomes true after the first ClientSizeChanged, so iconSliderControl1.Load runs once and
		/// later resizes do not reload it.
		/// </summary>
		private bool loaded = false;

		/// <summary>
		/// Holds the designer components, including both table panels, which are built with it;
		/// Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private StaticIconSliderControl iconSliderControl1;
		private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
		private SmartLabel modelTitleLabel;
		private SmartLabel productTitleLabel;
		private SmartLabel serialTitleLabel;
		private SmartLabel osTitleLabel;
		private SmartLabel processorTitleLabel;
		private SmartLabel harddriveTitleLabel;
		private SmartLabel memoryTitleLabel;
		private SmartLabel modelValueLabel;
		private SmartLabel productValueLabel;
		private SmartLabel serialValueLabel;
		private SmartLabel osValueLabel;
		private SmartLabel processorValueLabel;
		private SmartLabel harddriveValueLabel;
		private SmartLabel memoryValueLabel;
		private SmartGroupBox SmartGroupBox1;
		private SmartLabel smartLabel2;
		private SmartLabel dragTipLabel;
		private SmartLinkLabel profilerLinkLabel;
		private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel2;
		
		public TouchHomePage(){
			// Must run first: every label, the slider and the group box are null until
			// InitializeComponent creates them.
			InitializeComponent();

            this.smartLabel2.SmartFont = new SmartFont(SmartFontSize.Header_3, SmartFontStyle.Bold);
            this.memoryTitleLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
            this.harddriveTitleLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
            this.processorTitleLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
            this.osTitleLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
            this.serialTitleLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
            this.productTitleLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
            this.modelTitleLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);

			// set text
			profilerLinkLabel.Text = 
				Const.LINKLABEL_BEFORE +
				Localization.GetString(Keys.HOME_PAGE_PROFILER_LINK) +
				Const.LINKLABEL_AFTER;

			// set images
			iconSliderControl1.LeftArrowImage = ImageManager.GetImage(Const.IMG_4ARROW_LEFT);
			// InitializeComponent sets all three slider images to null, so they have to be
			// assigned after it.
			iconSliderControl1.RightArrowImage = ImageManager.GetImage(Const.IMG_4ARROW_RIGHT);
			iconSliderControl1.BackDropImage = ImageManager.GetImage(Const.IMG_4SCROLLVIEW_GLOW);
			
			// language initialize
            this.modelTitleLabel.Text = Localization.GetString(Keys.TASKMGR_MODEL) + Const.COLON;
            this.productTitleLabel.Text = Localization.GetString(Keys.QUICKVIEW_PRODUCT) + Const.COLON;
            this.serialTitleLabel.Text = Localization.GetString(Keys.QUICKVIEW_SERIAL) + Const.COLON;
            this.osTitleLabel.Text = Localization.GetString(Keys.TASKMGR_OS) + Const.COLON;
            this.processorTitleLabel.Text = Localization.GetString(Keys.QUICKVIEW_PROCESSOR) + Const.COLON;
            this.harddriveTitleLabel.Text = Localization.GetString(Keys.QUICKVIEW_HARDDRIVE) + Const.COLON;
            this.memoryTitleLabel.Text = Localization.GetString(Keys.QUICKVIEW_MEMORY) + Const.COLON;

			this.smartLabel2.Text = Localization.GetString(Keys.HOME_PAGE_MY_SYSTEM);
			
			// Replaces the "TouchHomePage" name set by the designer with the localized page title.
			this.Name = Localization.GetString(Keys.HOME_PAGE_TITLE);

            this.dragTipLabel.Text = Localization.GetString(Keys.HOME_PAGE_TITLE_INSTRUCTION);
            // The tip starts in the page background colour (black from the designer), which hides
            // it until TouchHomePage_Load fades it toward ForeColor.
            this.dragTipLabel.ForeColor = BackColor;
			
			// add category icons to slidebar
			List<ICategoryNode> topLevelCategoryNodes = CategorizerUtility.GetListOfTopLevelNodes();
			foreach(ICategoryNode node in topLevelCategoryNodes){
				// Nodes of any other ICategoryNode type get no icon. Tag holds the node so
				// OnCategoryIconClicked can recover it from the clicked icon.
				if(node is CategoryNode){
					CategoryNode catNode = node as CategoryNode;
					StaticSlidingIcon slidingIcon = new StaticSlidingIcon();
					
					slidingIcon.Image = ImageManager.GetImage(Const.IMG_PATH +catNode.icon());
					slidingIcon.Tag = catNode;
					slidingIcon.Title = catNode.name();
					slidingIcon.OnIconClicked+=new StaticSlidingIcon.IconClicked(OnCategoryIconClicked);
									
					iconSliderControl1.AddStaticSlidingIcon(slidingIcon);
				}
			}
			
			// add script view icon
			StaticSlidingIcon scriptsIcon = new StaticSlidingIcon();
			// Added after the category loop, so it is the slider's last icon. It has no Tag and
			// its own handler, so it never reaches the CategoryNode cast.
			scriptsIcon.Image = ImageManager.GetImage(Const.IMG_TOUCH_SYSTEMSCRIPTSICON);
			scriptsIcon.Title = Localization.GetString(Keys.HOME_PAGE_TITLE_SCRIPTS);
			scriptsIcon.OnIconClicked+=new StaticSlidingIcon.IconClicked(OnScriptsIconClicked);
			iconSliderControl1.AddStaticSlidingIcon(scriptsIcon);
            
            PopulateSysinfoTable();
		}

        #region Populating Table
        /// <summary>
        /// For each capability, only the first device asapicsharp returns is read. If there is no
        /// device or the property is null, the value label keeps its designer text, which is empty
        /// because no Text is set for value labels. A found value is shown as its toString()
        /// followed by Const.VALUE.
        /// </summary>
        private void PopulateSysinfoTable()
        {
            DeviceCapability deviceCapOEMWMI = DeviceCapability.OEMInfo();
            Device deviceOEMWMI = asapicsharp.firstDevice(deviceCapOEMWMI);
            if (deviceOEMWMI != null)
            {
                DeviceProperty propSystemModel = deviceOEMWMI.property(Const.WMI_PROPERTY_MODEL);
                if(propSystemModel != null)
                    this.modelValueLabel.Text = propSystemModel.value().toString() + Const.VALUE;
                DeviceProperty propProduct = deviceOEMWMI.property(Const.ASAPI_PROP_OEMINFO_PRODUCTNAME);
                if(propProduct != null)
                    this.productValueLabel.Text = propProduct.value().toString() + Const.VALUE;
                DeviceProperty propSerialNumber = deviceOEMWMI.property(Const.ASAPI_PROP_OEMINFO_SERIALNUMBER);
                if(propSerialNumber != null)
                    this.serialValueLabel.Text = propSerialNumber.value().toString() + Const.VALUE;
            }

            DeviceCapability deviceCapOS = DeviceCapability.OperatingSystem();
            Device deviceOS = asapicsharp.firstDevice(deviceCapOS);
            if (deviceOS != null)
            {
                DeviceProperty propOS = deviceOS.property(Const.WMI_PROPERTY_CAPTION);
                if(propOS != null)
                    this.osValueLabel.Text = propOS.value().toString() + Const.VALUE;
            }

            DeviceCapability deviceCapCPU = DeviceCapability.CPU();
            Device deviceCPU = asapicsharp.firstDevice(deviceCapCPU);
            if (deviceCPU != null)
            {
                DeviceProperty propCPU = deviceCPU.property(Const.BIOS_PROP_CPUINFO_NAME);
                if(propCPU != null)
                    this.processorValueLabel.Text = propCPU.value().toString() + Const.VALUE;
            }

            DeviceCapability deviceCapHardDrive = DeviceCapability.HardDrive();
            Device deviceHardDrive = asapicsharp.firstDevice(deviceCapHardDrive);
            if (deviceHardDrive != null)
            {
                DeviceProperty propHardDriveInterface = deviceHardDrive.property(Const.WMI_PROPERTY_INTERFACETYPE);
                if(propHardDriveInterface != null)
                    this.harddriveValueLabel.Text = propHardDriveInterface.value().toString() + Const.VALUE;
                
                // Reuses the variable and writes the same label again. When the size property
                // exists it overwrites the interface text, so the interface type shows only when
                // size is missing.
                propHardDriveInterface = deviceHardDrive.property(Const.WMI_PROPERTY_SIZE);
                if(propHardDriveInterface != null)
                    this.harddriveValueLabel.Text = propHardDriveInterface.value().toString() + Const.VALUE;
            }

            DeviceCapability deviceCapSystem = DeviceCapability.System();
            Device deviceSystem = asapicsharp.firstDevice(deviceCapSystem);
            if (deviceSystem != null)
            {
                DeviceProperty propSystemProperty = deviceSystem.property(Const.ASAPI_PROP_SYSTEMINFO_TOTALPHYSICALMEMORY);
                if(propSystemProperty != null)
                    this.memoryValueLabel.Text = propSystemProperty.value().toString() + Const.VALUE;
            }
        }
        #endregion
		
		/// <summary>
		/// Attached to the scripts icon only; the click arguments are not used.
		/// </summary>
		public void OnScriptsIconClicked(object source, StaticSlidingIconEventArgs args){
			MainController.Instance.ActionManager.Execute(new ShowSystemScriptsPage());
		}
		
		public void OnCategoryIconClicked(object source, StaticSlidingIconEventArgs args){	
			// Throws if source is not a StaticSlidingIcon or its Tag is not a CategoryNode. Only
			// the constructor's category icons are wired here, and each gets its node as Tag.
			CategoryNode cNode = (CategoryNode) ((StaticSlidingIcon) source).Tag;	
			MainController.Instance.ActionManager.Execute(new ShowDevicePage(cNode));
		}
		
		private void TouchHomePage_ClientSizeChanged(object sender, EventArgs e) {
			// don't load the slider controls until the page is loaded and has real dimensions
			if(!loaded){
				this.iconSliderControl1.Load();
				loaded = true;
			}
		}
		
		private void TouchHomePage_Load(object sender, EventArgs e) {
			// fade in drag tip message
			ColorFadeUtility colorFade = new ColorFadeUtility(this.BackColor, this.ForeColor, 10, 1);
			colorFade.ColorFadeProgress += new ColorFadeUtility.ColorFadeProgressEvent(dragTipLabel_ColorFadeProgress);
			colorFade.Start();
		}
		
		/// <summary>
		/// Gets each intermediate colour of the fade and applies it to the drag tip.
		/// </summary>
		private void dragTipLabel_ColorFadeProgress(object sender, Color value){
			this.dragTipLabel.ForeColor = value;
		}

		private void profilerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Opens the system profile page through the same ActionManager path as the icons.
            MainController.Instance.ActionManager.Execute(new ShowSystemProfilePage());
		}

		/// <summary>
		/// Disposes the components container only on explicit disposal, then lets the base class
		/// release the child controls.
		/// </summary>
		protected override void Dispose (bool disposing){
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose (disposing);
		}

		/// <summary>
		/// The outer one-column table places the group box in row 0 (100% height), the slider in
		/// row 1 and the tip in row 2. Inside the group box, a six-column table pairs title and
		/// value columns (0-1, 2-3, 4-5), with the heading and profiler link in row 0. Layout is
		/// suspended while the controls are added and resumed at the end.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.doubleBufferedTableLayoutPanel2 = new DoubleBufferedTableLayoutPanel(this.components);
			this.dragTipLabel = new SmartLabel();
			this.iconSliderControl1 = new StaticIconSliderControl();
			this.SmartGroupBox1 = new SmartGroupBox();
			this.doubleBufferedTableLayoutPanel1 = new DoubleBufferedTableLayoutPanel(this.components);
			this.modelTitleLabel = new SmartLabel();
			this.productTitleLabel = new SmartLabel();
			this.serialTitleLabel = new SmartLabel();
			this.osTitleLabel = new SmartLabel();
			this.processorTitleLabel = new SmartLabel();
			this.harddriveTitleLabel = new SmartLabel();
			this.memoryTitleLabel = new SmartLabel();
			this.modelValueLabel = new SmartLabel();
			this.productValueLabel = new SmartLabel();
			this.serialValueLabel = new SmartLabel();
			this.osValueLabel = new SmartLabel();
			this.processorValueLabel = new SmartLabel();
			this.harddriveValueLabel = new SmartLabel();
			this.memoryValueLabel = new SmartLabel();
			this.smartLabel2 = new SmartLabel();
			this.profilerLinkLabel = new SmartLinkLabel();
			this.doubleBufferedTableLayoutPanel2.SuspendLayout();
			this.SmartGroupBox1.SuspendLayout();
			this.doubleBufferedTableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// doubleBufferedTableLayoutPanel2
			// 
			this.doubleBufferedTableLayoutPanel2.ColumnCount = 1;
			this.doubleBufferedTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.dragTipLabel, 0, 2);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.iconSliderControl1, 0, 1);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.SmartGroupBox1, 0, 0);
			this.doubleBufferedTableLayoutPanel2.Dock = DockStyle.Fill;
			this.doubleBufferedTableLayoutPanel2.Location = new Point(0, 0);
			this.doubleBufferedTableLayoutPanel2.Name = "doubleBufferedTableLayoutPanel2";
			this.doubleBufferedTableLayoutPanel2.RowCount = 3;
			this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new RowStyle());
			this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new RowStyle());
			this.doubleBufferedTableLayoutPanel2.Size = new Size(647, 457);
			this.doubleBufferedTableLayoutPanel2.TabIndex = 5;
			// 
			// dragTipLabel
			// 
			this.dragTipLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dragTipLabel.ApplyDialogStyle = true;
			this.dragTipLabel.Location = new Point(3, 440);
			this.dragTipLabel.Name = "dragTipLabel";
			this.dragTipLabel.Size = new Size(641, 17);
			this.dragTipLabel.TabIndex = 4;
			this.dragTipLabel.Text = "dragTipLabel";
			this.dragTipLabel.TextAlign = ContentAlignment.TopCenter;
			this.dragTipLabel.UseMnemonic = false;
			// 
			// iconSliderControl1
			// 
			this.iconSliderControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.iconSliderControl1.BackColor = Color.Transparent;
			this.iconSliderControl1.BackDropImage = null;
			this.iconSliderControl1.LeftArrowImage = null;
			this.iconSliderControl1.Location = new Point(3, 187);
			this.iconSliderControl1.Name = "iconSliderControl1";
			this.iconSliderControl1.RightArrowImage = null;
			this.iconSliderControl1.Size = new Size(641, 250);
			this.iconSliderControl1.TabIndex = 0;
			this.iconSliderControl1.Text = "iconSliderControl1";
			// 
			// SmartGroupBox1
			// 
			this.SmartGroupBox1.Anchor = AnchorStyles.None;
			this.SmartGroupBox1.AutoSize = true;
			this.SmartGroupBox1.Controls.Add(this.doubleBufferedTableLayoutPanel1);
			this.SmartGroupBox1.Location = new Point(160, 44);
			this.SmartGroupBox1.Margin = new Padding(113, 3, 113, 3);
			this.SmartGroupBox1.Name = "SmartGroupBox1";
			this.SmartGroupBox1.Size = new Size(327, 96);
			this.SmartGroupBox1.TabIndex = 3;
			this.SmartGroupBox1.TabStop = false;
			// 
			// doubleBufferedTableLayoutPanel1
			// 
			this.doubleBufferedTableLayoutPanel1.AutoSize = true;
			this.doubleBufferedTableLayoutPanel1.ColumnCount = 6;
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.modelTitleLabel, 0, 1);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.productTitleLabel, 0, 2);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.serialTitleLabel, 0, 3);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.osTitleLabel, 2, 1);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.processorTitleLabel, 2, 2);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.harddriveTitleLabel, 4, 1);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.memoryTitleLabel, 4, 2);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.modelValueLabel, 1, 1);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.productValueLabel, 1, 2);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.serialValueLabel, 1, 3);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.osValueLabel, 3, 1);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.processorValueLabel, 3, 2);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.harddriveValueLabel, 5, 1);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.memoryValueLabel, 5, 2);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.smartLabel2, 0, 0);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.profilerLinkLabel, 2, 0);
			this.doubleBufferedTableLayoutPanel1.Dock = DockStyle.Fill;
			this.doubleBufferedTableLayoutPanel1.Location = new Point(3, 16);
			this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
			this.doubleBufferedTableLayoutPanel1.RowCount = 4;
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.doubleBufferedTableLayoutPanel1.Size = new Size(321, 77);
			this.doubleBufferedTableLayoutPanel1.TabIndex = 2;
			// 
			// modelTitleLabel
			// 
			this.modelTitleLabel.Antialiased = true;
			this.modelTitleLabel.ApplyDialogStyle = true;
			this.modelTitleLabel.AutoSize = true;
			this.modelTitleLabel.Location = new Point(3, 23);
			this.modelTitleLabel.Margin = new Padding(3, 0, 3, 5);
			this.modelTitleLabel.Name = "modelTitleLabel";
			this.modelTitleLabel.Size = new Size(81, 13);
			this.modelTitleLabel.TabIndex = 0;
			this.modelTitleLabel.Text = "modelTitleLabel";
			this.modelTitleLabel.UseMnemonic = false;
			// 
			// productTitleLabel
			// 
			this.productTitleLabel.Antialiased = true;
			this.productTitleLabel.ApplyDialogStyle = true;
			this.productTitleLabel.AutoSize = true;
			this.productTitleLabel.Location = new Point(3, 41);
			this.productTitleLabel.Margin = new Padding(3, 0, 3, 5);
			this.productTitleLabel.Name = "productTitleLabel";
			this.productTitleLabel.Size = new Size(89, 13);
			this.productTitleLabel.TabIndex = 1;
			this.productTitleLabel.Text = "productTitleLabel";
			this.productTitleLabel.UseMnemonic = false;
			// 
			// serialTitleLabel
			// 
			this.serialTitleLabel.Antialiased = true;
			this.serialTitleLabel.ApplyDialogStyle = true;
			this.serialTitleLabel.AutoSize = true;
			this.serialTitleLabel.Location = new Point(3, 59);
			this.serialTitleLabel.Margin = new Padding(3, 0, 3, 5);
			this.serialTitleLabel.Name = "serialTitleLabel";
			this.serialTitleLabel.Size = new Size(77, 13);
			this.serialTitleLabel.TabIndex = 2;
			this.serialTitleLabel.Text = "serialTitleLabel";
			this.serialTitleLabel.UseMnemonic = false;
			// 
			// osTitleLabel
			// 
			this.osTitleLabel.Antialiased = true;
			this.osTitleLabel.ApplyDialogStyle = true;
			this.osTitleLabel.AutoSize = true;
			this.osTitleLabel.Location = new Point(104, 23);
			this.osTitleLabel.Name = "osTitleLabel";
			this.osTitleLabel.Size = new Size(64, 13);
			this.osTitleLabel.TabIndex = 3;
			this.osTitleLabel.Text = "osTitleLabel";
			this.osTitleLabel.UseMnemonic = false;
			// 
			// processorTitleLabel
			// 
			this.processorTitleLabel.Antialiased = true;
			this.processorTitleLabel.ApplyDialogStyle = true;
			this.processorTitleLabel.AutoSize = true;
			this.processorTitleLabel.Location = new Point(104, 41);
			this.processorTitleLabel.Name = "processorTitleLabel";
			this.processorTitleLabel.Size = new Size(99, 13);
			this.processorTitleLabel.TabIndex = 4;
			this.processorTitleLabel.Text = "processorTitleLabel";
			this.processorTitleLabel.UseMnemonic = false;
			// 
			// harddriveTitleLabel
			// 
			this.harddriveTitleLabel.Antialiased = true;
			this.harddriveTitleLabel.ApplyDialogStyle = true;
			this.harddriveTitleLabel.AutoSize = true;
			this.harddriveTitleLabel.Location = new Point(215, 23);
			this.harddriveTitleLabel.Name = "harddriveTitleLabel";
			this.harddriveTitleLabel.Size = new Size(97, 13);
			this.harddriveTitleLabel.TabIndex = 5;
			this.harddriveTitleLabel.Text = "harddriveTitleLabel";
			this.harddriveTitleLabel.UseMnemonic = false;
			// 
			// memoryTitleLabel
			// 
			this.memoryTitleLabel.Antialiased = true;
			this.memoryTitleLabel.ApplyDialogStyle = true;
			this.memoryTitleLabel.AutoSize = true;
			this.memoryTitleLabel.Location = new Point(215, 41);
			this.memoryTitleLabel.Name = "memoryTitleLabel";
			this.memoryTitleLabel.Size = new Size(89, 13);
			this.memoryTitleLabel.TabIndex = 6;
			this.memoryTitleLabel.Text = "memoryTitleLabel";
			this.memoryTitleLabel.UseMnemonic = false;
			// 
			// modelValueLabel
			// 
			this.modelValueLabel.Antialiased = true;
			this.modelValueLabel.ApplyDialogStyle = true;
			this.modelValueLabel.AutoSize = true;
			this.modelValueLabel.Location = new Point(98, 23);
			this.modelValueLabel.Name = "modelValueLabel";
			this.modelValueLabel.Size = new Size(0, 13);
			this.modelValueLabel.TabIndex = 7;
			this.modelValueLabel.UseMnemonic = false;
			// 
			// productValueLabel
			// 
			this.productValueLabel.Antialiased = true;
			this.productValueLabel.ApplyDialogStyle = true;
			this.productValueLabel.AutoSize = true;
			this.productValueLabel.Location = new Point(98, 41);
			this.productValueLabel.Name = "productValueLabel";
			this.productValueLabel.Size = new Size(0, 13);
			this.productValueLabel.TabIndex = 8;
			this.productValueLabel.UseMnemonic = false;
			// 
			// serialValueLabel
			// 
			this.serialValueLabel.Antialiased = true;
			this.serialValueLabel.ApplyDialogStyle = true;
			this.serialValueLabel.AutoSize = true;
			this.serialValueLabel.Location = new Point(98, 59);
			this.serialValueLabel.Name = "serialValueLabel";
			this.serialValueLabel.Size = new Size(0, 13);
			this.serialValueLabel.TabIndex = 9;
			this.serialValueLabel.UseMnemonic = false;
			// 
			// osValueLabel
			// 
			this.osValueLabel.Antialiased = true;
			this.osValueLabel.ApplyDialogStyle = true;
			this.osValueLabel.AutoSize = true;
			this.osValueLabel.Location = new Point(209, 23);
			this.osValueLabel.Name = "osValueLabel";
			this.osValueLabel.Size = new Size(0, 13);
			this.osValueLabel.TabIndex = 10;
			this.osValueLabel.UseMnemonic = false;
			// 
			// processorValueLabel
			// 
			this.processorValueLabel.Antialiased = true;
			this.processorValueLabel.ApplyDialogStyle = true;
			this.processorValueLabel.AutoSize = true;
			this.processorValueLabel.Location = new Point(209, 41);
			this.processorValueLabel.Name = "processorValueLabel";
			this.processorValueLabel.Size = new Size(0, 13);
			this.processorValueLabel.TabIndex = 11;
			this.processorValueLabel.UseMnemonic = false;
			// 
			// harddriveValueLabel
			// 
			this.harddriveValueLabel.Antialiased = true;
			this.harddriveValueLabel.ApplyDialogStyle = true;
			this.harddriveValueLabel.AutoSize = true;
			this.harddriveValueLabel.Location = new Point(318, 23);
			this.harddriveValueLabel.Name = "harddriveValueLabel";
			this.harddriveValueLabel.Size = new Size(0, 13);
			this.harddriveValueLabel.TabIndex = 12;
			this.harddriveValueLabel.UseMnemonic = false;
			// 
			// memoryValueLabel
			// 
			this.memoryValueLabel.Antialiased = true;
			this.memoryValueLabel.ApplyDialogStyle = true;
			this.memoryValueLabel.AutoSize = true;
			this.memoryValueLabel.Location = new Point(318, 41);
			this.memoryValueLabel.Name = "memoryValueLabel";
			this.memoryValueLabel.Size = new Size(0, 13);
			this.memoryValueLabel.TabIndex = 13;
			this.memoryValueLabel.UseMnemonic = false;
			// 
			// smartLabel2
			// 
			this.smartLabel2.Antialiased = true;
			this.smartLabel2.ApplyDialogStyle = true;
			this.smartLabel2.AutoSize = true;
			this.doubleBufferedTableLayoutPanel1.SetColumnSpan(this.smartLabel2, 2);
			this.smartLabel2.Location = new Point(3, 0);
			this.smartLabel2.Margin = new Padding(3, 0, 3, 10);
			this.smartLabel2.Name = "smartLabel2";
			this.smartLabel2.Size = new Size(64, 13);
			this.smartLabel2.TabIndex = 14;
			this.smartLabel2.Text = "smartLabel2";
			this.smartLabel2.UseMnemonic = false;
			// 
			// profilerLinkLabel
			// 
			this.profilerLinkLabel.ApplyDialogStyle = true;
			this.profilerLinkLabel.AutoSize = true;
			this.profilerLinkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
			this.profilerLinkLabel.Location = new Point(104, 0);
			this.profilerLinkLabel.Name = "profilerLinkLabel";
			this.profilerLinkLabel.Size = new Size(84, 13);
			this.profilerLinkLabel.TabIndex = 15;
			this.profilerLinkLabel.TabStop = true;
			this.profilerLinkLabel.Text = "profilerLinkLabel";
			this.profilerLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.profilerLinkLabel_LinkClicked);
			// 
			// TouchHomePage
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.AutoSize = true;
			this.BackColor = Color.Black;
			this.Controls.Add(this.doubleBufferedTableLayoutPanel2);
			this.ForeColor = Color.White;
			this.Name = "TouchHomePage";
			this.Size = new Size(647, 457);
			this.Load += new EventHandler(this.TouchHomePage_Load);
			this.ClientSizeChanged += new EventHandler(this.TouchHomePage_ClientSizeChanged);
			this.doubleBufferedTableLayoutPanel2.ResumeLayout(false);
			this.doubleBufferedTableLayoutPanel2.PerformLayout();
			this.SmartGroupBox1.ResumeLayout(false);
			this.SmartGroupBox1.PerformLayout();
			this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
			this.doubleBufferedTableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
