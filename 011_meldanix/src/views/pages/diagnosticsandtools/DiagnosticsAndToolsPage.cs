/*
 * Builds a page that shows nine image-and-link tiles, arranged three across and three down, in a
 * table panel that fills the page. The constructor first creates the table panel and its column
 * and row styles, then places the tiles in it. Each tile comes from its own private getter, which
 * asks ImageAndLinkFactory for a control built from resource strings and an image, then scales
 * that control's padding for the screen DPI. Dispose releases the component container only when
 * called with disposing set to true.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.controllers.actions.pagenav;
using meldanix.views.custom.controls;

namespace meldanix.views.pages.diagnosticsandtools
{
    /// <summary>
    /// Represents the Diagnostics and Tools page.
    /// </summary>
    public class DiagnosticsAndToolsPage : UserControl
    {
        #region Data Members
        private List<ImageAndLinksControl> imageAndLinksControls; 
        /// <summary>
        /// Container created in InitializeComponent and handed to the table panel's constructor;
        /// Dispose releases it when disposing is true.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Table panel docked to fill the page, with three equal percentage columns; every tile is
        /// placed into one of its cells.
        /// </summary>
        private DoubleBufferedTableLayoutPanel itemsTablePanel;
        #endregion Data Members

        /// <summary>
        /// Default constructor.
        /// </summary>
        public DiagnosticsAndToolsPage()
        {

            // This call must come first, because it creates itemsTablePanel; placing the tiles
            // before it would find the field still null.
            InitializeComponent();
            // Runs after the designer layout, so the tiles land in the columns and rows it has
            // already set up.
            AddImageAndLinkControls();
        }

        /// <summary>
        /// Adds the image and link controls to the page.
        /// </summary>
        private void AddImageAndLinkControls()
        {
            // Controls.Add takes the column before the row, so the first column holds the three
            // tiles with the tools-and-diagnostics image, and columns 1 and 2 hold the tiles with
            // the network image.
            itemsTablePanel.Controls.Add(getTechTipsControl(), 0, 0);
            itemsTablePanel.Controls.Add(getKbArticleSearchControl(), 0, 1);
            itemsTablePanel.Controls.Add(getMorelControl(), 0, 2);
            itemsTablePanel.Controls.Add(getDellServiceTagControl(), 1, 0);
            itemsTablePanel.Controls.Add(getFujitsuDriversControl(), 1, 1);
            itemsTablePanel.Controls.Add(getAcerReferenceGuideControl(), 1, 2);
            itemsTablePanel.Controls.Add(getHpWorldWideControl(), 2, 0);
            itemsTablePanel.Controls.Add(getHpCdSleutelstoreControl(), 2, 1);
            itemsTablePanel.Controls.Add(getHpSpinOrderControl(), 2, 2);


        }

        /// <summary>
        /// Gets the HP spin order control.
        /// </summary>
        /// <returns></returns>
        private ImageAndLinksControl getHpSpinOrderControl()
        {
            // Factory arguments are the link target, the image, and then two resource strings; the
            // getters do not all pass the URL and the display text in the same order.
            ImageAndLinksControl control = ImageAndLinkFactory.CreateControl(ResourceStrings.HP_CUSTOMER_SPIN_ORDER_URL, UIUtilities.GetImage(ResourceStrings.IMG_NETWORK), ResourceStrings.HP_CUSTOMER_SPIN_ORDER_URL, ResourceStrings.HP_CUSTOMER_SPIN_ORDER);
            // AutoScaleMode is None on this page, so WinForms does not scale anything
            // automatically; each getter scales the padding itself so the spacing grows with the
            // DPI.
            control.Padding = UIUtilities.ScaleValueForDPI(control.Padding);
            return control;
        }

        /// <summary>
        /// Gets the hp cd sleutelstore control.
        /// </summary>
        /// <returns></returns>
        private ImageAndLinksControl getHpCdSleutelstoreControl()
        {
            ImageAndLinksControl control = ImageAndLinkFactory.CreateControl(ResourceStrings.HP_CD_SLEUTELSTORE_URL, UIUtilities.GetImage(ResourceStrings.IMG_NETWORK), ResourceStrings.HP_CD_SLEUTELSTORE_URL, ResourceStrings.HP_DRIVERS_XL_SOFTPAQS);
            control.Padding = UIUtilities.ScaleValueForDPI(control.Padding);
            return control;
        }

        /// <summary>
        /// Gets the hp world  control.
        /// </summary>
        /// <returns></returns>
        private ImageAndLinksControl getHpWorldWideControl()
        {
            ImageAndLinksControl control = ImageAndLinkFactory.CreateControl(ResourceStrings.HP_COM_URL, UIUtilities.GetImage(ResourceStrings.IMG_NETWORK), ResourceStrings.HP_WORLDWIDE_DRIVERS_AND_SOFTPAQS_TEXT, ResourceStrings.HP_COM_URL);
            control.Padding = UIUtilities.ScaleValueForDPI(control.Padding);
            return control;
        }

        /// <summary>
        /// Shown in column 1, row 2, and uses the DRIVERS_COM resource strings with the network
        /// image.
        /// </summary>
        private ImageAndLinksControl getAcerReferenceGuideControl()
        {
            ImageAndLinksControl control = ImageAndLinkFactory.CreateControl(ResourceStrings.DRIVERS_COM_URL, UIUtilities.GetImage(ResourceStrings.IMG_NETWORK), ResourceStrings.DRIVERS_COM_TEXT, ResourceStrings.DRIVERS_COM_URL);
            control.Padding = UIUtilities.ScaleValueForDPI(control.Padding);
            return control;
        }

        private ImageAndLinksControl getFujitsuDriversControl()
        {
            ImageAndLinksControl control = ImageAndLinkFactory.CreateControl(ResourceStrings.FUJITSU_DRIVERS_OS_URL, UIUtilities.GetImage(ResourceStrings.IMG_NETWORK), ResourceStrings.FUJITSU_DRIVERS_OS_URL, ResourceStrings.FUJITSU_DRIVERS_OS);
            control.Padding = UIUtilities.ScaleValueForDPI(control.Padding);
            return control;
        }

        private ImageAndLinksControl getDellServiceTagControl()
        {
            ImageAndLinksControl control = ImageAndLinkFactory.CreateControl(ResourceStrings.DELL_FETCH_SERVICE_TAG_URL, UIUtilities.GetImage(ResourceStrings.IMG_NETWORK), ResourceStrings.DELL_SERVICE_TAG_DETAILS, ResourceStrings.DELL_FETCH_SERVICE_TAG_URL);
            control.Padding = UIUtilities.ScaleValueForDPI(control.Padding);
            return control;
        }

        /// <summary>
        /// Shown in column 0, row 2, with the tools-and-diagnostics image, MORE_TITLE as one
        /// string, and the knowledge base URL.
        /// </summary>
        private ImageAndLinksControl getMorelControl()
        {
            ImageAndLinksControl control = ImageAndLinkFactory.CreateControl(ResourceStrings.KNOWLEDGE_BASE_LINKS_URL, UIUtilities.GetImage(ResourceStrings.IMG_TOOLS_AND_DIAGNOSTICS), ResourceStrings.MORE_TITLE, ResourceStrings.KNOWLEDGE_BASE_LINKS_URL);
            control.Padding = UIUtilities.ScaleValueForDPI(control.Padding);
            return control;
        }

        private ImageAndLinksControl getKbArticleSearchControl()
        {
            ImageAndLinksControl control = ImageAndLinkFactory.CreateControl(ResourceStrings.KB_ARTICLE_SEARCH_URL, UIUtilities.GetImage(ResourceStrings.IMG_TOOLS_AND_DIAGNOSTICS), ResourceStrings.KB_ARTICLE_SEARCH_TITLE, ResourceStrings.KB_ARTICLE_SEARCH_URL);
            control.Padding = UIUtilities.ScaleValueForDPI(control.Padding);
            return control;
        }

        private ImageAndLinksControl getTechTipsControl()
        {
            ImageAndLinksControl control = ImageAndLinkFactory.CreateControl(ResourceStrings.TAG_VIEW_URL, UIUtilities.GetImage(ResourceStrings.IMG_TOOLS_AND_DIAGNOSTICS), ResourceStrings.TAG_VIEW_TITLE, ResourceStrings.TAG_VIEW_URL);
            control.Padding = UIUtilities.ScaleValueForDPI(control.Padding);
            return control;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container only on an explicit Dispose, not during finalization, where
            // other managed objects may already be gone; the null check covers a failure before
            // InitializeComponent created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, even when disposing is false, so the base UserControl can release its
            // own handle and resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.itemsTablePanel = new DoubleBufferedTableLayoutPanel(this.components);
            this.SuspendLayout();
            // 
            // itemsTablePanel
            // 
            this.itemsTablePanel.ColumnCount = 3;
            this.itemsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.itemsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.itemsTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.itemsTablePanel.Dock = DockStyle.Fill;
            this.itemsTablePanel.Location = new Point(0, 0);
            this.itemsTablePanel.Name = "itemsTablePanel";
            this.itemsTablePanel.RowCount = 2;
            this.itemsTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.itemsTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.itemsTablePanel.Size = new Size(782, 594);
            this.itemsTablePanel.TabIndex = 0;
            // 
            // DiagnosticsAndToolsPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.itemsTablePanel);
            this.Name = "DiagnosticsAndToolsPage";
            this.Size = new Size(782, 594);
            this.ResumeLayout(false);
        }
    }
}
