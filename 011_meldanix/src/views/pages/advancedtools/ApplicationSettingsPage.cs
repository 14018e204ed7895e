/*
 * Builds a settings page from a configured list of setting panes, keeps Save enabled while any
 * pane has unsaved changes, and on Save stores every pane and then leaves the page the way Cancel
 * does. The constructor adds panes in a fixed order to a one-column table inside a scrolling
 * panel. It subscribes to each pane's SavableUpdated event so the Save button state is recomputed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using log4net;

using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.models.properties;
using meldanix.views.custom.controls;

namespace meldanix.views.pages.advancedtools
{
    public class ApplicationSettingsPage : UserControl
    {
        /// <summary>
        /// Panes in the order they were added. Save state is read from this list and saving walks
        /// it.
        /// </summary>
        List<IApplicationSettingPane> panes;

        private System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel layoutPanel;
        private SmartLabel disclaimerLabel;
        private SmartButton saveButton;
        private SmartButton cancelButton;
        private DoubleBufferedPanel scrollingPanel;
        private DoubleBufferedTableLayoutPanel settingsPaneTable;

        private static ILog LOG = LogManager.GetLogger(typeof(ApplicationSettingsPage));

        public ApplicationSettingsPage()
        {
            // init list
            this.panes = new List<IApplicationSettingPane>();

            // init UI components
            this.InitializeComponent();

            // init page UI
            this.disclaimerLabel.Text = Localization.GetString(DiskUtilityAppStrings.APSE_PAGE_DISCLAIMER_TEXT);
            this.saveButton.Text = Localization.GetString(DiskUtilityAppStrings.LABEL_SAVE);
            this.cancelButton.Text = Localization.GetString(DiskUtilityAppStrings.LABEL_CANCEL);

            // remove template components
            this.settingsPaneTable.RowCount = 0;
            // Removes the designer's placeholder row so the first pane added lands in row 0.
            this.settingsPaneTable.RowStyles.Clear();

            // add requested setting panes
            string requestedPanes = AppSetting.SETTINGS_ENABLED_PANES.StringValue;

            // background scan?
            if (requestedPanes != null && requestedPanes.Contains(DiskUtilityAppSettingStrings.PANE_BACKGROUNDSCAN))
            {
                // Panes are chosen by substring match on the configured string. A null string adds
                // no pane, which leaves the table empty and Save disabled.
                var pane = new BackgroundScanSettingPane
                {
                    Dock = DockStyle.Fill,
                    Margin = new Padding(3)
                };
                // RowCount++ is a post-increment, so the pane goes into the current count before
                // it grows. For example, the first pane goes to row 0 and the count becomes 1.
                this.settingsPaneTable.Controls.Add(pane, 0, this.settingsPaneTable.RowCount++);
                this.settingsPaneTable.RowStyles.Add(new RowStyle());
                this.panes.Add(pane);
            }
            // internet access
            if (requestedPanes != null && requestedPanes.Contains(DiskUtilityAppSettingStrings.PANE_INTERNETACCESS)
                && AppSetting.SHOW_INTERNETACCESS.BoolValue)
            {
                // This pane also needs SHOW_INTERNETACCESS to be true. The top margin of 20
                // separates it from the pane above.
                var pane = new InternetAccessSettingPane
                {
                    Dock = DockStyle.Fill,
                    Margin = new Padding(3, 20, 3, 3)
                };
                this.settingsPaneTable.Controls.Add(pane, 0, this.settingsPaneTable.RowCount++);
                this.settingsPaneTable.RowStyles.Add(new RowStyle());
                this.panes.Add(pane);
            }
            // disk cache
            if (requestedPanes != null && requestedPanes.Contains(DiskUtilityAppSettingStrings.PANE_DISKCACHE))
            {
                var pane = new DiskCacheSettingPane
                {
                    Dock = DockStyle.Fill,
                    Margin = new Padding(3, 20, 3, 3)
                };
                this.settingsPaneTable.Controls.Add(pane, 0, this.settingsPaneTable.RowCount++);
                this.settingsPaneTable.RowStyles.Add(new RowStyle());
                this.panes.Add(pane);
            }

            // listen for changes in child panes
            foreach (var pane in panes)
            {
                pane.SavableUpdated += ChildSavableUpdated;
                // Save starts disabled by the designer. This sets the initial state, because the
                // event only reports changes made later.
                if (pane.Savable)
                {
                    saveButton.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Event handler fired when the number of changes of a child pane signal a change between 0 and 1 most notably
        /// to activate/deactivate the save button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ChildSavableUpdated(object sender, SavableUpdateEventArgs e)
        {
            // Save stays enabled while any pane, not only the one reporting, has changes.
            this.saveButton.Enabled = this.panes.Exists(pane => pane.Savable);
        }

        /// <summary>
        /// Event handler fired when the save button is clicked.
        /// Saves all changes of all child panes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // block clicks
            saveButton.Enabled = false;
            // Both buttons are disabled while the panes save, so clicks made during the loop have
            // no effect.
            cancelButton.Enabled = false;

            // wait cursor
            Cursor oldCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;

            // save all settings
            foreach (var pane in this.panes)
            {
                // Panes save one after another on the calling thread. If one Save throws, later
                // panes are not saved and both buttons stay disabled.
                pane.Save();
            }

            // done: PerformClick ignores a disabled button, so Cancel is enabled again first
            this.Cursor = Cursors.Default;
            this.cancelButton.Enabled = true;
            // Reuses the Cancel handler, so leaving after a save follows the same navigation as
            // cancelling.
            this.cancelButton.PerformClick();
        }

        /// <summary>
        /// Event handler for the cancel button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // A count above 1 means there is a page before this one. With one entry or none, the
            // home page is shown instead.
            if (MainController.Instance.ActionManager.PageHistory.Count > 1)
            {
                MainController.Instance.ActionManager.PageHistory.GotoPreviousPage();
            }
            else
            {
                MainController.Instance.ActionManager.Execute(new ShowHomePage());
            }
        }

        private void onResize(object sender, EventArgs e)
        {
            // Switching AutoScroll off and on at each resize makes the panel redo its scroll
            // layout for the new size.
            this.scrollingPanel.AutoScroll = false;
            this.scrollingPanel.AutoScroll = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the double-buffered panels that were given it in
            // InitializeComponent.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three columns. The disclaimer spans row 0, the scrolling panel fills row 1 at
        /// full height, and Save and Cancel sit in row 2, columns 1 and 2. The pane table is
        /// auto-sized and anchored top, left and right, so it grows with its panes and the panel
        /// scrolls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutPanel = new DoubleBufferedTableLayoutPanel(this.components);
            this.disclaimerLabel = new SmartLabel();
            this.saveButton = new SmartButton();
            this.cancelButton = new SmartButton();
            this.scrollingPanel = new DoubleBufferedPanel(this.components);
            this.settingsPaneTable = new DoubleBufferedTableLayoutPanel(this.components);
            this.layoutPanel.SuspendLayout();
            this.scrollingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutPanel
            // 
            this.layoutPanel.ColumnCount = 3;
            this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.layoutPanel.Controls.Add(this.disclaimerLabel, 0, 0);
            this.layoutPanel.Controls.Add(this.saveButton, 1, 2);
            this.layoutPanel.Controls.Add(this.cancelButton, 2, 2);
            this.layoutPanel.Controls.Add(this.scrollingPanel, 0, 1);
            this.layoutPanel.Dock = DockStyle.Fill;
            this.layoutPanel.Location = new System.Drawing.Point(12, 12);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 3;
            this.layoutPanel.RowStyles.Add(new RowStyle());
            this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.layoutPanel.RowStyles.Add(new RowStyle());
            this.layoutPanel.Size = new System.Drawing.Size(567, 430);
            this.layoutPanel.TabIndex = 0;
            // 
            // disclaimerLabel
            // 
            this.disclaimerLabel.ApplyDialogStyle = true;
            this.disclaimerLabel.AutoSize = true;
            this.layoutPanel.SetColumnSpan(this.disclaimerLabel, 3);
            this.disclaimerLabel.Location = new System.Drawing.Point(3, 0);
            this.disclaimerLabel.Name = "disclaimerLabel";
            this.disclaimerLabel.Size = new System.Drawing.Size(79, 13);
            this.disclaimerLabel.TabIndex = 1;
            this.disclaimerLabel.Text = "disclaimerLabel";
            this.disclaimerLabel.UseMnemonic = false;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.saveButton.ApplyDialogStyle = true;
            this.saveButton.AutoSize = true;
            this.saveButton.Enabled = false;
            this.saveButton.Location = new System.Drawing.Point(397, 402);
            this.saveButton.Margin = new Padding(5);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 5;
            this.saveButton.Text = "saveButton";
            this.saveButton.ToolTipText = "";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cancelButton.ApplyDialogStyle = true;
            this.cancelButton.AutoSize = true;
            this.cancelButton.Location = new System.Drawing.Point(482, 402);
            this.cancelButton.Margin = new Padding(5);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "cancelButton";
            this.cancelButton.ToolTipText = "";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            // 
            // scrollingPanel
            // 
            this.scrollingPanel.AutoScroll = true;
            this.layoutPanel.SetColumnSpan(this.scrollingPanel, 3);
            this.scrollingPanel.Controls.Add(this.settingsPaneTable);
            this.scrollingPanel.Dock = DockStyle.Fill;
            this.scrollingPanel.Location = new System.Drawing.Point(3, 16);
            this.scrollingPanel.Name = "scrollingPanel";
            this.scrollingPanel.Size = new System.Drawing.Size(561, 378);
            this.scrollingPanel.TabIndex = 4;
            this.scrollingPanel.ThisThumbScroll = true;
            this.scrollingPanel.Resize += new EventHandler(this.onResize);
            // 
            // settingsPaneTable
            // 
            this.settingsPaneTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.settingsPaneTable.AutoSize = true;
            this.settingsPaneTable.ColumnCount = 1;
            this.settingsPaneTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.settingsPaneTable.Location = new System.Drawing.Point(3, 3);
            this.settingsPaneTable.Name = "settingsPaneTable";
            this.settingsPaneTable.RowCount = 1;
            this.settingsPaneTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.settingsPaneTable.Size = new System.Drawing.Size(555, 63);
            this.settingsPaneTable.TabIndex = 0;
            // 
            // ApplicationSettingsPage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.layoutPanel);
            this.Name = "ApplicationSettingsPage";
            this.Padding = new Padding(12);
            this.Size = new System.Drawing.Size(591, 454);
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.scrollingPanel.ResumeLayout(false);
            this.scrollingPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
