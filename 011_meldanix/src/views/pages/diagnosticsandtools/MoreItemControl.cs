/*
 * Shows one entry as an icon beside a title link, with a description under the title, laid out in
 * an inner two-column table. The static add methods build an entry, localize its text and append
 * it as a new auto-sized row at the end of a caller's table. The title link's Tag holds the
 * action, and a click runs it through the application's action manager.
 */
using System.Drawing;
using System.Windows.Forms;
using meldanix.controllers;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.views.custom.controls;

namespace meldanix.views.pages.diagnosticsandtools
{
    public class MoreItemControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel itemTable;
        private DynamicPictureBox itemIcon;
        private SmartLabel itemDescription;
        private SmartLinkLabel itemLink;

        public MoreItemControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These properties can only be set; each setter forwards the value straight to a child
        /// control, and nothing reads it back.
        /// </summary>
        public Image Image
        {
            set { itemIcon.Image = value; }
        }

        public string Description
        {
            set { itemDescription.Text = value; }
        }

        public string Title
        {
            set { itemLink.Text = value; }
        }

        /// <summary>
        /// Stored as the link's Tag, which the click handler reads; only an IAction there makes a
        /// click do anything.
        /// </summary>
        public object TitleLink
        {
            set { itemLink.Tag = value; }
        }

        #region Events

        private void itemLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SmartLinkLabel clickedLink = (SmartLinkLabel)sender;

            if (clickedLink.Tag is IAction)
            {
                IAction action = (IAction)clickedLink.Tag;
                if (action != null)
                {
                    MainController.Instance.ActionManager.Execute(action);
                }
            }
        }
        #endregion

        /// <summary>
        /// Title and description are resource keys that go through Localization.GetString. The
        /// table's RowStyles must already hold an entry at RowCount - 1, because that entry is
        /// overwritten. Example: with RowCount 1, row 0 becomes AutoSize and holds the item,
        /// RowCount rises to 2, and a 99% style is appended so the spare last row takes up the
        /// leftover height.
        /// </summary>
        public static void AddItem(Image image, string title, object titlelink, string description, DoubleBufferedTableLayoutPanel table)
        {
            MoreItemControl item = new MoreItemControl();
            item.Image = image;
            item.Title = Localization.GetString(title);
            item.TitleLink = titlelink;
            item.Description = Localization.GetString(description);

            item.Padding = new Padding(5, 5, 5, 5);

            table.RowStyles[table.RowCount - 1] = new RowStyle(SizeType.AutoSize);
            table.Controls.Add(item, 0, table.RowCount - 1);
            table.RowCount = table.RowCount + 1;

            table.RowStyles.Add(new RowStyle(SizeType.Percent, 99));
        }

        /// <summary>
        /// Performs the same steps as AddItem.
        /// </summary>
        public static void AddItemForIPageAction(Image image, string title, object titlelink, string description, DoubleBufferedTableLayoutPanel table)
        {
            MoreItemControl item = new MoreItemControl();
            item.Image = image;
            item.Title = Localization.GetString(title);
            item.TitleLink = titlelink;
            item.Description = Localization.GetString(description);

            item.Padding = new Padding(5, 5, 5, 5);

            table.RowStyles[table.RowCount - 1] = new RowStyle(SizeType.AutoSize);
            table.Controls.Add(item, 0, table.RowCount - 1);
            table.RowCount = table.RowCount + 1;

            table.RowStyles.Add(new RowStyle(SizeType.Percent, 99));
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.itemTable = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.itemIcon = new DynamicPictureBox();
            this.itemDescription = new SmartLabel();
            this.itemLink = new SmartLinkLabel();
            this.itemTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemTable
            // 
            this.itemTable.AutoSize = true;
            this.itemTable.ColumnCount = 2;
            this.itemTable.ColumnStyles.Add(new ColumnStyle());
            this.itemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.itemTable.Controls.Add(this.itemIcon, 0, 0);
            this.itemTable.Controls.Add(this.itemDescription, 1, 1);
            this.itemTable.Controls.Add(this.itemLink, 1, 0);
            this.itemTable.Dock = DockStyle.Fill;
            this.itemTable.Location = new System.Drawing.Point(0, 0);
            this.itemTable.Name = "itemTable";
            this.itemTable.RowCount = 2;
            this.itemTable.RowStyles.Add(new RowStyle(SizeType.Percent, 38.63636F));
            this.itemTable.RowStyles.Add(new RowStyle(SizeType.Percent, 61.36364F));
            this.itemTable.Size = new System.Drawing.Size(400, 44);
            this.itemTable.TabIndex = 0;
            // 
            // itemIcon
            // 
            this.itemIcon.Anchor = AnchorStyles.None;
            this.itemIcon.AnimationInterval = 25;
            this.itemIcon.BackColor = System.Drawing.Color.Transparent;
            this.itemIcon.CurrentStep = 0;
            this.itemIcon.Image = null;
            this.itemIcon.Location = new System.Drawing.Point(0, 10);
            this.itemIcon.Margin = new Padding(10, 0, 0, 0);
            this.itemIcon.Name = "itemIcon";
            this.itemTable.SetRowSpan(this.itemIcon, 2);
            this.itemIcon.PercentageFinal = 100D;
            this.itemIcon.PercentageInitial = 80D;
            this.itemIcon.PictureAlignment = custom.controls.PictureAlignments.TOP_CENTER;
            this.itemIcon.Size = new System.Drawing.Size(45, 23);
            this.itemIcon.TabIndex = 0;
            this.itemIcon.TabStop = false;
            this.itemIcon.TimeToFinishAnimation = 0.2D;
            this.itemIcon.ToolTipText = "";
            // 
            // itemDescription
            // 
            this.itemDescription.ApplyDialogStyle = true;
            this.itemDescription.AutoSize = true;
            this.itemDescription.Location = new System.Drawing.Point(50, 16);
            this.itemDescription.Margin = new Padding(5, 0, 0, 0);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Size = new System.Drawing.Size(0, 13);
            this.itemDescription.TabIndex = 1;
            // 
            // itemLink
            // 
            this.itemLink.ApplyDialogStyle = true;
            this.itemLink.AutoSize = true;
            this.itemLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.itemLink.Location = new System.Drawing.Point(50, 0);
            this.itemLink.Margin = new Padding(5, 0, 0, 0);
            this.itemLink.Name = "itemLink";
            this.itemLink.Size = new System.Drawing.Size(0, 13);
            this.itemLink.TabIndex = 2;
            this.itemLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.itemLink_Clicked);
            // 
            // MoreItemControl
            // 
            this.AutoSize = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.itemTable);
            this.Margin = new Padding(0);
            this.Name = "MoreItemControl";
            this.Size = new System.Drawing.Size(400, 44);
            this.itemTable.ResumeLayout(false);
            this.itemTable.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
