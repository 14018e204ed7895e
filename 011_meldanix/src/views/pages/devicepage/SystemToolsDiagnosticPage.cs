/*
 * Builds a single-column list of navigation rows when the page is constructed: one row opens a
 * device information page, and three rows each wrap the first script of a script group in a
 * ShowScriptConfirmationPage action. Each row's link stores its target in Tag, and the handler
 * attached to the row decides how that Tag is read. Link_Click_UC hands it to
 * MainController.Instance.SetPage as a page, and Link_Click_IAction hands it to the action manager
 * as an IAction. Rows appear in the order they are added to itemTable.
 */
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.models.script.conditionalscripts;
using meldanix.views.custom.controls;
using meldanix.views.custom.controls.systemtools;
using System;
using System.Windows.Forms;


namespace meldanix.views.pages.devicepage
{
    public class SystemToolsDiagnosticPage : UserControl
    {
        public SystemToolsDiagnosticPage()
        {

            // This must run first because it creates biPanel and itemTable, which the next lines
            // use.
            InitializeComponent();
            biPanel.BackColor = AppSetting.THEME_COLOR_BACKGROUND.ColorValue;
            itemTable.Padding = new Padding(10, 10, 10, 10);
            // The DeviceLandingPage is created here, when this page is built, and the same
            // instance is shown on every click.
            AddImageRowsAsUserControl(Localization.GetString(TASKS.MODEL_INFORMATION_DEVICE_MODEL_TITLE),
                                      Localization.GetString(TASKS.VIEW_SYSTEM_INFORMATION),
                                      DiskUtilityAppImages.DEVICE_ENTIRE_ICON,
                                      new DeviceLandingPage());
            // Scripts are looked up once during construction, so each action keeps the script the
            // cache held at that moment.
            asapi.Script script = GetFirstScriptOnGroupKey(ScriptGroupKeys.SMART_CHECK_GROUP);

            AddImageRowsAsIAction(Localization.GetString(TASKS.QUICK_DST_TITLE),
                                  Localization.GetString(TASKS.LINK_SCRIPT_START),
                                  DiskUtilityAppImages.DIAGNOSTIC_TEST_16PX,
                                  new ShowScriptConfirmationPage(script, null, null));
            script = GetFirstScriptOnGroupKey(ScriptGroupKeys.SURFACE_SCAN_GROUP);

            AddImageRowsAsIAction(Localization.GetString(TASKS.QUICK_SURFACE_SCAN_TITLE),
                                  Localization.GetString(TASKS.QUICK_SURFACE_SCAN_LINK_TITLE),
                                  DiskUtilityAppImages.SURFACE_SCAN_16PX,
                                  new ShowScriptConfirmationPage(script, null, null));

            script = GetFirstScriptOnGroupKey(ScriptGroupKeys.DATA_MIGRAATION_GROUP);

            AddImageRowsAsIAction(Localization.GetString(TASKS.DATA_MIGRATION_TITLE),
                                  Localization.GetString(TASKS.REALLOCATE_BAD_SECTOR),
                                  DiskUtilityAppImages.DATA_MIGRATION_32PX,
                                  new ShowScriptConfirmationPage(script, null, null)); 
        }

        /// <summary>
        /// Adds a row whose link Tag must be a UserControl. Any other Tag makes the click do
        /// nothing, because Link_Click_UC drops anything that fails its cast.
        /// </summary>
        private void AddImageRowsAsUserControl(string descript, string link, string image, Object tag)
        {
            RowNavigationControl rowNavControl = new RowNavigationControl();
            rowNavControl.Description.Text = descript;
            rowNavControl.LeftImage.Image = ImageManager.GetImage(image);
            rowNavControl.Link.Text = link;
            rowNavControl.Link.Tag = tag;
            rowNavControl.Link.Click += Link_Click_UC;
            // Gives 20 pixels above and below each row to space the list vertically.
            rowNavControl.Margin = new Padding(0, 20, 0, 20);
            this.itemTable.Controls.Add(rowNavControl);
        }

        /// <summary>
        /// Same as AddImageRowsAsUserControl except for the handler, so here the Tag must be an
        /// IAction to have any effect.
        /// </summary>
        private void AddImageRowsAsIAction(string descript, string link, string image, Object tag)
        {
            RowNavigationControl rowNavControl = new RowNavigationControl();
            rowNavControl.Description.Text = descript;
            rowNavControl.LeftImage.Image = ImageManager.GetImage(image);
            rowNavControl.Link.Text = link;
            rowNavControl.Link.Tag = tag;
            rowNavControl.Link.Click += Link_Click_IAction;
            rowNavControl.Margin = new Padding(0, 20, 0, 20);
            this.itemTable.Controls.Add(rowNavControl);
        }

        private void Link_Click_UC(object sender, EventArgs e)
        {
            // A sender that is not a SmartLinkLabel, or a Tag that is not a UserControl, is
            // ignored without error.
            SmartLinkLabel link = sender as SmartLinkLabel;
            if (link != null)
            {
                UserControl page = link.Tag as UserControl;
                if (page != null)
                {
                    MainController.Instance.SetPage(page);
                }
            }
        }

        private void Link_Click_IAction(object sender, EventArgs e)
        {
            SmartLinkLabel link = sender as SmartLinkLabel;
            if (link != null)
            {
                // The action itself decides what happens next. For these rows it is a confirmation
                // page built around a script.
                IAction action = link.Tag as IAction;
                if (action != null)
                {
                    MainController.Instance.ActionManager.Execute(action);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal, and the base call then
            // disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.biPanel = new meldanix.views.custom.controls.DoubleBufferedPanel();
            this.itemTable = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.biPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(242, 100);
            this.label1.Name = TASKS.THIS_IS_SYSTEM_TOOLS;
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "System Tools..";
            // 
            // biPanel
            // 
            this.biPanel.Controls.Add(this.itemTable);
            this.biPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.biPanel.Location = new System.Drawing.Point(0, 0);
            this.biPanel.Name = TASKS.SHOW_PAGE_SCREEN;
            this.biPanel.Size = new System.Drawing.Size(675, 338);
            this.biPanel.TabIndex = 0;
            // 
            // itemTable
            // 
            this.itemTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)); 
            this.itemTable.AutoSize = true;
            this.itemTable.ColumnCount = 1;
            this.itemTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.itemTable.Location = new System.Drawing.Point(0, 0);
            this.itemTable.Margin = new System.Windows.Forms.Padding(8, 8, 0, 0);
            this.itemTable.Name = TASKS.TABLE;
            this.itemTable.RowCount = 1;
            this.itemTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.itemTable.Size = new System.Drawing.Size(675, 40);
            this.itemTable.TabIndex = 0;
            // 
            // SystemToolsDiagnosticPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.biPanel);
            this.Name = TASKS.PAGE;
            this.Size = new System.Drawing.Size(675, 338);
            this.biPanel.ResumeLayout(false);
            this.biPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private DoubleBufferedPanel biPanel;
        /// <summary>
        /// Receives every row added by the two AddImageRows methods.
        /// </summary>
        private DoubleBufferedTableLayoutPanel itemTable;

        /// <summary>
        /// Reads only index 0 at each level: the specification's first child must be a ScriptGroup,
        /// and that group's first child must be a ScriptContainer. Any later groups or containers
        /// under the key are ignored.
        /// </summary>
        public static asapi.Script GetFirstScriptOnGroupKey(string key)
        {
            ScriptSpecification specification = ScriptSpecificationCache.Instance.GetSpecificationByKey(key);
            ScriptGroup group = specification.Children[0] as ScriptGroup;
            ScriptContainer container = group.Children[0] as ScriptContainer;
            return container.Script;
        }

    }
}
