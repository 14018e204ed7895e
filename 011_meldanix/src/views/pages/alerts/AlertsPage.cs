/*
 * Builds a page that lists every cached alert as a collapsible entry. Each entry starts collapsed
 * and stays highlighted while its alert is unviewed. The constructor reads alerts from
 * AlertsCache, asks AlertRendererFactory for each body control, and adds one auto-sized row per
 * entry to the alerts table inside a scrolling panel. Each alert is kept in its entry's Tag, so
 * the animation handler can mark it viewed and clear the highlight. InitializeComponent must run
 * before the constructor touches any control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using meldanix.models.properties;
using meldanix.models.alerts;
using meldanix.helpers.externalinterfaces;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;

namespace meldanix.views.pages.alerts
{
    /// <summary>
    /// Represents the alerts page
    /// </summary>
    public class AlertsPage : UserControl
    {
        private IContainer components;
        private DoubleBufferedTableLayoutPanel alertsTableLayoutPanel;
        private DoubleBufferedTableLayoutPanel mainTableLayoutPanel;
        private SmartLabel pageTitleLabel;
        private SeparatorLine separatorLine1;
        private FlowLayoutPanel headerLayoutPanel;
        private PictureBox alertsPicture;
        private DoubleBufferedPanel scrollingPanel;

        public AlertsPage()
        {
            InitializeComponent();
            alertsPicture.Image = ImageManager.GetImage48("switches");
            
            pageTitleLabel.Text = Localization.GetString("alertPageTitle");

            // Populate the rendered alert viewer controls into the
            // Alert Table Layout thing
            var alerts = AlertsCache.Instance.Alerts;
            var factory = new AlertRendererFactory();
            foreach (var alert in alerts)
            {
                var ctc = new CollapsableTitledControl();
                ctc.Dock = DockStyle.Fill;
                ctc.Title = alert.Title;
                ctc.AutoSize = true;
                // The factory picks the body by alert type, and any type it does not list gets a
                // body showing only the title.
                ctc.BodyControl = factory.GetRenderedAlertControl(alert);
                ctc.IsCollapsed = true;
                ctc.Highlight = !alert.Viewed;  // highlight if the alert has not been viewed
                ctc.Tag = alert;
                ctc.AnimationStateChanged += new EventHandler<CollapsableTitledControl.AnimationChangedEventArgs>(ctc_AnimationStateChanged);

                var rowStyle = new RowStyle();
                rowStyle.SizeType = SizeType.AutoSize;
                alertsTableLayoutPanel.RowStyles.Add(rowStyle);
                // The table starts with RowCount 1, so each entry goes into the last row and
                // RowCount then grows by one. The first alert lands in row 0 and RowCount becomes
                // 2, so an empty row always trails the final entry.
                alertsTableLayoutPanel.Controls.Add(ctc, 0, alertsTableLayoutPanel.RowCount-1);
                alertsTableLayoutPanel.RowCount++;
            }

            pageTitleLabel.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontStyle.Bold);
        }

        void ctc_AnimationStateChanged(object sender, CollapsableTitledControl.AnimationChangedEventArgs e)
        {
            var control = sender as CollapsableTitledControl;
            // The `as` cast yields null for a sender of any other type, and `is` is false for
            // null, so only collapsible entries get through.
            if (control is CollapsableTitledControl)
            {
                var alert = control.Tag as IAlert;
                // Checking for false first means the highlight is cleared once, on the first
                // animation change, whether the entry is expanding or collapsing.
                if (alert != null && alert.Viewed == false)
                {
                    alert.Viewed = true;
                    control.Highlight = false;
                }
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

        private void InitializeComponent()
        {
            this.components = new Container();
            this.mainTableLayoutPanel = new DoubleBufferedTableLayoutPanel(this.components);
            this.headerLayoutPanel = new FlowLayoutPanel();
            this.alertsPicture = new PictureBox();
            this.pageTitleLabel = new SmartLabel();
            this.separatorLine1 = new SeparatorLine();
            this.scrollingPanel = new DoubleBufferedPanel(this.components);
            this.alertsTableLayoutPanel = new DoubleBufferedTableLayoutPanel(this.components);
            this.mainTableLayoutPanel.SuspendLayout();
            this.headerLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.alertsPicture)).BeginInit();
            this.scrollingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTableLayoutPanel
            // 
            this.mainTableLayoutPanel.ColumnCount = 1;
            this.mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.mainTableLayoutPanel.Controls.Add(this.headerLayoutPanel, 0, 0);
            this.mainTableLayoutPanel.Controls.Add(this.separatorLine1, 0, 1);
            this.mainTableLayoutPanel.Controls.Add(this.scrollingPanel, 0, 2);
            this.mainTableLayoutPanel.Dock = DockStyle.Fill;
            this.mainTableLayoutPanel.Location = new Point(0, 0);
            this.mainTableLayoutPanel.Name = "mainTableLayoutPanel";
            this.mainTableLayoutPanel.RowCount = 3;
            this.mainTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.mainTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.mainTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.mainTableLayoutPanel.Size = new Size(447, 392);
            this.mainTableLayoutPanel.TabIndex = 1;
            // 
            // headerLayoutPanel
            // 
            this.headerLayoutPanel.AutoSize = true;
            this.headerLayoutPanel.Controls.Add(this.alertsPicture);
            this.headerLayoutPanel.Controls.Add(this.pageTitleLabel);
            this.headerLayoutPanel.Location = new Point(3, 3);
            this.headerLayoutPanel.Name = "headerLayoutPanel";
            this.headerLayoutPanel.Size = new Size(123, 54);
            this.headerLayoutPanel.TabIndex = 2;
            // 
            // alertsPicture
            // 
            this.alertsPicture.Location = new Point(3, 3);
            this.alertsPicture.Name = "alertsPicture";
            this.alertsPicture.Size = new Size(48, 48);
            this.alertsPicture.TabIndex = 2;
            this.alertsPicture.TabStop = false;
            // 
            // pageTitleLabel
            // 
            this.pageTitleLabel.Anchor = AnchorStyles.Left;
            this.pageTitleLabel.AutoSize = true;
            this.pageTitleLabel.Location = new Point(57, 15);
            this.pageTitleLabel.Margin = new Padding(3, 5, 3, 5);
            this.pageTitleLabel.Name = "pageTitleLabel";
            this.pageTitleLabel.Size = new Size(63, 24);
            this.pageTitleLabel.TabIndex = 1;
            this.pageTitleLabel.Text = "Alerts";
            this.pageTitleLabel.ToolTipText = "";
            // 
            // separatorLine1
            // 
            this.separatorLine1.AutoSize = true;
            this.separatorLine1.BackColor = Color.Transparent;
            this.separatorLine1.Dock = DockStyle.Fill;
            this.separatorLine1.ForeColor = Color.Transparent;
            this.separatorLine1.Location = new Point(0, 60);
            this.separatorLine1.Margin = new Padding(0);
            this.separatorLine1.MinimumSize = new Size(0, 3);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Size = new Size(447, 3);
            this.separatorLine1.TabIndex = 2;
            // 
            // scrollingPanel
            // 
            this.scrollingPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.scrollingPanel.AutoScroll = true;
            this.scrollingPanel.Controls.Add(this.alertsTableLayoutPanel);
            this.scrollingPanel.Location = new Point(3, 66);
            this.scrollingPanel.Name = "scrollingPanel";
            this.scrollingPanel.Size = new Size(441, 323);
            this.scrollingPanel.TabIndex = 3;
            // 
            // alertsTableLayoutPanel
            // 
            this.alertsTableLayoutPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.alertsTableLayoutPanel.AutoSize = true;
            this.alertsTableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.alertsTableLayoutPanel.ColumnCount = 1;
            this.alertsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.alertsTableLayoutPanel.Location = new Point(3, 3);
            this.alertsTableLayoutPanel.Name = "alertsTableLayoutPanel";
            this.alertsTableLayoutPanel.RowCount = 1;
            this.alertsTableLayoutPanel.RowStyles.Add(new RowStyle());
            this.alertsTableLayoutPanel.Size = new Size(435, 0);
            this.alertsTableLayoutPanel.TabIndex = 0;
            // 
            // AlertsPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.mainTableLayoutPanel);
            this.Name = "AlertsPage";
            this.Size = new Size(447, 392);
            this.mainTableLayoutPanel.ResumeLayout(false);
            this.mainTableLayoutPanel.PerformLayout();
            this.headerLayoutPanel.ResumeLayout(false);
            this.headerLayoutPanel.PerformLayout();
            ((ISupportInitialize)(this.alertsPicture)).EndInit();
            this.scrollingPanel.ResumeLayout(false);
            this.scrollingPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
