/*
 * Hosts three replaceable user controls: a header across the top, a link panel in a fixed left
 * column, and a page panel filling the rest. Setting a panel property swaps that panel's content,
 * and getting it returns its one child or null. The footer members ignore what they are given. A
 * page-action event from the shared controller sets a flag, and OnPaint uses that flag to decide
 * whether to draw the stored background image below the header.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.layouts
{
	public class ClassicTableLayout : UserControl, ILayout
	{
		/// <summary>
		/// Written by the page-action handler and read by OnPaint; it is true only after the last
		/// executed action was a ShowHomePage.
		/// </summary>
		private bool showBackground;
		private System.Drawing.Image background;

        #region

        public ClassicTableLayout()
		{
			InitializeComponent();
			SetStyle(ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
			BackgroundImageLayout = ImageLayout.Stretch;
			this.doubleBufferedTableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
			this.headerPanel.BackColor = AppSetting.COLOR_HEADER_BACKCOLOR.ColorValue;
			MainController.Instance.ActionManager.OnPageActionExecuted += new EventHandler<PageActionExecutedEvtArgs>(ActionManager_OnPageActionExecuted);
		}
        #endregion

        #region INLTERFACES

        public UserControl HeaderPanelControl 
		{
			get 
			{
				// Returns the hosted control only when the panel has exactly one child; the create
				// helpers clear the panel before adding, so that path never leaves more than one.
				if(this.headerPanel.Controls.Count == 1)
					return (UserControl)this.headerPanel.Controls[0];
				else
					return null;
			}
			set 
			{
				createHeaderPanel(value);
			}
		}
		public UserControl PagePanelControl 
		{
			get 
			{
				if(this.pagePanel.Controls.Count == 1)
					return (UserControl)this.pagePanel.Controls[0];
				else
					return null;
			}
			set 
			{
				createPagePanel(value);
			}
		}
		public UserControl LinkPanelControl 
		{
			get 
			{
				if(this.linkPanel.Controls.Count == 1)
					return (UserControl)this.linkPanel.Controls[0];
				else
					return null;
			}
			set 
			{
				createLinkPanel(value);
			}
		}
		public UserControl FooterPanelControl 
		{
			get 
			{
				return null;
			}
			set 
			{
			}
		}
		System.Drawing.Image ILayout.BackgroundImage
		{
			get { return this.background; }
			set { this.background = value; }
		}
		public PanelVisibility FooterVisibility
		{
			get { return PanelVisibility.HIDDEN; }
			set {  }
		}
		public PanelVisibility LinkPanelVisibility
		{
			get { return PanelVisibility.VISIBLE; }
			set {  }
		}
		#endregion

		#region EVENTS
		private void ActionManager_OnPageActionExecuted(object sender, PageActionExecutedEvtArgs e)
		{
			// Repaints only when the flag actually flips; two non-home actions in a row cause no
			// Invalidate.
			if (this.showBackground != (e.PageAction is ShowHomePage))
			{
				this.showBackground = (e.PageAction is ShowHomePage) ;
				Invalidate();
			}
		}
		#endregion
		
		#region HELPERS
		private void createPagePanel(UserControl userCtrl)
		{
			this.pagePanel.SuspendLayout();
			// Clearing first means passing null simply empties the panel.
			this.pagePanel.Controls.Clear();
			if (userCtrl != null)
			{
				userCtrl.Dock = DockStyle.Fill;
				userCtrl.Margin = new Padding(0, 0, 0, 0);
				userCtrl.Size = this.pagePanel.Size;
				this.pagePanel.Controls.Add(userCtrl);
			}
			this.pagePanel.ResumeLayout(true);
		}
		private void createHeaderPanel(UserControl userCtrl)
		{
			this.headerPanel.SuspendLayout();
			this.headerPanel.Controls.Clear();
			if (userCtrl != null)
			{
				userCtrl.Dock = DockStyle.Fill;
				userCtrl.Margin = new Padding(0, 0, 0, 0);
				userCtrl.Size = this.headerPanel.Size;
				this.headerPanel.Controls.Add(userCtrl);
			}
			this.headerPanel.ResumeLayout();
		}
		private void createLinkPanel(UserControl userCtrl)
		{
			this.linkPanel.SuspendLayout();
			this.linkPanel.Controls.Clear();
			if (userCtrl != null)
			{
				userCtrl.Dock = DockStyle.Fill;
				userCtrl.Margin = new Padding(0, 0, 0, 0);
				userCtrl.Size = this.linkPanel.Size;
				this.linkPanel.Controls.Add(userCtrl);
			}
			this.linkPanel.ResumeLayout();
		}
		#endregion

		#region OVERRIDES
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this.background != null && this.showBackground)
			{
				// Stretches the image from the header's bottom edge; for an 849x736 control with a
				// 40-pixel header, it draws at y=40 with size 849x696.
				e.Graphics.DrawImage(this.background, 0, this.headerPanel.Bottom, this.Width, this.Height - this.headerPanel.Height);
			}
		}
		protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}
		#endregion

        private System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private DoubleBufferedPanel headerPanel;
        private DoubleBufferedPanel linkPanel;
        private DoubleBufferedPanel pagePanel;

        /// <summary>
        /// Column 0 is fixed at 220 pixels and column 1 takes the remaining width; row 0 uses a
        /// default row style, which auto-sizes to the auto-sized header, and row 1 fills the
        /// leftover height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.headerPanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.linkPanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.pagePanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 2;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.headerPanel, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.linkPanel, 0, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.pagePanel, 1, 1);
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.doubleBufferedTableLayoutPanel1.Name = meldanix.apps.diskutilityapp.bs.lf();
            this.doubleBufferedTableLayoutPanel1.RowCount = 2;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(849, 736);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            // 
            // headerPanel
            // 
            this.headerPanel.AutoSize = true;
            this.doubleBufferedTableLayoutPanel1.SetColumnSpan(this.headerPanel, 2);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.headerPanel.Name = meldanix.apps.diskutilityapp.bs.cob();
            this.headerPanel.Size = new System.Drawing.Size(849, 1);
            this.headerPanel.TabIndex = 0;
            // 
            // linkPanel
            // 
            this.linkPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkPanel.Location = new System.Drawing.Point(0, 0);
            this.linkPanel.Margin = new System.Windows.Forms.Padding(0);
            this.linkPanel.Name = meldanix.apps.diskutilityapp.bs.ekk();
            this.linkPanel.Size = new System.Drawing.Size(220, 736);
            this.linkPanel.TabIndex = 1;
            // 
            // pagePanel
            // 
            this.pagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagePanel.Location = new System.Drawing.Point(220, 0);
            this.pagePanel.Margin = new System.Windows.Forms.Padding(0);
            this.pagePanel.Name = (string)meldanix.apps.diskutilityapp.bs.cws();
            this.pagePanel.Size = new System.Drawing.Size(629, 736);
            this.pagePanel.TabIndex = 2;
            // 
            // ClassicTableLayout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.Name = meldanix.apps.diskutilityapp.bs.ekl();
            this.Size = new System.Drawing.Size(849, 736);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
	}
}
