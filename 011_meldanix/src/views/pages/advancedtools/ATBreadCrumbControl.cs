/*
 * A WinForms user control that shows a breadcrumb trail of navigated pages. The constructor fills
 * a list of page action types, applies the optional breadcrumb styling and subscribes to the
 * singleton action manager's page-executed event. On each event the trail is rebuilt from the
 * manager's page history, keeping only actions of the listed types. Earlier entries become links
 * that carry their action in Tag, and clicking one hands that action back to the same manager to
 * execute. Dispose removes the event subscription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

namespace meldanix.views.pages.advancedtools
{
    public partial class ATBreadCrumbControl : UserControl
    {
        #region Member Variables
        private System.ComponentModel.IContainer components;
        private meldanix.views.custom.controls.DoubleBufferedFlowLayoutPanel flowLayoutPanel;
        /// <summary>
        /// Matched against action.GetType() by exact type, so a subclass of one of these actions is
        /// left out of the trail.
        /// </summary>
        private System.Collections.Generic.List<System.Type> ActionTypes = new System.Collections.Generic.List<System.Type>();
        #endregion Member Variables

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ATBreadCrumbControl()
        {
            // Must run before Customize, which sets flowLayoutPanel's size and would fail on a
            // null panel.
            InitializeComponent();
            ActionTypes.Add(typeof(meldanix.controllers.actions.pagenav.ShowHomePage));
            ActionTypes.Add(typeof(meldanix.controllers.actions.pagenav.ShowDiagnosticsAndToolsPage));
            ActionTypes.Add(typeof(meldanix.controllers.actions.pagenav.ShowCareCenterRunScriptPage));
            ActionTypes.Add(typeof(meldanix.controllers.actions.pagenav.ShowDiagnosticPage));
            ActionTypes.Add(typeof(meldanix.controllers.actions.pagenav.ShowDevicePage));
            ActionTypes.Add(typeof(meldanix.controllers.actions.pagenav.ShowScriptConfirmationPage));
            this.Customize();
            // add ourselves as an event listener for action change
            meldanix.controllers.MainController.Instance.ActionManager.OnPageActionExecuted += ActionManager_OnPageActionExecuted;
        }
        #endregion Constructor

        #region Private Methods

        #region Update bread crumb
        /// <summary>
        /// Customizes the background image and size of the user control
        /// </summary>
        private void Customize()
        {
            // When the setting is false the control keeps its designer defaults and labels keep
            // their default colours.
            if (meldanix.models.properties.AppSetting.CONTROL_BREADCRUMB_STYLE.BoolValue) // Breadcrumb style
            {
                // The ice theme selects one image and every other theme selects the other.
                this.BackgroundImage = (meldanix.models.properties.AppSetting.PAGE_THEME.EnumValue<meldanix.models.properties.Theme>() == meldanix.models.properties.Theme.ice) ? meldanix.models.properties.ImageManager.GetImage(@"Pages/breadcrumbiw.png") : meldanix.models.properties.ImageManager.GetImage(@"Pages/breadcrumbdw.png");
                this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.BackColor = System.Drawing.Color.Transparent;
                // A height of 0 means no height limit, so the auto-sized panel wraps entries onto
                // new rows once they pass 864 pixels.
                this.flowLayoutPanel.MaximumSize = new System.Drawing.Size(864, 0);
            }
        }

/// <summary>
/// Only recolours when breadcrumb style is on, matching the white text used over the background
/// image.
/// </summary>
private void CustomLabelColor(meldanix.views.custom.controls.SmartLabel sl)
{
    if (meldanix.models.properties.AppSetting.CONTROL_BREADCRUMB_STYLE.BoolValue)
    {
        sl.ForeColor = System.Drawing.Color.White;
    }
}

/// <summary>
/// LinkColor is set as well as ForeColor because a link label draws its link text with LinkColor.
/// </summary>
private void CustomizeLinkColor(meldanix.views.custom.controls.SmartLinkLabel sll)
{
    if (meldanix.models.properties.AppSetting.CONTROL_BREADCRUMB_STYLE.BoolValue)
    {
        sll.ForeColor = System.Drawing.Color.White;
        sll.LinkColor = System.Drawing.Color.White;
    }
}
        #endregion Update bread crumb

        /// <summary>
        /// Rebuilds the trail from the page history: the pages of the kinds in ActionTypes, each
        /// a link back to it but the last, which is the page shown, joined by the history prefix.
        /// </summary>
        private void ActionManager_OnPageActionExecuted(object source, meldanix.controllers.PageActionExecutedEvtArgs args)
        {
            // The whole trail is rebuilt on every page action, so the previous entries are removed
            // first.
            this.flowLayoutPanel.Controls.Clear();
            System.Collections.Generic.List<meldanix.helpers.externalinterfaces.IAction> trail = new System.Collections.Generic.List<meldanix.helpers.externalinterfaces.IAction>();
            foreach (meldanix.helpers.externalinterfaces.IAction action in meldanix.controllers.MainController.Instance.ActionManager.PageHistory)
            {
                // History entries of any other action type are skipped but do not break the trail;
                // the remaining pages stay in history order.
                if (ActionTypes.Contains(action.GetType()))
                {
                    trail.Add(action);
                }
            }
            // Example: a trail of Home, Device, Diagnostic yields Home link, prefix, Device link,
            // prefix, Diagnostic label. An empty trail leaves the panel empty.
            for (int i = 0; i < trail.Count; i++)
            {
                // The separator goes before every entry except the first, so n entries get n - 1
                // separators.
                if (i > 0)
                {
                    meldanix.views.custom.controls.SmartLabel prefix = new meldanix.views.custom.controls.SmartLabel();
                    prefix.Text = Resources.STR_EDIT_HISTORY_PREFIX;
                    prefix.AutoSize = true;
                    CustomLabelColor(prefix);
                    this.flowLayoutPanel.Controls.Add(prefix);
                }
                // The last entry is a plain label, so the page already shown cannot be clicked.
                if (i == trail.Count - 1)
                {
                    meldanix.views.custom.controls.SmartLabel current = new meldanix.views.custom.controls.SmartLabel();
                    current.Text = trail[i].HeaderString;
                    current.AutoSize = true;
                    CustomLabelColor(current);
                    this.flowLayoutPanel.Controls.Add(current);
                }
                else
                {
                    meldanix.views.custom.controls.SmartLinkLabel link = new meldanix.views.custom.controls.SmartLinkLabel();
                    link.Text = trail[i].HeaderString;
                    // HistoryAction_Click reads the action back from Tag, so this must be the
                    // IAction itself.
                    link.Tag = trail[i];
                    link.AutoSize = true;
                    // Each new link gets its own handler; the cleared links are not reused.
                    link.LinkClicked += HistoryAction_Click;
                    CustomizeLinkColor(link);
                    this.flowLayoutPanel.Controls.Add(link);
                }
            }
        }

        #region Page Navigation processing for breadcrumb control
        /// <summary>
        /// Helps to navigate to the required previous pages on clicking
        /// the what is required
        /// </summary>
        /// <param name="source">whoch invoked the navigation</param>
        /// <param name="args">the parametrs required to navigate</param>
        private void HistoryAction_Click (object source, LinkLabelLinkClickedEventArgs args)
        {
            // Get the Link Label that is clicked
            meldanix.views.custom.controls.SmartLinkLabel sll =
                (meldanix.views.custom.controls.SmartLinkLabel)source;
            // Get the associated page action
            meldanix.helpers.externalinterfaces.IAction action = (meldanix.helpers.externalinterfaces.IAction)sll.Tag;
            // Execute the action
            meldanix.controllers.MainController.Instance.ActionManager.Execute(action);
        }
        #endregion Page Navigation processing for breadcrumb control

        #endregion Private Methods

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            // InitializeComponent always assigns components, so this branch runs whenever
            // disposing is true.
            if (disposing && (components != null))
            {
                // The singleton manager outlives this control; without this unsubscribe it would
                // keep a reference and go on rebuilding a disposed control's panel.
                meldanix.controllers.MainController.Instance.ActionManager.OnPageActionExecuted -= this.ActionManager_OnPageActionExecuted;
                components.Dispose();
            }
            // The base class disposes child controls and the window handle in both the disposing
            // and finalizer paths.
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
            this.flowLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedFlowLayoutPanel(this.components);
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AutoSize = true;
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.flowLayoutPanel.Size = new System.Drawing.Size(793, 26);
            this.flowLayoutPanel.TabIndex = 0;
            // 
            // ATBreadCrumbControl
            // 
            this.AutoSize = true;
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "ATBreadCrumbControl";
            this.Size = new System.Drawing.Size(793, 26);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
