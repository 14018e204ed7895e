/*
 * Hosts another user control inside a themed page whose content panel fills a single-cell table
 * built by the designer code. The parameterless constructor builds that layout and applies the app
 * colors, and every other constructor runs it first. A hosted control either fills the content
 * panel directly or sits under a row holding a back button and a bold title. The back button moves
 * the controller's page history to the previous page. Derived classes reach the content panel
 * through a protected property and can use a static helper to stack two controls in it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using meldanix.controllers;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using meldanix.models.properties;
namespace meldanix.views.custom.controls.carecenter
{
	/// <summary>
	/// Summary description for CareCenterPage.
	/// </summary>
	public class CareCenterPage : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Created only when the back-button layout is built, so it stays null for pages shown
		/// without one.
		/// </summary>
		private meldanix.views.custom.controls.SmartLabel pageTitleLabel;
		private System.ComponentModel.IContainer components;
        private DoubleBufferedPanel contentPanel;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;

		public CareCenterPage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            
			//lint -save -e506
			SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint  | ControlStyles.OptimizedDoubleBuffer, true);

			BackColor = AppSetting.COLOR_BACKCOLOR.ColorValue;
			//lint -restore
            ContentPanel.BackColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
		}

		/// <summary>
		/// Passing ShowBackButton.No makes the hosted control fill the content panel with no header
		/// row.
		/// </summary>
		public CareCenterPage(UserControl uc) : this(uc, ShowBackButton.No)
		{
			
		}

		public CareCenterPage(UserControl uc, ShowBackButton showBackButton) : this()
		{
			// Returning here skips the header row entirely, so no back button or title label is
			// created.
			if (showBackButton == ShowBackButton.No)
			{
				// Add uc directly to the ContentPanel
				uc.Dock = DockStyle.Fill;
				ContentPanel.Controls.Add(uc);
				return;
			}

			DoubleBufferedTableLayoutPanel pageTopPanel = new DoubleBufferedTableLayoutPanel();
			pageTopPanel.BackColor = Color.Transparent;
			pageTopPanel.Dock = DockStyle.Fill;

			// Back Button
			pageTopPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			SmartButton backButton = new SmartButton();
			backButton.Text = Localization.GetString(LocalizationKeys.CAREPAGE_BACKBUTTON_TEXT);
			backButton.Click += new System.EventHandler(this.BackButtonClicked);
			// Added without a cell, the button takes the first free cell, column 0 of row 0,
			// beside the title placed explicitly in column 1.
			pageTopPanel.Controls.Add(backButton);

			// pageTitleLabel
			pageTopPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			pageTitleLabel = new SmartLabel();
			pageTitleLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
			pageTitleLabel.Dock = DockStyle.Fill;
			pageTitleLabel.TextAlign = ContentAlignment.MiddleLeft;
			pageTopPanel.Controls.Add(pageTitleLabel, 1, 0);

			// the first row has auto height
			pageTopPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));

			// the second row has 100% of the height
			pageTopPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));

			// The title is read once from the current action, so a later change to its header does
			// not update this label.
			pageTitleLabel.Text = MainController.Instance.ActionManager.CurrentAction.HeaderString;
			
			uc.Dock = DockStyle.Fill;
			uc.AutoSize = true;
			pageTopPanel.Controls.Add(uc, 0, 1);

			// Spanning both columns lets the hosted control stretch under both the button and the
			// title.
			pageTopPanel.SetColumnSpan(uc, 2);

			ContentPanel.Controls.Add(pageTopPanel);
		}

		private void BackButtonClicked(object sender, System.EventArgs e)
		{
			MainController.Instance.ActionManager.PageHistory.GotoPreviousPage();
		}

		protected DoubleBufferedPanel ContentPanel { get { return contentPanel; } }

		private void CareCenterPage_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		/// <summary>
		/// Puts topControl in row 0 and pageControl in row 1 of a new table docked into the given
		/// panel. Both rows are auto-sized, so neither row is stretched to take leftover height.
		/// </summary>
		protected static void AddContentsToMainPanel(System.Windows.Forms.UserControl topControl, System.Windows.Forms.UserControl pageControl, DoubleBufferedPanel contentPanel)
		{
			DoubleBufferedTableLayoutPanel innerTableLayout = new DoubleBufferedTableLayoutPanel();

			topControl.Dock = DockStyle.Fill;
			innerTableLayout.Controls.Add(topControl, 0, 0);
			innerTableLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));

			pageControl.Dock = DockStyle.Fill;
			innerTableLayout.Controls.Add(pageControl, 0, 1);
			innerTableLayout.RowStyles.Add(new RowStyle(SizeType.AutoSize));

			innerTableLayout.Dock = DockStyle.Fill;
			contentPanel.Controls.Add(innerTableLayout);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container owns the designer-made panels, so disposing it releases them too.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedTableLayoutPanel1 = new DoubleBufferedTableLayoutPanel(this.components);
            this.contentPanel = new DoubleBufferedPanel(this.components);
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 1;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.contentPanel, 0, 0);
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
            this.doubleBufferedTableLayoutPanel1.RowCount = 1;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(800, 572);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 2;
            // 
            // contentPanel
            // 
            this.contentPanel.BackColor = System.Drawing.Color.White;
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(8, 0);
            this.contentPanel.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(784, 572);
            this.contentPanel.TabIndex = 0;
            // 
            // CareCenterPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CareCenterPage";
            this.Size = new System.Drawing.Size(800, 572);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CareCenterPage_Paint);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        public enum ShowBackButton { Yes, No };
	}
}
