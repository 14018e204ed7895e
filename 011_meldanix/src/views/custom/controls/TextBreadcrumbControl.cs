/*
 * Breadcrumb bar that shows Home, then one link for each entry in the action manager's page
 * history, with a prefix label between links. Once loaded outside the designer, it rebuilds the
 * whole row every time a page action executes. Clicking a link executes that link's action again,
 * which causes another rebuild. Dispose removes the subscription from the shared MainController
 * instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using log4net;
using log4net.Core;
namespace meldanix.views.custom.controls
{
    using helpers.externalinterfaces;
    using helpers.Utilities;
    using meldanix.apps.diskutilityapp;
    using meldanix.controllers;

    public class TextBreadcrumbControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DoubleBufferedTableLayoutPanel pagesTable;

        public TextBreadcrumbControl()
        {
            InitializeComponent();
        }
        private void TextBreadcrumbControl_Load(object sender, EventArgs e)
        {
            // Under the designer the subscription is skipped, so the designer never reaches
            // MainController.Instance.
            if (!DesignerUtility.IsDesignerHosted(this))
            {
                MainController.Instance.ActionManager.OnPageActionExecuted += new EventHandler<PageActionExecutedEvtArgs>(OnPageActionExecuted);

                // Builds the first row at once; the handler reads neither argument, so passing
                // null for both is harmless.
                OnPageActionExecuted(null, null);
            }
        }

        #region EventHandlers

        private void OnPageActionExecuted(object source, PageActionExecutedEvtArgs args)
        {
            // The row is rebuilt from scratch: the old labels and column styles are removed,
            // leaving one default column so that ColumnCount - 1 points at column 0.
            pagesTable.Controls.Clear();
            pagesTable.ColumnStyles.Clear();
            pagesTable.ColumnStyles.Add(new ColumnStyle());
            pagesTable.ColumnCount = 1;

            // Add "Home" Label First
            SmartLabel homeLabel = new SmartLabel();

            homeLabel.Text = Resources.STR_HOMELABEL;
            homeLabel.AutoSize = true;
            homeLabel.Anchor = AnchorStyles.Left;

            // Each item goes into the current last column, and then an AutoSize style and one more
            // column are added for the next item. With two history entries: Home in 0, link in 1,
            // prefix in 2, link in 3, ending with ColumnCount 5 and an empty last column.
            pagesTable.Controls.Add(homeLabel, pagesTable.ColumnCount - 1, 0);
            pagesTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            pagesTable.ColumnCount += 1;

            bool firstItem = true;
            foreach (IAction pageAction in MainController.Instance.ActionManager.PageHistory)
            {
                // Page Action Label Prefix

                if (!firstItem)
                {
                    // The prefix only separates links that follow one another, so none appears
                    // before the first link.
                    SmartLabel pageActionPrefix = new SmartLabel();
                    pageActionPrefix.Text = Resources.STR_EDIT_HISTORY_PREFIX;
                    pageActionPrefix.AutoSize = true;
                    pageActionPrefix.Anchor = AnchorStyles.Left;

                    pagesTable.Controls.Add(pageActionPrefix, pagesTable.ColumnCount - 1, 0);
                    pagesTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                    pagesTable.ColumnCount += 1;
                }


                // Page Action Label
                // Page actions are labels with a click handler to reselect the page action
                SmartLinkLabel pageActionLbl = new SmartLinkLabel();
                pageActionLbl.Anchor = AnchorStyles.Left;

                pageActionLbl.Text = pageAction.HeaderString;
                // The action is kept in Tag so that PageActionClicked can cast it back without a
                // lookup.
                pageActionLbl.Tag = pageAction;
                pageActionLbl.AutoSize = true;
                pageActionLbl.Click += this.PageActionClicked;
                pageActionLbl.LinkBehavior = LinkBehavior.AlwaysUnderline;

                pagesTable.Controls.Add(pageActionLbl, pagesTable.ColumnCount - 1, 0);
                pagesTable.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                pagesTable.ColumnCount += 1;

                firstItem = false;
            }
        }

        private void PageActionClicked(object sender, EventArgs e)
        {
            SmartLinkLabel lbl = (SmartLinkLabel)sender;
            IAction action = (IAction)lbl.Tag;

            MainController.Instance.ActionManager.Execute(action);
        }
        #endregion EventHandlers

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Unsubscribing stops the long-lived action manager from holding and calling this
            // control after disposal; removal matches because delegates with the same target and
            // method compare equal.
            MainController.Instance.ActionManager.OnPageActionExecuted -= new EventHandler<PageActionExecutedEvtArgs>(OnPageActionExecuted);
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pagesTable = new DoubleBufferedTableLayoutPanel(this.components);
            this.SuspendLayout();
            // 
            // pagesTable
            // 
            this.pagesTable.ColumnCount = 1;
            this.pagesTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.pagesTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagesTable.Location = new System.Drawing.Point(0, 0);
            this.pagesTable.Name = "pagesTable";
            this.pagesTable.RowCount = 1;
            this.pagesTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pagesTable.Size = new System.Drawing.Size(812, 36);
            this.pagesTable.TabIndex = 0;
            // 
            // TextBreadcrumbControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pagesTable);
            this.Name = "TextBreadcrumbControl";
            this.Size = new System.Drawing.Size(812, 36);
            this.Load += new System.EventHandler(this.TextBreadcrumbControl_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
