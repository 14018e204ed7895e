/*
 * Builds a small WinForms alert panel with two rows: a header row showing a 48-pixel picture
 * beside a bold label, and a centered link row showing a 32-pixel image beside a link label. The
 * constructor first runs InitializeComponent, which creates the controls and nests them in table
 * layouts. It then replaces the designer's placeholder text with images from ImageManager and
 * localized text, attaches debug logging to the header label's property changes, and applies
 * colors from AppSetting. Clicking either the link image or the link label goes through
 * launchTaskScheduler_Click, which hands a ShowApplicationSettingsPage action to the main
 * controller's ActionManager.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Data;
using System.Text;
using System.Windows.Forms;


using meldanix.controllers;
using meldanix.controllers.actions;
using meldanix.controllers.actions.pagenav;
using meldanix.models.properties;

using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using meldanix.apps.diskutilityapp;
using log4net;

namespace meldanix.views.pages.alerts 
{
    /// <summary>
    /// A user control used to alert the user about scheduled maintenance.
    /// </summary>
    public class ScheduledMaintenanceAlertControl : UserControl 
    {
        #region FIELDS AND PROPERTIES
        
        //
        // FIELDS
        //
        
        private static ILog LOG = LogManager.GetLogger(typeof(ScheduledMaintenanceAlertControl));
        
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Root table with one 100% column, docked to fill the control: row 0 holds
        /// headerLayoutPanel and row 1 holds linkLayoutPanel.
        /// </summary>
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel bodyLayoutPanel;
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel headerLayoutPanel;
        private System.Windows.Forms.PictureBox headerPicture;
        private meldanix.views.custom.controls.SmartLabel headerLabel;
        /// <summary>
        /// Anchored to no side, so the image and link pair stays centered in its row.
        /// </summary>
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel linkLayoutPanel;
        private System.Windows.Forms.PictureBox linkImage;
        private meldanix.views.custom.controls.SmartLinkLabel linkLabel;
        
        #endregion //END : FIELDS AND PROPERTIES
        
        #region CONSTUCTION AND INITIALIZATION

        /// <summary>
        /// This constructor initializes the user control.
        /// </summary>
        public ScheduledMaintenanceAlertControl() {
            // This must run first, because every line below dereferences fields that it creates.
            InitializeComponent();
            
            // The 48-pixel image matches the 48x48 box that InitializeComponent gives
            // headerPicture.
            this.headerPicture.Image = ImageManager.GetImage48((string)bs.cvx());
            this.headerLabel.Text = Localization.GetString((string)bs.cvy());
    
            // The 32-pixel image fits linkImage's 32x32 box.
            this.linkImage.Image = ImageManager.GetImage32((string)bs.biv());
            this.linkLabel.Text = Localization.GetString((string)bs.cvz());
          
            // These handlers only write debug logs, each a prefix followed by the property's new
            // value. They are attached after the localized text above is set, so that first
            // assignment is not logged.
            this.headerLabel.PaddingChanged += new EventHandler((a,b) => LOG.Debug((string)bs.cvs() + headerLabel.Padding));
            this.headerLabel.MarginChanged += new EventHandler((a,b) => LOG.Debug((string)bs.cvr() + headerLabel.Margin));
            this.headerLabel.SizeChanged += new EventHandler((a,b) => LOG.Debug((string)bs.cvq() + headerLabel.Size));
            this.headerLabel.LocationChanged += new EventHandler((a,b) => LOG.Debug((string)bs.cvp() + headerLabel.Location));
    
            this.headerLabel.TextChanged += new EventHandler((a, b) => LOG.Debug(bs.cvo + headerLabel.Text));
            this.headerLabel.AutoSizeChanged += new EventHandler((a, b) => LOG.Debug((string)bs.cvn() + headerLabel.AutoSize));
            this.headerLabel.DockChanged += new EventHandler((a, b) => LOG.Debug((string)bs.cvm() + headerLabel.Dock));
            this.headerLabel.ClientSizeChanged += new EventHandler((a, b) => LOG.Debug((string)bs.cvl() + headerLabel.ClientSize));
            this.headerLabel.EnabledChanged += new EventHandler((a,b) => LOG.Debug((string)bs.cvk() + headerLabel.Enabled));
            this.headerLabel.FontChanged += new EventHandler((a, b) => LOG.Debug((string)bs.cvj() + headerLabel.Font));
            this.headerLabel.VisibleChanged += new EventHandler((a, b) => LOG.Debug((string)bs.cvi() + headerLabel.Visible));
            
            // The header and link text share the body foreground color from AppSetting, and the
            // link gets its own link color.
            this.headerLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
            this.headerLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            this.linkLabel.ForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
            this.linkLabel.LinkColor = AppSetting.COLOR_CPANEL_BODY_LINKCOLOR.ColorValue;
        }
        #endregion //END : CONSTUCTION AND INITIALIZATION
        
        #region MISCELLANEOUS METHODS

        /// <summary>
        /// Handles click event for the task scheduler link.
        /// </summary>
        private void launchTaskScheduler_Click(object sender, EventArgs e) {
            // Both the link image and the link label are wired to this handler. Navigation is left
            // to the action manager rather than done by this control.
            MainController.Instance.ActionManager.Execute(new ShowApplicationSettingsPage());
        }

        /// <summary>
        /// Disposal method.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Components are freed only on explicit disposal, when disposing is true.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Always runs, so the base control releases its own resources even when components is
            // null.
            base.Dispose(disposing);
        }
        #endregion //END : MISCELLANEOUS METHODS
        
        #region INITIALIZE COMPONENTS METHODS

        /// <summary>
        /// Initializes all components used in this UserControl.
        /// </summary>
        private void InitializeComponent() {
            this.bodyLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel();
            this.linkLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel();
            this.linkImage = new System.Windows.Forms.PictureBox();
            this.linkLabel = new meldanix.views.custom.controls.SmartLinkLabel();
            this.headerLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel();
            this.headerPicture = new System.Windows.Forms.PictureBox();
            this.headerLabel = new meldanix.views.custom.controls.SmartLabel();
    
            this.bodyLayoutPanel.SuspendLayout();
            this.linkLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkImage)).BeginInit();
            this.headerLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPicture)).BeginInit();
            this.SuspendLayout();
            
            //
            // bodyLayoutPanel
            //
            this.bodyLayoutPanel.AutoSize = true;
            this.bodyLayoutPanel.ColumnCount = 1;
            this.bodyLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bodyLayoutPanel.Controls.Add(this.linkLayoutPanel, 0, 1);
            this.bodyLayoutPanel.Controls.Add(this.headerLayoutPanel, 0, 0);
            this.bodyLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.bodyLayoutPanel.Name = (string)bs.bwp();
            this.bodyLayoutPanel.RowCount = 2;
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.bodyLayoutPanel.Size = new System.Drawing.Size(425, 125);
            this.bodyLayoutPanel.TabIndex = 0;
            
            //
            // linkLayoutPanel
            //
            this.linkLayoutPanel.Anchor = AnchorStyles.None;
            this.linkLayoutPanel.AutoSize = true;
            this.linkLayoutPanel.ColumnCount = 2;
            this.linkLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.linkLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.linkLayoutPanel.Controls.Add(this.linkImage, 0, 0);
            this.linkLayoutPanel.Controls.Add(this.linkLabel, 1, 0);
            this.linkLayoutPanel.Location = new System.Drawing.Point(166, 73);
            this.linkLayoutPanel.Name = (string)bs.cvt();
            this.linkLayoutPanel.RowCount = 1;
            this.linkLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.linkLayoutPanel.Size = new System.Drawing.Size(93, 38);
            this.linkLayoutPanel.TabIndex = 4;
    
            //
            // linkImage
            //
            this.linkImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkImage.Location = new System.Drawing.Point(3, 3);
            this.linkImage.Name = (string)bs.cvu();
            this.linkImage.Size = new System.Drawing.Size(32, 32);
            this.linkImage.TabIndex = 0;
            this.linkImage.TabStop = false;
            this.linkImage.Click += new EventHandler(launchTaskScheduler_Click);
           
            //
            // linkLabel
            //
            this.linkLabel.Anchor = AnchorStyles.Left;
            this.linkLabel.AutoSize = true;
            this.linkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabel.Location = new System.Drawing.Point(41, 12);
            this.linkLabel.Name = (string)bs.cvv();
            this.linkLabel.Size = new System.Drawing.Size(49, 13);
            this.linkLabel.TabIndex = 1;
            this.linkLabel.TabStop = true;
            this.linkLabel.Text = (string)bs.cvv();
            this.linkLabel.ToolTipText = "";
            this.linkLabel.Click += new EventHandler(launchTaskScheduler_Click);
            
            //
            // headerLayoutPanel
            //
            this.headerLayoutPanel.AutoSize = true;
            this.headerLayoutPanel.ColumnCount = 2;
            this.headerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headerLayoutPanel.Controls.Add(this.headerPicture, 0, 0);
            this.headerLayoutPanel.Controls.Add(this.headerLabel, 1, 0);
            this.headerLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.headerLayoutPanel.Name = (string)bs.crd();
            this.headerLayoutPanel.RowCount = 1;
            this.headerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headerLayoutPanel.Size = new System.Drawing.Size(419, 54);
            this.headerLayoutPanel.TabIndex = 0;
            
            //
            // headerPicture
            //
            this.headerPicture.Anchor = AnchorStyles.Right;
            this.headerPicture.Location = new System.Drawing.Point(3, 3);
            this.headerPicture.Name = (string)bs.ctv();
            this.headerPicture.Size = new System.Drawing.Size(48, 48);
            this.headerPicture.TabIndex = 0;
            this.headerPicture.TabStop = false;
            
            //
            // headerLabel
            //
            this.headerLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.headerLabel.AutoSizeVertical = true;
            this.headerLabel.Location = new System.Drawing.Point(57, 20);
            this.headerLabel.Name = (string)bs.ced();
            this.headerLabel.Size = new System.Drawing.Size(359, 13);
            this.headerLabel.TabIndex = 1;
            this.headerLabel.Text = (string)bs.ced();
            this.headerLabel.ToolTipText = "";
            
            //
            // ScheduledMaintenanceAlertControl
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.bodyLayoutPanel);
            this.Name = (string)bs.cvw();
            this.Size = new System.Drawing.Size(425, 125);
            
            this.bodyLayoutPanel.ResumeLayout(false);
            this.bodyLayoutPanel.PerformLayout();
            this.linkLayoutPanel.ResumeLayout(false);
            this.linkLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkImage)).EndInit();
            this.headerLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.headerPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion //END : INITIALIZE COMPONENTS METHODS
    }
}
