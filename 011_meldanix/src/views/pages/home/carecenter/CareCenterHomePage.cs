/*
 * Builds the care center home page: a summary table, an alerts banner, three navigation buttons
 * for health, security and diagnostics, and a news and messages area filled from scriptlets. The
 * constructor lays out the controls, asks the shared scriptlet loader for the health, security and
 * message categories, and subscribes to the alerts cache so that health and security result
 * colours swap the button icons. The buttons start disabled and are enabled once the controller
 * reports that all scriptlet loading is complete. The loader callbacks, the watcher and the cache
 * events hooked here are released in Dispose with equal delegates or the same registration name,
 * so the shared singletons stop calling into a disposed page.
 */
namespace meldanix.views.pages.home.carecenter
{
  using System;
  using System.Drawing;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using log4net;

  using meldanix.helpers.externalinterfaces;
  using meldanix.apps.diskutilityapp;
  using meldanix.models.alerts;
  using meldanix.models.properties;
  using meldanix.models.scriptlet;
  using meldanix.models.scriptlet.external;
  using meldanix.models.scriptlet.loader;
  using meldanix.models.scriptlet.views;

  using meldanix.controllers;
  using meldanix.controllers.actions;
  using meldanix.controllers.actions.pagenav;

  using meldanix.views.custom.controls;
  using meldanix.views.custom.controls.carecenter;

  /// <summary>
  /// Summary description for CareCenterHomePage
  /// </summary>
  public partial class CareCenterHomePage : UserControl
  {
    /// <summary>
    /// Logger for this page; constructor failures are reported through it instead of being thrown
    /// to the caller.
    /// </summary>
    ILog LOG = LogManager.GetLogger(typeof(CareCenterHomePage));

    // This timer is used to redraw the news and information scriptlet
    //  section, if the first attempt to draw it was unsuccessfull.
    // This is primarily used because of network related latency and
    //  problems with accessing the XSLT or even the XML file.
    System.Windows.Forms.Timer retryNewsAndInformationTimer = new System.Windows.Forms.Timer();

    // This is the interval (in milliseconds) for the news and information
    //  retry timer.
    int retryTimerInterval = 30000;

    /// <summary>
    /// Watches the Message category after the first messages load and calls DisplayMessages on
    /// later changes; it is created in the messages callback and disposed on each reload and again
    /// in Dispose.
    /// </summary>
    models.scriptlet.loader.CategoryWatcher messageWatcher_;

    /// <summary>
    /// The news and messages load callbacks, kept so Dispose can unregister them.
    /// </summary>
    OnCompleteDelegate newsLoaded_, messagesLoaded_;

    #region Initialization

    //------------------------------------------------------------------
    public CareCenterHomePage()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // Double buffering, with all painting done during WM_PAINT, avoids flicker, and ResizeRedraw
      // repaints the whole control whenever it is resized.
      this.SetStyle(ControlStyles.ResizeRedraw |
        ControlStyles.AllPaintingInWmPaint |
        ControlStyles.OptimizedDoubleBuffer, true);

      this.BackColor = Color.Black;

      // 30000 ms is 30 seconds between a Start of the timer and its Tick.
      retryNewsAndInformationTimer.Interval = retryTimerInterval;
      retryNewsAndInformationTimer.Tick +=
        new EventHandler(retryNewsAndInformationTimer_Tick);

      //
      // Populate the system status boxes with their respective information
      //

      try
      {
        // Order matters: InitializeButtons needs newsContainer already positioned by
        // InitializeComponent, because FixButtonPositions sizes the buttons from its edges.
        InitializeSummaryBox();
        InitializeButtons();
        InitializeNewsBox();

        // The method itself is passed, so Dispose can unregister it with an equal delegate.
        MainController.Instance.ScriptletLoader.LoadCategory(Category.HealthActionItem, TriggerSetButtonContents);
        // Both categories share one handler, so a reload of either one refreshes both button
        // images through SetButtonContents.
        MainController.Instance.ScriptletLoader.LoadCategory(Category.SecurityActionItem, TriggerSetButtonContents);

        // The buttons were disabled in InitializeButtons and are only enabled here. The name
        // "CareCenterHomePage" must match the one passed to UnregisterAllScriptletLoadingComplete
        // in Dispose.
        MainController.Instance.RegisterAllScriptletLoadingComplete("CareCenterHomePage",
          delegate()
          {
            systemHealthButton.Enabled = true;
            systemSecurityButton.Enabled = true;
            diagAndToolsButton.Enabled = true;
          });

        // A method group is used so that the removal in Dispose builds an equal delegate (same
        // target and method) and really detaches this page.
        AlertsCache.Instance.OnAlertsChanged += this.SetButtonContents;

        // Each colour change for the health or security category is routed to the matching
        // image-update method below.
        AlertsCache.Instance.mgrScriptCategoryResults.UpdateHealth += new
          ScriptletCategoryResultManager.OnScripletChange(UpdateHealthButtonImage);

        AlertsCache.Instance.mgrScriptCategoryResults.UpdateSecurity += new
          ScriptletCategoryResultManager.OnScripletChange(UpdateSecurityButtonImage);

        // This kickstarter allows us to skip waiting for the
        // check results to catch up to alerts popups
        AlertsCache.Instance.mgrScriptCategoryResults.KickStart();
      }
      catch (System.Exception e)
      {
        // The exception is logged and swallowed, so the page is still built, but any subscription
        // after the failing step is never made.
        LOG.Error("Exception in the Care Center Home Page Constructor", e);
      }
    }



    #endregion




    #region Initialization of the GUI

    //--------------------------------------------------------------------------
    void retryNewsAndInformationTimer_Tick(object sender, EventArgs e)
    {
      // Stopping first makes each retry one attempt; another Start is needed for the timer to fire
      // again.
      retryNewsAndInformationTimer.Stop();
      InitializeNewsBox();
    }

    //--------------------------------------------------------------------------
    void InitializeButtons()
    {
      // Each ButtonImage.Tag records the resource key the image was loaded from. The health button
      // starts with its plain icon and the security button with its gray one, the same images the
      // update methods use for the gray colour.
      systemHealthButton.ButtonLabel = Localization.GetString(StringResources.CareCenterHomePage_SystemHealthButtonTitle);
      systemHealthButton.ButtonImage = ImageManager.GetImage(StringResources.CareCenterHomePage_SystemHealthIcon);
      systemHealthButton.ButtonImage.Tag = StringResources.CareCenterHomePage_SystemHealthIcon;
      systemHealthButton.Action = new ShowSystemHealthPage();
      systemHealthButton.Enabled = false;
      systemHealthButton.LinkLabel = Localization.GetString(StringResources.CareCenterHomePage_AdditionalInformation);
      systemSecurityButton.ButtonLabel = Localization.GetString(StringResources.CareCenterHomePage_SystemSecurityButtonTitle);
      systemSecurityButton.ButtonImage = ImageManager.GetImage(StringResources.CareCenterHomePage_SystemSecurityGrayIcon);
      systemSecurityButton.ButtonImage.Tag = StringResources.CareCenterHomePage_SystemSecurityGrayIcon;
      systemSecurityButton.Action = new ShowSystemSecurityPage();
      systemSecurityButton.Enabled = false; ;
      systemSecurityButton.LinkLabel = Localization.GetString(StringResources.CareCenterHomePage_AdditionalInformation);
      diagAndToolsButton.ButtonImage = ImageManager.GetImage(StringResources.Toolkit_Diagnostics_and_Tools);
      diagAndToolsButton.ButtonImage.Tag = StringResources.Toolkit_Diagnostics_and_Tools;
      diagAndToolsButton.ButtonLabel = Localization.GetString(StringResources.CareCenterHomePage_DiagAndToolsButton);
      diagAndToolsButton.Action = new ShowDiagnosticsAndToolsPage();
      diagAndToolsButton.Enabled = false; ;
      diagAndToolsButton.LinkLabel = Localization.GetString(StringResources.CareCenterHomePage_AdditionalInformation);

      // Runs last so the sizes set here replace the designer's sizes for all three buttons.
      FixButtonPositions();
    }


    //--------------------------------------------------------------------------
    void FixButtonPositions()
    {
      // With the designer's newsContainer at Left 8 and width 853, the width is (853 - 12) / 3 =
      // 280 after integer division. The buttons then start at 8, 294 and 580, and the last one
      // ends at 860, one pixel short of the news box's right edge at 861.
      int padding = 6;
      // Height applied to every button; it replaces the designer's height of 227.
      int buttonBoxHeight = 229;
      int newsBoxLeft = newsContainer.Left;
      int newsBoxRight = newsContainer.Right;
      int newsBoxLength = newsBoxRight - newsBoxLeft;
      int buttonWidth = (newsBoxLength - padding * (2)) / (3);

      systemHealthButton.Left = newsBoxLeft;
      systemHealthButton.Width = buttonWidth;
      systemHealthButton.Height = buttonBoxHeight;
      systemSecurityButton.Left = systemHealthButton.Right + padding;
      systemSecurityButton.Width = buttonWidth;
      systemSecurityButton.Height = buttonBoxHeight;
      diagAndToolsButton.Left = systemSecurityButton.Right + padding;
      diagAndToolsButton.Width = buttonWidth;
      diagAndToolsButton.Height = buttonBoxHeight;
    }


    //--------------------------------------------------------------------------
    void TriggerSetButtonContents(List<models.scriptlet.ViewableScriptlet> scriptlets)
    {
      // Adapts the loader's callback signature to SetButtonContents; the scriptlet list itself is
      // ignored.
      SetButtonContents();       
    }

    //--------------------------------------------------------------------------
    /// <summary>
    /// Pushes the current health and security colours to the button images again.
    /// </summary>
    void SetButtonContents()
    {
      // Also the handler for OnAlertsChanged, so every alert change or health or security reload
      // ends in a KickStart of the category results.
      AlertsCache.Instance.mgrScriptCategoryResults.KickStart();
    }

    //--------------------------------------------------------------------------
    /// <summary>
    /// Shows each message below the news, the news item itself excepted.
    /// </summary>
    void DisplayMessages(List<models.scriptlet.ViewableScriptlet> scripts)
    {
      foreach (ViewableScriptlet script in scripts)
      {
        // This filter is the inverse of the one in InitializeNewsBox, so between them the Message
        // category is split into the news item and everything else. An empty list shows nothing.
        if (script.Name != DeviceManageUtilityInterface.News_Name)
        {
          newsContainer.DisplayActionItem(script);
        }
      }
    }

    //--------------------------------------------------------------------------
    void InitializeNewsBox()
    {
      // Now set-up the news information section
      MainController.Instance.ScriptletLoader.LoadCategory(Category.Message, newsLoaded_ = delegate(List<models.scriptlet.ViewableScriptlet> scripts)
      {
        // Only a scriptlet whose name equals News_Name is shown; the others are left for the
        // messages callback.
        foreach (ViewableScriptlet script in scripts)
        {
          if (script.Name == DeviceManageUtilityInterface.News_Name)
          {
            newsContainer.DisplayActionItem(script);
          }
        }
      });

      // Load the messages scriptlet
      MainController.Instance.ScriptletLoader.LoadCategory(Category.Message, messagesLoaded_ = delegate(List<models.scriptlet.ViewableScriptlet> scripts)
      {
        // The messages are drawn once from the first load. After that, the watcher is used for
        // later changes, and each reload releases and replaces the stored watcher.
        DisplayMessages(scripts);
        // Dispose releases the old watcher before the new one is stored, so at most one watcher
        // calls DisplayMessages.
        if (messageWatcher_ != null) messageWatcher_.Dispose();
        messageWatcher_ = new models.scriptlet.loader.CategoryWatcher(Category.Message, DisplayMessages);
      });
    }

    //--------------------------------------------------------------------------
    void sll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Opens the application settings page through the shared action manager.
      MainController.Instance.ActionManager.Execute(new ShowApplicationSettingsPage());
    }

    void UpdateSecurityButtonImage(ScriptletCategoryResultManager.ScriptletCategoryColor color)
    {
      // Anything that is not green, yellow or gray falls through to the error icon.
      if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.green)
      {
        // Setting the image and its Tag together keeps the Tag equal to the key of the image
        // actually shown.
        systemSecurityButton.ButtonImage = ImageManager.GetImage(StringResources.CareCenterHomePage_SystemSecurityIcon);
        systemSecurityButton.ButtonImage.Tag = StringResources.CareCenterHomePage_SystemSecurityIcon;
      }
      else if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.yellow)
      {
        systemSecurityButton.ButtonImage = ImageManager.GetImage(StringResources.CareCenterHomePage_SystemSecurityCautionIcon);
        systemSecurityButton.ButtonImage.Tag = StringResources.CareCenterHomePage_SystemSecurityCautionIcon;
      }
      else if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.gray)
      {
        systemSecurityButton.ButtonImage = ImageManager.GetImage(StringResources.CareCenterHomePage_SystemSecurityGrayIcon);
        systemSecurityButton.ButtonImage.Tag = StringResources.CareCenterHomePage_SystemSecurityGrayIcon;
      }
      else // red
      {
        systemSecurityButton.ButtonImage = ImageManager.GetImage(StringResources.CareCenterHomePage_SystemSecurityErrorIcon);
        systemSecurityButton.ButtonImage.Tag = StringResources.CareCenterHomePage_SystemSecurityErrorIcon;
      }

      // Forces a repaint so the new icon appears without waiting for another paint.
      systemSecurityButton.Invalidate();
    }

    void UpdateHealthButtonImage(ScriptletCategoryResultManager.ScriptletCategoryColor color)
    {
      // Same mapping as the security button, but gray returns the plain health icon set in
      // InitializeButtons.
      if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.green)
      {
        systemHealthButton.ButtonImage = ImageManager.GetImage(StringResources.CareCenterHomePage_SystemHealthGoodIcon);
        systemHealthButton.ButtonImage.Tag = StringResources.CareCenterHomePage_SystemHealthGoodIcon;
      }
      else if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.yellow)
      {
        systemHealthButton.ButtonImage = ImageManager.GetImage(StringResources.CareCenterHomePage_SystemHealthCautionIcon);
        systemHealthButton.ButtonImage.Tag = StringResources.CareCenterHomePage_SystemHealthCautionIcon;
      }
      else if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.gray)
      {
        systemHealthButton.ButtonImage = ImageManager.GetImage(StringResources.CareCenterHomePage_SystemHealthIcon);
        systemHealthButton.ButtonImage.Tag = StringResources.CareCenterHomePage_SystemHealthIcon;
      }
      else // red
      {
        systemHealthButton.ButtonImage = ImageManager.GetImage(StringResources.CareCenterHomePage_SystemHealthErrorIcon);
        systemHealthButton.ButtonImage.Tag = StringResources.CareCenterHomePage_SystemHealthErrorIcon;
      }

      // Repaints the health button so the new icon is drawn at once.
      systemHealthButton.Invalidate();
    }

    //--------------------------------------------------------------
    void InitializeSummaryBox()
    {
      // Replaces the designer's Transparent NonGradientColor and gives the border the same light
      // gray.
      this.systemSummaryBox.NonGradientColor = Color.FromArgb(219, 219, 219);
      this.systemSummaryBox.BorderColor = Color.FromArgb(219, 219, 219);

      // The table fills the curved panel, so its size follows the summary box.
      SystemSummaryTable systemSummaryTable = new SystemSummaryTable();
      systemSummaryTable.Dock = DockStyle.Fill;
      this.systemSummaryBox.CurvedPanel.Controls.Add(systemSummaryTable);
    }

    //--------------------------------------------------------------------------
    private void CareCenterHomePage_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {
    }

    //--------------------------------------------------------------------------
    private void systemHealthButton_Click(object sender, System.EventArgs e)
    {
      // Each click handler below runs one navigation action through the shared action manager.
      MainController.Instance.ActionManager.Execute(new ShowSystemHealthPage());
    }

    //--------------------------------------------------------------------------
    private void systemSecurityButton_Click(object sender, System.EventArgs e)
    {
      MainController.Instance.ActionManager.Execute(new ShowSystemSecurityPage());
    }

    //--------------------------------------------------------------------------
    private void helpButton_Click(object sender, System.EventArgs e)
    {
      MainController.Instance.ActionManager.Execute(new ShowAnswerCenterPage());
    }

    //--------------------------------------------------------------------------
    private void advancedToolsButton_Click(object sender, System.EventArgs e)
    {
      MainController.Instance.ActionManager.Execute(new ShowDiagnosticsAndToolsPage());
    }

    //--------------------------------------------------------------------------
    private void button5_Click(object sender, EventArgs e)
    {
      // Navigates to the alerts page.
      MainController.Instance.ActionManager.Execute(new ShowAlertsPage());
    }

    #endregion

    #region Dispose

    //--------------------------------------------------------------------------
    //--------------------------------------------------------------------------
    protected override void Dispose(bool disposing)
    {
      // The retry timer is stopped and disposed only inside this branch, so it is released only
      // when components was created by InitializeComponent.
      if (disposing && components != null)
      {
        components.Dispose();

        // Stopping before disposing keeps a pending Tick from calling InitializeNewsBox on a page
        // being torn down.
        retryNewsAndInformationTimer.Stop();
        retryNewsAndInformationTimer.Dispose();
      }

      // This block does not depend on components, so the singleton subscriptions are removed on
      // every disposing call.
      if (disposing)
      {
        ScriptletLoader scriptletLoader = MainController.Instance.ScriptletLoader;
        // Removes the System and Security, news and messages load callbacks and releases the
        // messages watcher so the loader no longer calls back into this page once it is disposed.
        scriptletLoader.UnregisterLoadCallback(Category.HealthActionItem, this.TriggerSetButtonContents);
        scriptletLoader.UnregisterLoadCallback(Category.SecurityActionItem, this.TriggerSetButtonContents);
        // Only the delegates stored by the most recent InitializeNewsBox call are held in these
        // fields, and those are the ones removed.
        scriptletLoader.UnregisterLoadCallback(Category.Message, newsLoaded_);
        scriptletLoader.UnregisterLoadCallback(Category.Message, messagesLoaded_);
        scriptletLoader.UnregisterLoadCallback(Category.Message, this.DisplayMessages);
        if (messageWatcher_ != null) messageWatcher_.Dispose();
        // Uses the same name given to RegisterAllScriptletLoadingComplete in the constructor.
        MainController.Instance.UnregisterAllScriptletLoadingComplete("CareCenterHomePage");
        AlertsCache.Instance.OnAlertsChanged -= this.SetButtonContents;
        // A new delegate over the same method and target is equal to the one added, so the -=
        // removes the original subscription.
        AlertsCache.Instance.mgrScriptCategoryResults.UpdateHealth -= new
          ScriptletCategoryResultManager.OnScripletChange(UpdateHealthButtonImage);
        AlertsCache.Instance.mgrScriptCategoryResults.UpdateSecurity -= new
          ScriptletCategoryResultManager.OnScripletChange(UpdateSecurityButtonImage);
      }

      // now call the base
      base.Dispose(disposing);
    }

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    //--------------------------------------------------------------------------
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.systemHealthButton = new HomeImageButton();
      this.systemSecurityButton = new HomeImageButton();
      this.diagAndToolsButton = new HomeImageButton();
      this.newsContainer = new ScriptletContainer(
        StringResources.CareCenterHomePage_NewsScriptName,
        StringResources.CareCenterHomePage_NewsScriptName,
        DisplayStyle.Solution, false);
      this.systemSummaryBox = new CurvedContainer();
      this.alertsBanner1 = new meldanix.views.custom.controls.carecenter.AlertsBanner();
      this.SuspendLayout();
      // 
      // systemHealthButton
      // 
      this.systemHealthButton.Action = null;
      this.systemHealthButton.ButtonImage = null;
      this.systemHealthButton.ButtonLabel = "";
      this.systemHealthButton.ButtonMessage = "";
      this.systemHealthButton.LinkLabel = "LinkLabel";
      this.systemHealthButton.Location = new System.Drawing.Point(8, 100);
      this.systemHealthButton.Name = "imageTextButton1";
      this.systemHealthButton.ShowFixLink = false;
      this.systemHealthButton.Size = new System.Drawing.Size(282, 227);
      this.systemHealthButton.TabIndex = 3;
      // 
      // systemSecurityButton
      // 
      this.systemSecurityButton.Action = null;
      this.systemSecurityButton.ButtonImage = null;
      this.systemSecurityButton.ButtonLabel = "";
      this.systemSecurityButton.ButtonMessage = "";
      this.systemSecurityButton.LinkLabel = "LinkLabel";
      this.systemSecurityButton.Location = new System.Drawing.Point(330, 100);
      this.systemSecurityButton.Name = "systemSecurityButton";
      this.systemSecurityButton.ShowFixLink = false;
      this.systemSecurityButton.Size = new System.Drawing.Size(282, 227);
      this.systemSecurityButton.TabIndex = 4;
      // 
      // diagAndToolsButton
      // 
      this.diagAndToolsButton.Action = null;
      this.diagAndToolsButton.ButtonImage = null;
      this.diagAndToolsButton.ButtonLabel = "";
      this.diagAndToolsButton.ButtonMessage = "";
      this.diagAndToolsButton.LinkLabel = "LinkLabel";
      this.diagAndToolsButton.Location = new System.Drawing.Point(618, 100);
      this.diagAndToolsButton.Name = "diagAndToolsButton";
      this.diagAndToolsButton.ShowFixLink = false;
      this.diagAndToolsButton.Size = new System.Drawing.Size(229, 227);
      this.diagAndToolsButton.TabIndex = 5;
      // 
      // newsContainer
      // 
      this.newsContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.newsContainer.AutoSize = true;
      this.newsContainer.Location = new System.Drawing.Point(8, 336);
      this.newsContainer.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
      this.newsContainer.Name = "newsContainer";
      this.newsContainer.Size = new System.Drawing.Size(853, 229);
      this.newsContainer.TabIndex = 6;
      // 
      // systemSummaryBox
      // 
      this.systemSummaryBox.AddColorGradient = false;
      this.systemSummaryBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.systemSummaryBox.AutoSize = true;
      this.systemSummaryBox.BackColor = System.Drawing.Color.Transparent;
      this.systemSummaryBox.ContainerType = CurvedContainer.CurvedContainerType.FULL;
      this.systemSummaryBox.Location = new System.Drawing.Point(7, 10);
      this.systemSummaryBox.Margin = new System.Windows.Forms.Padding(0);
      this.systemSummaryBox.Name = "systemSummaryBox";
      this.systemSummaryBox.NonGradientColor = System.Drawing.Color.Transparent;
      this.systemSummaryBox.Size = new System.Drawing.Size(861, 30);
      this.systemSummaryBox.TabIndex = 0;
      this.systemSummaryBox.TabStop = false;
      // 
      // alertsBanner1
      // 
      this.alertsBanner1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.alertsBanner1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
      this.alertsBanner1.Location = new System.Drawing.Point(0, 48);
      this.alertsBanner1.Name = "alertsBanner1";
      this.alertsBanner1.Size = new System.Drawing.Size(883, 46);
      this.alertsBanner1.TabIndex = 2;
      // 
      // CareCenterHomePage
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.systemHealthButton);
      this.Controls.Add(this.systemSecurityButton);
      this.Controls.Add(this.diagAndToolsButton);
      this.Controls.Add(this.newsContainer);
      this.Controls.Add(this.systemSummaryBox);
      this.Controls.Add(this.alertsBanner1);
      this.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
      this.Name = "CareCenterHomePage";
      this.Size = new System.Drawing.Size(880, 565);
      this.Paint += new System.Windows.Forms.PaintEventHandler(this.CareCenterHomePage_Paint);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
		
    #endregion

    #region Private Member Variables

    /// <summary>
    /// Created in InitializeComponent; Dispose checks it for null before disposing it and the retry
    /// timer.
    /// </summary>
    private System.ComponentModel.IContainer components;

    #region Scriptlets

    private meldanix.views.custom.controls.carecenter.AlertsBanner alertsBanner1;
    private meldanix.views.custom.controls.CurvedContainer systemSummaryBox;
    private meldanix.models.scriptlet.views.ScriptletContainer newsContainer;
    private HomeImageButton diagAndToolsButton;
    private HomeImageButton systemSecurityButton;
    /// <summary>
    /// The three buttons are sized by FixButtonPositions and get their images from the update
    /// methods, which replace the designer's null images.
    /// </summary>
    private HomeImageButton systemHealthButton;
    
    #endregion 

    #endregion

  }
}
