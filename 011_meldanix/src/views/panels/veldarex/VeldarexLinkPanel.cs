/*
 * Builds a vertical side panel of link buttons from the node list returned by
 * `asapicsharp.linkpanelNodes()`, with an optional clickable logo along the bottom. Category nodes
 * become buttons that open a device page. Element nodes become separators, actions, URL links or
 * script launchers, each with its own click handler that reads the button's `Tag`. After building,
 * the panel listens to the shared `ActionManager`'s page-action event. It uses that event to
 * enable or disable itself and to switch on the results link once a results page has been shown.
 * `Dispose` removes that subscription.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using asapi;
using log4net;

#endregion

namespace meldanix.views.panels.veldarex
{
  #region

    using helpers.externalinterfaces;
    using models.alerts;
    using models.script.conditionalscripts;

    using meldanix.controllers;
    using meldanix.controllers.actions.pagenav;
    using meldanix.controllers.actions.utility;
    using meldanix.models.properties;
    using meldanix.models.script;

    using views.custom.controls;
    using views.custom.utilities;
    using views.pages.testing.scriptconfirmation;

    #endregion

  public class VeldarexLinkPanel : UserControl
  {
    /// <summary>
    /// Class-wide logger, used when a script key has no matching specification.
    /// </summary>
    private static readonly ILog LOG = LogManager.GetLogger(typeof (LinkPanel));

    /// <summary>
    /// Stays null until the first `ShowScriptResultsPage` action runs, then holds a clone of the
    /// most recent one; `OnPageActionExecuted` uses the null state to enable the results link only
    /// once.
    /// </summary>
    private IAction resultAction;

    private System.ComponentModel.IContainer components;
    private DoubleBufferedPanel ScrollingPanel;
    private DynamicPictureBox poweredLogo;
    private DoubleBufferedTableLayoutPanel contentPanel;

    /// <summary>
    /// Margins and padding shared by every row built in `AddCategoryNode` and `AddUIElementNode`;
    /// the separator text margin adds 9 pixels on top to set headings apart from the button above.
    /// </summary>
    private readonly Padding SeperatorMargin = new Padding(8, 0, 0, 1);
    private readonly Padding SeperatorTextMargin = new Padding(8, 9, 0, 1);
    private readonly Padding ButtonMargin = new Padding(8, 0, 0, 1);
    private readonly Padding ButtonPadding = new Padding(5, 0, 5, 0);
    /// <summary>
    /// Construction order matters: the designer layout must exist before it is reset to a single
    /// auto-sized column with no rows. `AddLinks` then fills it, and only afterwards can its final
    /// height be read.
    /// </summary>
    public VeldarexLinkPanel()
    {
      this.InitializeComponent();
      this.IntializePoweredByLogo();
      this.Left = 0;
      this.contentPanel.Controls.Clear();
      this.contentPanel.ColumnCount = 1;
      this.contentPanel.ColumnStyles.Clear();
      this.contentPanel.ColumnStyles.Add(new ColumnStyle());
      this.contentPanel.RowCount = 0;
      this.contentPanel.RowStyles.Clear();
      this.AddLinks();
      // Width 0 with the content height forces only vertical scrolling once the rows outgrow the
      // 455-pixel scrolling area.
      this.ScrollingPanel.AutoScrollMinSize = new Size(0, this.contentPanel.Height);
      // The subscription is to a singleton, so it outlives this control unless `Dispose` removes
      // it.
      MainController.Instance.ActionManager.OnPageActionExecuted += this.OnPageActionExecuted;
    }

    #region Private Event Methods

    /// <summary>
    /// Shows the logo only when an image setting exists. A link URL setting additionally makes it
    /// clickable, with a hand cursor and hover animation between 100 and 95 percent. Without an
    /// image, the scrolling area is docked to fill the whole control, taking the logo's space.
    /// </summary>
    private void IntializePoweredByLogo()
    {
      if (AppSetting.IMAGES_POWEREDBY_LOGO.StringValue != null)
      {
        this.poweredLogo.Visible = true;
        this.poweredLogo.Image = AppSetting.IMAGES_POWEREDBY_LOGO.ImageValue;
        this.poweredLogo.PercentageInitial = 100;
        if (AppSetting.URL_POWERBY_LOGO.StringValue != null)
        {
          this.poweredLogo.Tag = AppSetting.URL_POWERBY_LOGO.StringValue;
          this.poweredLogo.Click += this.poweredLogo_Click;
          this.poweredLogo.MouseEnter += this.feedback_MouseEnter;
          this.poweredLogo.MouseLeave += this.feedback_MouseLeave;
          this.poweredLogo.Cursor = Cursors.Hand;
          this.poweredLogo.PercentageFinal = 95;
        }
      }
      else
      {
        this.ScrollingPanel.Dock = DockStyle.Fill;
      }
    }

    /// <summary>
    /// Add LinkPanel Buttons
    /// </summary>
    private void AddLinks()
    {
      // The list is walked from last to first, and each node is appended as the next row, so the
      // last node returned lands in row 0. Node types other than category and UI element are
      // skipped.
      System.Collections.Generic.List<asapi.AsapiLinkPanel.LinkNodeInfo> linksInfos = new System.Collections.Generic.List<asapi.AsapiLinkPanel.LinkNodeInfo>(asapi.asapicsharp.linkpanelNodes());
      for (int i = linksInfos.Count - 1; i >= 0; i--)
      {
        asapi.AsapiLinkPanel.LinkNodeInfo nodeInfo = linksInfos[i];
        switch (nodeInfo.type())
        {
          case  asapi.NodeType.CATEGORY_NODE_TYPE:
            this.AddCategoryNode((asapi.CategoryNode) nodeInfo.get());
            break;
          case  asapi.NodeType.UIELEMENT_NODE_TYPE:
            this.AddUIElementNode((asapi.UIElementNode) nodeInfo.get());
            break;
        }
      }
    }

    /// <summary>
    /// Builds one hand-cursor button with a 24-pixel icon whose `Tag` is the node itself;
    /// `OnCategoryNodeLinkClicked` casts that `Tag` back to a `CategoryNode`.
    /// </summary>
    private void AddCategoryNode(asapi.CategoryNode categoryNode)
    {
      FadeBackgroundButton button = new FadeBackgroundButton();
      button.Anchor = AnchorStyles.Left | AnchorStyles.Right;
      button.AutoSize = true;
      button.Cursor = System.Windows.Forms.Cursors.Hand;
      button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      button.Margin = ButtonMargin;
      button.Padding = ButtonPadding;
      button.Image = models.properties.ImageManager.GetImage24(categoryNode.icon());
      button.Text = categoryNode.name();
      button.ToolTipText = categoryNode.description();
      button.Tag = categoryNode;
      button.Click += this.OnCategoryNodeLinkClicked;
      // Post-increment places the button in the row equal to the current count, then grows the
      // count; for example, with `RowCount` 0 the button goes to row 0 and `RowCount` becomes 1. A
      // default auto-size `RowStyle` is added for each row.
      this.contentPanel.Controls.Add(button, 0, this.contentPanel.RowCount++);
      this.contentPanel.RowStyles.Add(new RowStyle());
    }

    /// <summary>
    /// Chooses the row layout by element type. Unmatched types add nothing. Separators add two
    /// rows: a bold heading label and a one-pixel line.
    /// </summary>
    private void AddUIElementNode(asapi.UIElementNode UIElementNode)
    {
        if (UIElementNode.elementType() == AppStrings.SEPARATOR)
        {
          SmartLabel label = new SmartLabel();
          label.Anchor = AnchorStyles.Left | AnchorStyles.Right;
          label.AutoSizeVertical = true;
          label.Margin = this.SeperatorTextMargin;
          label.SmartFont = new SmartFont(SmartFontStyle.Bold);
          label.Text = UIElementNode.name();
          this.contentPanel.Controls.Add(label, 0, this.contentPanel.RowCount++);
          this.contentPanel.RowStyles.Add(new RowStyle());

          SeparatorLine separatorLine = new SeparatorLine();
          separatorLine.Anchor = AnchorStyles.Left | AnchorStyles.Right;
          separatorLine.AutoSize = true;
          separatorLine.BackColor = Color.Transparent;
          separatorLine.ForeColor = Color.Transparent;
          separatorLine.Margin = this.SeperatorMargin;
          separatorLine.MinimumSize = new Size(0, 1);
          separatorLine.TabStop = false;
          this.contentPanel.Controls.Add(separatorLine, 0, this.contentPanel.RowCount++);
          this.contentPanel.RowStyles.Add(new RowStyle());
        }
        else if (UIElementNode.elementType() == AppStrings.ACTION)
        {
          FadeBackgroundButton button = new FadeBackgroundButton();
          button.Anchor = AnchorStyles.Left | AnchorStyles.Right;
          button.AutoSize = true;
          button.Cursor = System.Windows.Forms.Cursors.Hand;
          button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
          button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
          button.Margin = ButtonMargin;
          button.Padding = ButtonPadding;
          button.Image = models.properties.ImageManager.GetImage24(UIElementNode.icon());
          button.Text = UIElementNode.name();
          button.ToolTipText = UIElementNode.description();
          // Action buttons carry their element data string as `Tag`, which `OnPageActionExecuted`
          // compares against `AppStrings.RESULTS_LINK`.
          button.Tag = UIElementNode.elementData();
          if (UIElementNode.elementData() == AppStrings.ALERTS)
          {
            // With no cached alerts the button is disabled. Otherwise it is recoloured, and its
            // tooltip shows a singular message or a formatted count.
            if (AlertsCache.Instance.Alerts.Count == 0)
            {
              button.Enabled = false;
            }
            else
            {
              button.StartForeColor = AppSetting.COLOR_ALERTSHEADER_LINK.ColorValue;
              if (AlertsCache.Instance.Alerts.Count == 1)
              {
                button.ToolTipText = Localization.GetString(AppStrings.SINGLE_ALERT_TOOLTIP);
              }
              else
              {
                button.ToolTipText = string.Format(Localization.GetString(AppStrings.MULTIPLE_ALERTS_TOOLTIP), AlertsCache.Instance.Alerts.Count);
              }

              // Each one-second tick flips the button between opaque and transparent. Only
              // transparent ticks decrement a positive count, and the timer stops when that count
              // reaches 0. With a count of 2 the ticks run opaque, transparent (count 1), opaque,
              // transparent (count 0, stop). A negative count never reaches the stop.
              if (AppSetting.ALERTS_BLINK_COUNT.IntValue != 0)
              {
                bool active = false;
                int count = AppSetting.ALERTS_BLINK_COUNT.IntValue;
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 1000;
                t.Tick += delegate
                {
                  if (active)
                  {
                    button.goTransparent();
                    if (count > 0 && --count == 0)
                    {
                      t.Stop();
                    }
                  }
                  else
                  {
                    button.goOpaque();
                  }
                  active = !active;
                };
                t.Start();
              }
            }
          }
          else if (UIElementNode.elementData() == AppStrings.RESULTS_LINK)
          {
            // The results link starts disabled and is enabled the first time a results page action
            // runs.
            button.Enabled = false;
            this.resultAction = null;
          }
          else if (UIElementNode.elementData() == AppStrings.REPAIR_SDR)
          {
            // Repair stays disabled when no device reports the CDR capability.
            if (asapicsharp.firstDevice(DeviceCapability.CDR()) == null)
            {
              button.Enabled = false;
            }
          }

          button.Click += this.OnLinkPanelActionClicked;
          this.contentPanel.Controls.Add(button, 0, this.contentPanel.RowCount++);
          this.contentPanel.RowStyles.Add(new RowStyle());
        }
        else if (UIElementNode.elementType() == AppStrings.URL)
        {
          FadeBackgroundButton button = new FadeBackgroundButton();
          button.Anchor = AnchorStyles.Left | AnchorStyles.Right;
          button.AutoSize = true;
          button.Cursor = System.Windows.Forms.Cursors.Hand;
          button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
          button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
          button.Margin = ButtonMargin;
          button.Padding = ButtonPadding;
          button.Image = models.properties.ImageManager.GetImage24(UIElementNode.icon());
          button.Text = UIElementNode.name();
          button.ToolTipText = UIElementNode.description();
          button.Tag = UIElementNode.elementData();
          // For the feedback form, a configured contact URL replaces the node's own data as the
          // target passed to `RunExternalToolAction`.
          if (UIElementNode.elementData() == AppStrings.FEEDBACKFORM && AppSetting.HELP_CONTACTUS_URL.StringValue != null)
          {
            button.Tag = AppSetting.HELP_CONTACTUS_URL.StringValue;
          }
          else
          {
            button.Tag = UIElementNode.elementData();
          }
          button.Click += this.OnLinkPanelUrlActionClicked;
          this.contentPanel.Controls.Add(button, 0, this.contentPanel.RowCount++);
          this.contentPanel.RowStyles.Add(new RowStyle());
        }
        else if (UIElementNode.elementType() == AppStrings.SCRIPT)
        {
          FadeBackgroundButton button = new FadeBackgroundButton();
          button.Anchor = AnchorStyles.Left | AnchorStyles.Right;
          button.AutoSize = true;
          button.Cursor = System.Windows.Forms.Cursors.Hand;
          button.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
          button.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
          button.Margin = ButtonMargin;
          button.Padding = ButtonPadding;
          button.Image = models.properties.ImageManager.GetImage24(UIElementNode.icon());
          button.Text = UIElementNode.name();
          button.ToolTipText = UIElementNode.description();
          // Script buttons store the node key, which `OnLinkPanelScriptClicked` resolves through
          // `ScriptSpecificationCache`.
          button.Tag = UIElementNode.key();
          button.Click += this.OnLinkPanelScriptClicked;
          this.contentPanel.Controls.Add(button, 0, this.contentPanel.RowCount++);
          this.contentPanel.RowStyles.Add(new RowStyle());
        }
    }

    public void OnLinkPanelActionClicked(object source, EventArgs args)
    {
    }

    /// <summary>
    /// Runs the button's `Tag` string as an external tool action; a non-`Control` sender or a
    /// non-string `Tag` does nothing.
    /// </summary>
    public void OnLinkPanelUrlActionClicked(object source, EventArgs e)
    {
      Control control = source as Control;
      if (control != null)
      {
        string action = control.Tag as string;
        if (action != null)
        {
          MainController.Instance.ActionManager.Execute(new RunExternalToolAction(action));
        }
      }
    }

    /// <summary>
    /// Resolves the stored key to a specification, then lets the `LINKPANEL_SCRIPTACTION` setting
    /// choose between the confirmation page and running the script directly. Any other setting
    /// value does nothing, and an unknown key is only logged.
    /// </summary>
    public void OnLinkPanelScriptClicked(object source, EventArgs e)
    {     
      string key = ((Control) source).Tag.ToString();

      ScriptSpecification scriptSpec = ScriptSpecificationCache.Instance.GetSpecificationByKey(key);

      if (scriptSpec != null)
      {
        if (AppSetting.LINKPANEL_SCRIPTACTION.EnumValue<LinkPanelScriptAction>() == LinkPanelScriptAction.ShowScriptConfirmationPage)
        {
          MainController.Instance.ActionManager.Execute(new ShowScriptConfirmationPage(scriptSpec, (Device) null, (CategoryNode) null));
        }
        else if (AppSetting.LINKPANEL_SCRIPTACTION.EnumValue<LinkPanelScriptAction>() == LinkPanelScriptAction.ShowScriptRunningPage)
        {
          // A `ScriptSpecificationControl` is built with a null second argument, solely to obtain
          // the script wrapped for `ShowScriptRunningPage`.
          ScriptSpecificationControl control = new ScriptSpecificationControl(scriptSpec, null);
          MainController.Instance.ActionManager.Execute(new ShowScriptRunningPage(new UIScriptContainer(control.Script)));
        }
      }
      else
      {
        LOG.Error(AppStrings.SCRIPT_SPEC_KEY + key + AppStrings.WRONG_KEY);
      }
    }

    /// <summary>
    /// Assumes the sender's `Tag` is the `CategoryNode` set in `AddCategoryNode`; an invalid cast
    /// would throw.
    /// </summary>
    public void OnCategoryNodeLinkClicked(object source, EventArgs e)
    {
      CategoryNode categoryNode = (CategoryNode) ((Control) source).Tag;
      MainController.Instance.ActionManager.Execute(new ShowDevicePage(categoryNode));
    }

    /// <summary>
    /// Runs after every page action. The panel is disabled while the executed action requires
    /// disabling to run tests, and re-enabled by the next action that does not.
    /// </summary>
    private void OnPageActionExecuted(object source, PageActionExecutedEvtArgs args)
    {
      this.Enabled = !args.PageAction.RequiresDisablingToRunTests();

      if (args.PageAction is ShowScriptResultsPage)
      {
        if (this.resultAction == null)
        {
          // Only direct children of `contentPanel` are scanned, which is where `AddUIElementNode`
          // puts the results button.
          foreach (Control ctr in this.contentPanel.Controls)
          {
            if (ctr.Tag is string && ((string)ctr.Tag) == AppStrings.RESULTS_LINK)
            {
              ctr.Enabled = true;
            }
          }
        }
        // The clone is stored so `resultAction` holds its own copy of the last results action, and
        // its non-null value prevents repeating the enable scan.
        this.resultAction = (ShowScriptResultsPage) ((ShowScriptResultsPage) args.PageAction).Clone();
      }
    }

    /// <summary>
    /// The logo's `Tag` holds the configured URL; `Process.Start` hands it to the shell to open,
    /// and an empty or missing value is ignored.
    /// </summary>
    private void poweredLogo_Click(object sender, EventArgs e)
    {
      string action = ((Control) sender).Tag as string;
      if (!String.IsNullOrEmpty(action))
      {
        System.Diagnostics.Process.Start(action);
      }
    }

    private void feedback_MouseEnter(object sender, EventArgs e)
    {
      this.poweredLogo.StartGrow();
    }

    private void feedback_MouseLeave(object sender, EventArgs e)
    {
      this.poweredLogo.StartShrink();
    }

    #endregion

    /// <summary>
    /// The event subscription is removed even when `disposing` is false, so the singleton
    /// `ActionManager` no longer holds or calls this panel after disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      MainController.Instance.ActionManager.OnPageActionExecuted -= this.OnPageActionExecuted;
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the scrolling area over the top 455 pixels and anchors it on all sides. The hidden
    /// logo sits below it at y 458, anchored to the bottom. The content table is auto-sized and
    /// docked to the top inside the scrolling area, so its height tracks the rows added later; its
    /// two designer columns and rows are replaced in the constructor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.ScrollingPanel = new DoubleBufferedPanel(this.components);
      this.poweredLogo = new DynamicPictureBox();
      this.contentPanel = new DoubleBufferedTableLayoutPanel(this.components);
      this.ScrollingPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // ScrollingPanel
      // 
      this.ScrollingPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.ScrollingPanel.AutoScroll = true;
      this.ScrollingPanel.Controls.Add(this.contentPanel);
      this.ScrollingPanel.Location = new Point(0, 0);
      this.ScrollingPanel.Margin = new Padding(0);
      this.ScrollingPanel.Name = nameof(this.ScrollingPanel);
      this.ScrollingPanel.Size = new Size(220, 455);
      this.ScrollingPanel.TabIndex = 0;
      this.ScrollingPanel.ThisThumbScroll = true;
      // 
      // poweredLogo
      // 
      this.poweredLogo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.poweredLogo.AnimationInterval = 25;
      this.poweredLogo.BackColor = Color.Transparent;
      this.poweredLogo.CurrentStep = 0;
      this.poweredLogo.Image = null;
      this.poweredLogo.Location = new Point(3, 458);
      this.poweredLogo.Name = nameof(this.poweredLogo);
      this.poweredLogo.PercentageFinal = 100;
      this.poweredLogo.PercentageInitial = 80;
      this.poweredLogo.PictureAlignment = PictureAlignments.MIDDLE_LEFT;
      this.poweredLogo.Size = new Size(214, 23);
      this.poweredLogo.TabIndex = 1;
      this.poweredLogo.TimeToFinishAnimation = 0.2;
      this.poweredLogo.ToolTipText = "";
      this.poweredLogo.Visible = false;
      // 
      // contentPanel
      // 
      this.contentPanel.AutoSize = true;
      this.contentPanel.ColumnCount = 1;
      this.contentPanel.ColumnStyles.Add(new ColumnStyle());
      this.contentPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
      this.contentPanel.Dock = DockStyle.Top;
      this.contentPanel.Location = new Point(0, 0);
      this.contentPanel.Name = nameof(this.contentPanel);
      this.contentPanel.RowCount = 1;
      this.contentPanel.RowStyles.Add(new RowStyle());
      this.contentPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
      this.contentPanel.Size = new Size(220, 0);
      this.contentPanel.TabIndex = 0;
      // 
      // VeldarexLinkPanel
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.AutoSize = true;
      this.Controls.Add(this.poweredLogo);
      this.Controls.Add(this.ScrollingPanel);
      this.Margin = new Padding(0);
      this.Name = nameof(VeldarexLinkPanel);
      this.Size = new Size(220, 484);
      this.ScrollingPanel.ResumeLayout(false);
      this.ScrollingPanel.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
