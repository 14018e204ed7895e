/*
 * Shows a one-row banner with the count of failed, unignored checks in the alert cache, and opens
 * the alerts page when clicked while any exist. The constructor localizes the labels and registers
 * with MainController for scriptlet-loading completion. That callback chain ends in
 * ScriptletsComplete, which sets the shared ready flag, refreshes the count and subscribes to
 * alert-cache changes and category-colour updates. OnAlertsCountChanged switches texts, the tick
 * image and click wiring between the alert and no-alert states, while ScriptCategoryChange picks a
 * background bar and text colours. OnPaint loads the bar images on first use, kick-starts category
 * results once per banner after readiness, and stretches the current bar behind the child
 * controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.helpers.externalinterfaces;
using meldanix.models.alerts;
using meldanix.models.properties;
using meldanix.views.custom.utilities;
using meldanix.apps.diskutilityapp;
namespace meldanix.views.custom.controls.carecenter
{
	public class AlertsBanner : UserControl
	{
     
        private Color initialBackground=Color.FromArgb(204,204,204);
        private Color initialBackgroundGradient1 = Color.FromArgb(204, 204, 204);
        private Color initialBackgroundGradient2 = Color.FromArgb(229, 229, 229);
        
        private Color noAlertBackground = Color.FromArgb(0, 255, 0);
        private Color noAlertBackgroundGradient1 = Color.FromArgb(223, 255, 223);
        private Color noAlertBackgroundGradient2 = Color.FromArgb(130, 255, 130);

        private Color noAlertDarkBackground = Color.FromArgb(0, 136, 0);
        private Color noAlertDarkBackgroundGradient1 = Color.FromArgb(218, 238, 218);
        private Color noAlertDarkBackgroundGradient2 = Color.FromArgb(110, 183, 110);

        private Color hasAlertBackground = Color.FromArgb(255, 0, 0);
        private Color hasAlertBackgroundGradient1 = Color.FromArgb(255, 218, 218);
        private Color hasAlertBackgroundGradient2 = Color.FromArgb(255, 130, 130);

        private Color hasAlertDarkBackground = Color.FromArgb(128, 0, 0);
        private Color hasAlertDarkBackgroundGradient1 = Color.FromArgb(238, 218, 218);
        private Color hasAlertDarkBackgroundGradient2 = Color.FromArgb(183, 110, 110);
        
        /// <summary>
        /// Shared by every banner. ScriptletsComplete sets it and nothing here clears it, so a
        /// banner created later already sees it as true on its first paint.
        /// </summary>
        static bool alertsReady;
        

        /// <summary>
        /// The bar stretched behind the controls. It is null until OnPaint's first load and is then
        /// replaced by ScriptCategoryChange; if loading failed it can stay null and no bar is
        /// drawn.
        /// </summary>
        Image imgBackground;
        bool kickStarted = false;
        /// <summary>
        /// Filled by ReadAlertBarImages. OnPaint treats a non-null redbar as the sign that the
        /// images are already loaded.
        /// </summary>
        Image redbar;
        Image greenbar;
        Image graybar;
        Image yellowbar;

        
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components;
        /// <summary>
        /// Designer layout is one row of six columns: tick image, mainLabel, messageLabel, the link
        /// in the 100% column, systemAlertsLabel, then alertCountLabel in the fixed 63-pixel
        /// column.
        /// </summary>
        private DoubleBufferedTableLayoutPanel mainTable;
        private DynamicPictureBox tickImage;
        private SmartLabel mainLabel;
        private SmartLabel systemAlertsLabel;
        private SmartLabel messageLabel;
        private SmartLabel alertCountLabel;
        private SmartLinkLabel alertPageLink;
		

		public AlertsBanner()
		{

			InitializeComponent();
            // ResizeRedraw repaints the whole control on resize so the stretched bar rescales. The
            // double-buffering flags draw into an off-screen buffer so the bar and labels do not
            // flicker.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // Any exception silently ends the rest of the setup. If it happens before the
            // registration below, ChecksComplete is never called and the banner keeps its designer
            // state.
            try
            {
                mainLabel.Text = Localization.GetString((string)bs.akk());
                mainLabel.AutoSize = true;
                systemAlertsLabel.Text = Localization.GetString((string)bs.akl());
                systemAlertsLabel.AutoSize = true;
                messageLabel.AutoSize = true;
                alertPageLink.Text = Localization.GetString((string)bs.akm());
                
                // Both values become 100, replacing the designer's initial 80.
                tickImage.PercentageInitial = 100;
                tickImage.PercentageFinal = 100;

                alertCountLabel.SmartFont = alertCountLabel.SmartFont.SetSmartFontSize(SmartFontSize.Header_2);
                mainLabel.SmartFont = mainLabel.SmartFont.SetSmartFontSize(SmartFontSize.Header_2);

                // The key comes from the same call used for this control's Name and for the
                // unregistration in Dispose.
                MainController.Instance.RegisterAllScriptletLoadingComplete((string)bs.aju(), new MainController.AllScriptletsFinishedLoadingEvent(ChecksComplete));
            }
            catch
            {
            }
		}

        /// <summary>
        /// First completion callback. It registers again under the same key, this time with a
        /// delegate that calls ScriptletsComplete, so the real setup runs on the notification that
        /// reaches this second registration.
        /// </summary>
        void ChecksComplete()
        {
            MainController.Instance.RegisterAllScriptletLoadingComplete((string)bs.aju(), new MainController.AllScriptletsFinishedLoadingEvent(delegate { ScriptletsComplete(); }));
        }

        /// <summary>
        /// The flag is set first so the next paint kick-starts category results. The count is
        /// refreshed at once instead of waiting for the first OnAlertsChanged.
        /// </summary>
        void ScriptletsComplete()
        {
            alertsReady = true;
            OnAlertsCountChanged();
            AlertsCache.Instance.OnAlertsChanged += new AlertsCache.AlertsChangedHandler(this.OnAlertsCountChanged);

            AlertsCache.Instance.mgrScriptCategoryResults.UpdateAll += new ScriptletCategoryResultManager.OnScripletChange(ScriptCategoryChange);
        }

        /// <summary>
        /// Maps the category colour to a bar image; any colour other than red, yellow, green or
        /// gray throws before anything changes. Red and yellow get black text, green and gray get
        /// white.
        /// </summary>
        void ScriptCategoryChange(ScriptletCategoryResultManager.ScriptletCategoryColor color)
        {
            if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.red)
            {
                imgBackground = redbar;
            }
            else if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.yellow)
            {
                imgBackground = yellowbar;
            }

            else if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.green)
            {

                imgBackground = greenbar;
            }
            else if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.gray)
            {
                imgBackground = graybar;
            }
            else
                throw new ApplicationException((string)bs.akj());

            tickImage.Visible = false; //always hide the tick animation

            if ( color == ScriptletCategoryResultManager.ScriptletCategoryColor.yellow ||
                color == ScriptletCategoryResultManager.ScriptletCategoryColor.red)
            {
                mainLabel.ForeColor = Color.Black;
                systemAlertsLabel.ForeColor = Color.Black;
                messageLabel.ForeColor = Color.Black;
                
                // For red, alertCountLabel keeps the colour the previous update left, which is
                // white from the designer at first.
                if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.yellow)
                    alertCountLabel.ForeColor = Color.Black;
                alertPageLink.ForeColor = Color.Black;
                alertPageLink.LinkColor = Color.Black;
                alertPageLink.Invalidate();
            }
            else
            {
                mainLabel.ForeColor = Color.White;
                systemAlertsLabel.ForeColor = Color.White;
                messageLabel.ForeColor = Color.White;
                alertCountLabel.ForeColor = Color.White;
                alertPageLink.ForeColor = Color.White;
                alertPageLink.LinkColor = Color.White;
            }

            Invalidate();
        }

        /// <summary>
        /// Counts failed checks in the cache, leaving out ignored ones. Any exception from the
        /// cache reads as 0, which selects the no-alert state.
        /// </summary>
        int AlertCount
        {
            get
            {
                try
                {
                    int count = AlertsCache.Instance.GetCheckResultCount(ActionItemStatusCode.Failed, AlertsCache.IgnoredChecksPolicy.ReturnOnlyUnignoredChecks);
                    return count;
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Called directly from ScriptletsComplete and then on every AlertsCache change. Example: a
        /// count of 3 shows "3", makes the link visible and makes every part clickable; a count of
        /// 0 hides the link and removes the click handlers.
        /// </summary>
        private void OnAlertsCountChanged()
        {
            alertCountLabel.Text = AlertCount.ToString();
            
            bool alertsFound=(AlertCount > 0);

            if (alertsFound)
            {
                alertPageLink.Visible = true;
                mainLabel.Text = "";
                messageLabel.Text = Localization.GetString((string)bs.ake());
                
                // Each handler is removed before it is added, so repeated calls leave exactly one
                // subscription per event; removing a delegate that is not subscribed does nothing.
                mainLabel.Cursor = Cursors.Hand;
                mainLabel.Click-=new EventHandler(alertBanner_Clicked);
                mainLabel.Click+=new EventHandler(alertBanner_Clicked);
                
                messageLabel.Cursor = Cursors.Hand;
                messageLabel.Click -= new EventHandler(alertBanner_Clicked);
                messageLabel.Click += new EventHandler(alertBanner_Clicked);

                tickImage.Cursor = Cursors.Hand;
                tickImage.Click -= new EventHandler(alertBanner_Clicked);
                tickImage.Click += new EventHandler(alertBanner_Clicked);

                alertCountLabel.Cursor = Cursors.Hand;
                alertCountLabel.Click -= new EventHandler(alertBanner_Clicked);
                alertCountLabel.Click += new EventHandler(alertBanner_Clicked);

                systemAlertsLabel.Cursor = Cursors.Hand;
                systemAlertsLabel.Click -= new EventHandler(alertBanner_Clicked);
                systemAlertsLabel.Click += new EventHandler(alertBanner_Clicked);

                this.Cursor = Cursors.Hand;
                this.Click -= new EventHandler(alertBanner_Clicked);
                this.Click += new EventHandler(alertBanner_Clicked);

                alertPageLink.Cursor = Cursors.Hand;
                alertPageLink.Click -= new EventHandler(alertBanner_Clicked);
                // The link takes the handler on both Click and LinkClicked. alertBanner_Clicked's
                // EventArgs parameter accepts LinkLabelLinkClickedEventArgs, so one method serves
                // both.
                alertPageLink.LinkClicked -= new LinkLabelLinkClickedEventHandler(alertBanner_Clicked);
                alertPageLink.Click += new EventHandler(alertBanner_Clicked);
                alertPageLink.LinkClicked += new LinkLabelLinkClickedEventHandler(alertBanner_Clicked);

                // If the image cannot be loaded the error is ignored and the previous tick image
                // stays.
                try { tickImage.Image = ImageManager.GetImage32((string)bs.akf()); }
                catch { }
            }
            else
            {
                // Undoes every wiring from the alert branch, so clicks do nothing while the count
                // is zero.
                alertPageLink.Visible = false;
                mainLabel.Cursor = Cursors.Default;
                mainLabel.Click -= new EventHandler(alertBanner_Clicked);
                messageLabel.Cursor = Cursors.Default;
                messageLabel.Click -= new EventHandler(alertBanner_Clicked);
                tickImage.Cursor = Cursors.Default;
                tickImage.Click -= new EventHandler(alertBanner_Clicked);
                alertCountLabel.Cursor = Cursors.Default;
                alertCountLabel.Click -= new EventHandler(alertBanner_Clicked);
                systemAlertsLabel.Cursor = Cursors.Default;
                systemAlertsLabel.Click -= new EventHandler(alertBanner_Clicked);
                this.Cursor = Cursors.Default;
                this.Click -= new EventHandler(alertBanner_Clicked);
                alertPageLink.Cursor = Cursors.Default;
                alertPageLink.Click -= new EventHandler(alertBanner_Clicked);
                alertPageLink.LinkClicked -= new LinkLabelLinkClickedEventHandler(alertBanner_Clicked);
                mainLabel.Text = Localization.GetString((string)bs.akg());
                messageLabel.Text = Localization.GetString((string)bs.akh());
                try { tickImage.Image = ImageManager.GetImage32((string)bs.aki()); }
                catch { }
            }
            Invalidate();
        }

        /// <summary>
        /// Picks one of two bar image sets by the BANNER_IMAGE_TYPE setting. Exceptions are
        /// swallowed, so a failed load leaves some bars null; redbar is loaded third, so a failure
        /// at or before it makes OnPaint try again on later paints.
        /// </summary>
        private void ReadAlertBarImages()
        {
            try
            {
                if (AppSetting.BANNER_IMAGE_TYPE.StringValue == (string)bs.ajv())
                {
                    graybar = ImageManager.GetImage((string)bs.ajw());
                    greenbar = ImageManager.GetImage((string)bs.ajx());
                    redbar = ImageManager.GetImage((string)bs.ajy());
                    yellowbar = ImageManager.GetImage((string)bs.ajz());
                }
                else
                {
                    graybar = ImageManager.GetImage((string)bs.aka());
                    greenbar = ImageManager.GetImage((string)bs.akb());
                    redbar = ImageManager.GetImage((string)bs.akc());
                    yellowbar = ImageManager.GetImage((string)bs.akd());


                }
            }
            catch
            {

            }


        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // While redbar is null, every paint reloads the images and resets the bar to gray.
            // After a successful load the bar stays gray until ScriptCategoryChange picks a
            // colour.
            if (redbar == null)
            {
                ReadAlertBarImages();
                imgBackground = graybar;
            }

            

            // alertsReady is static and shared by every banner, but kickStarted is per
            // instance, so each banner kick-starts at most once, on its first paint after
            // readiness. By the time a paint runs, ScriptletsComplete has already subscribed
            // ScriptCategoryChange, so any UpdateAll raised by KickStart has a listener.
            if (alertsReady && !kickStarted)
            {
                AlertsCache.Instance.mgrScriptCategoryResults.KickStart();

                kickStarted = true;
            }

            if (imgBackground != null)
            {
                // Drawn before base.OnPaint, which raises Paint. The child controls have
                // transparent backgrounds, so the bar shows behind them across the whole client
                // area.
                e.Graphics.DrawImage(imgBackground, this.ClientRectangle);
            }
            base.OnPaint(e);
        }

        private void mainTable_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
        }

        /// <summary>
        /// Shared handler for every clickable part; it runs the ShowAlertsPage action through the
        /// controller's action manager.
        /// </summary>
        private void alertBanner_Clicked(object sender, EventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowAlertsPage());
        }

        /// <summary>
        /// The designer wires this to systemAlertsLabel and it only repaints. Navigation from this
        /// label comes from alertBanner_Clicked, which is added only while alerts exist.
        /// </summary>
        private void systemAlertsLabel_Click(object sender, EventArgs e)
        {
            Invalidate();
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer-owned components are disposed only on explicit disposal.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
            // This part runs on explicit disposal and on finalization alike. The OnAlertsChanged
            // subscription holds a reference to this banner, so removing it stops the cache
            // calling into a disposed control. Exceptions are ignored so that base.Dispose still
            // runs.
            try
            {
                AlertsCache.Instance.OnAlertsChanged -= new AlertsCache.AlertsChangedHandler(OnAlertsCountChanged);
                // Removes the completion registration made in the constructor, using the key from
                // the same call.
                MainController.Instance.UnregisterAllScriptletLoadingComplete((string)bs.aju());
            }
            catch(Exception)
            {
            }
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.mainTable = new DoubleBufferedTableLayoutPanel(components);
            this.tickImage = new DynamicPictureBox();
            this.systemAlertsLabel = new SmartLabel();
            this.mainLabel = new SmartLabel();
            this.messageLabel = new SmartLabel();
            this.alertCountLabel = new SmartLabel();
            this.alertPageLink = new SmartLinkLabel();
            this.mainTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // DoubleBufferedTableLayoutPanel mainTable
            // 
            this.mainTable.BackColor = Color.Transparent;
            this.mainTable.ColumnCount = 6;
            this.mainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 48F));
            this.mainTable.ColumnStyles.Add(new ColumnStyle());
            this.mainTable.ColumnStyles.Add(new ColumnStyle());
            this.mainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.mainTable.ColumnStyles.Add(new ColumnStyle());
            this.mainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 63F));
            this.mainTable.Controls.Add(this.tickImage, 0, 0);
            this.mainTable.Controls.Add(this.systemAlertsLabel, 4, 0);
            this.mainTable.Controls.Add(this.mainLabel, 1, 0);
            this.mainTable.Controls.Add(this.messageLabel, 2, 0);
            this.mainTable.Controls.Add(this.alertCountLabel, 5, 0);
            this.mainTable.Controls.Add(this.alertPageLink, 3, 0);
            this.mainTable.Dock = DockStyle.Fill;
            this.mainTable.Location = new System.Drawing.Point(0, 0);
            this.mainTable.Name = (string)bs.ajk();
            this.mainTable.RowCount = 1;
            this.mainTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.mainTable.Size = new System.Drawing.Size(764, 58);
            this.mainTable.TabIndex = 0;
            this.mainTable.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.mainTable_CellPaint);
            // 
            // DynamicPictureBox tickImage
            // 
            this.tickImage.Anchor = AnchorStyles.None;
            this.tickImage.AnimationInterval = 25;
            this.tickImage.BackColor = Color.Transparent;
            this.tickImage.CurrentStep = 0;
            this.tickImage.Image = null;
            this.tickImage.Location = new System.Drawing.Point(3, 3);
            this.tickImage.Name = (string)bs.ajl();
            this.tickImage.PercentageFinal = 100D;
            this.tickImage.PercentageInitial = 80D;
            this.tickImage.PictureAlignment = PictureAlignments.MIDDLE_CENTER;
            this.tickImage.Size = new System.Drawing.Size(42, 52);
            this.tickImage.TabIndex = 0;
            this.tickImage.TabStop = false;
            this.tickImage.Text = (string)bs.ajm();
            this.tickImage.TimeToFinishAnimation = 0.2D;
            this.tickImage.ToolTipText = "";
            // 
            // SmartLabel systemAlertsLabel
            // 
            this.systemAlertsLabel.Antialiased = true;
            this.systemAlertsLabel.ApplyDialogStyle = true;
            this.systemAlertsLabel.BackColor = Color.Transparent;
            this.systemAlertsLabel.Dock = DockStyle.Fill;
            this.systemAlertsLabel.Location = new Point(604, 0);
            this.systemAlertsLabel.Name = (string)bs.ajn();
            this.systemAlertsLabel.Size = new System.Drawing.Size(94, 58);
            this.systemAlertsLabel.TabIndex = 0;
            this.systemAlertsLabel.Text = (string)bs.ajo();
            this.systemAlertsLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.systemAlertsLabel.Click += new System.EventHandler(this.systemAlertsLabel_Click);
            // 
            // SmartLabel mainLabel
            // 
            this.mainLabel.Antialiased = true;
            this.mainLabel.ApplyDialogStyle = true;
            this.mainLabel.BackColor = Color.Transparent;
            this.mainLabel.Dock = DockStyle.Fill;
            this.mainLabel.Location = new Point(51, 0);
            this.mainLabel.Name = (string)bs.ajp();
            this.mainLabel.Size = new System.Drawing.Size(176, 58);
            this.mainLabel.TabIndex = 0;
            this.mainLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SmartLabel messageLabel
            // 
            this.messageLabel.Antialiased = false;
            this.messageLabel.ApplyDialogStyle = true;
            this.messageLabel.BackColor = Color.Transparent;
            this.messageLabel.Dock = DockStyle.Fill;
            this.messageLabel.Location = new Point(233, 0);
            this.messageLabel.Name = (string)bs.ajq();
            this.messageLabel.Size = new System.Drawing.Size(277, 58);
            this.messageLabel.TabIndex = 0;
            this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SmartLabel alertCountLabel
            // 
            this.alertCountLabel.Antialiased = true;
            this.alertCountLabel.ApplyDialogStyle = true;
            this.alertCountLabel.BackColor = Color.Transparent;
            this.alertCountLabel.Dock = DockStyle.Fill;
            this.alertCountLabel.ForeColor = Color.White;
            this.alertCountLabel.Location = new Point(704, 0);
            this.alertCountLabel.Name = (string)bs.ajr();
            this.alertCountLabel.Size = new System.Drawing.Size(57, 58);
            this.alertCountLabel.TabIndex = 0;
            this.alertCountLabel.Text = (string)bs.lw();
            this.alertCountLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SmartLinkLabel alertPageLink
            // 
            this.alertPageLink.Antialiased = true;
            this.alertPageLink.ApplyDialogStyle = true;
            this.alertPageLink.AutoSize = true;
            this.alertPageLink.BackColor = Color.Transparent;
            this.alertPageLink.Dock = DockStyle.Fill;
            this.alertPageLink.LinkBehavior = LinkBehavior.AlwaysUnderline;
            this.alertPageLink.LinkColor = Color.White;
            this.alertPageLink.Location = new Point(516, 0);
            this.alertPageLink.Name = (string)bs.ajs();
            this.alertPageLink.Size = new System.Drawing.Size(82, 58);
            this.alertPageLink.SmartLinkLabelBehavior = SmartLinkLabelBehavior.AlwaysUnderline;
            this.alertPageLink.TabIndex = 2;
            this.alertPageLink.TabStop = true;
            this.alertPageLink.Text = (string)bs.ajt();
            this.alertPageLink.TextAlign = ContentAlignment.MiddleLeft;
            this.alertPageLink.Visible = false;
            // 
            // AlertsBanner
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.mainTable);
            this.Name = (string)bs.aju();
            this.Size = new System.Drawing.Size(764, 58);
            this.mainTable.ResumeLayout(false);
            this.mainTable.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
