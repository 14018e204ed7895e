/*
 * Builds the system tools home page: a summary bar across the top, three status buttons and two
 * link labels on the left, and a tabbed information panel above an offers panel on the right. The
 * constructor first lays out the designer controls. It then applies theme and page style choices,
 * builds the tabs, and starts scriptlet loads whose callbacks fill the tab views, the offers panel
 * and the health button. A shared RequirementHandler tracks pending loads, and its callback
 * OnComplete enables the buttons and app navigation. Click handlers are attached only after every
 * scriptlet has loaded, health and security images follow color events from the alerts cache, and
 * Dispose detaches those handlers.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using log4net;
using meldanix.controllers.actions.pagenav;
using meldanix.models.alerts;
using meldanix.models.properties;
using meldanix.views.pages.carecenteralerts;
using meldanix.views.custom.controls.systemtools;
using meldanix.views.custom.controls;
using meldanix.controllers;
using meldanix.views.custom.controls.carecenter;
using meldanix.models.scriptlet.views;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet;

namespace meldanix.views.pages.home.systemtools
{
    public partial class SystemToolsHomePage : UserControl
    {
        /// <summary>
        /// Logger for this page; the constructor uses it to record setup failures, and the health
        /// click handler uses it for a debug trace.
        /// </summary>
        private ILog LOG = LogManager.GetLogger(typeof(SystemToolsHomePage));

        /// <summary>
        /// Index the next InsertTab call will use, so it always equals the number of pages added
        /// through InsertTab. InsertTab relies on this to find its own new page by index.
        /// </summary>
        private int tabCount_ = 0;

        /// <summary>
        /// Will enable/disable the navigation depending on whether the view
        /// has completed loading.
        /// </summary>
        private RequirementHandler buttonEnabler_;

        /// <summary>
        /// Owns the panels created with it, both here and in InsertTab, so that Dispose can release
        /// them together.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Controls created and positioned in InitializeComponent. The three
        /// HomeTwoImageTextButtons and the two SmartLabels get their click handlers only in
        /// Instance_OnAllScriptletLoadingComplete.
        /// </summary>
        private HomeTwoImageTextButton systemSecurityButton;
        private BorderedImagePanel systemInformationPanel;
        private BorderedImagePanel advertisementPanel;
        private HomeTwoImageTextButton systemHealthButton;
        private HomeTwoImageTextButton diagAndToolsButton;
        private BorderedImagePanel systemSummaryPanel;
        private SmartLabel toolsButton;
        private SmartLabel optionalButton;
        private SmartTabControl infoTab;
        private DoubleBufferedPanel newsPanel;
        private DoubleBufferedPanel troublePanel;
        private DoubleBufferedPanel messagePanel;
        private PictureBox logoPictureBox;
        private DoubleBufferedPanel mainPanel;

        #region Constructors
        public SystemToolsHomePage()
        {
            InitializeComponent();
            BackColor = Color.Transparent;
            // Must run before InitBorderImagePanels and before any loader callback, because those
            // add and complete requirements on buttonEnabler_, which would still be null here
            // otherwise.
            InitButtonEnabler();
            InitButtons();
            InitBorderImagePanels();
            InitLogo();
            InitTabs();

            try
            {
                // The callback ignores the loaded list and uses the finished offer load only as a
                // moment to refresh the health button from the cached color.
                MainController.Instance.ScriptletLoader.LoadCategory(Category.Offer,
                    delegate(List<ViewableScriptlet> list)
                    {
                        this.TriggerSetButtonContents(list);
                    });
                
                MainController.Instance.ScriptletLoader.LoadCategory(Category.Offer,
                    delegate(List<ViewableScriptlet> list)
                    {
                        this.TriggerSetButtonContents(list);
                    });

                // The key given here is the same string that
                // Instance_OnAllScriptletLoadingComplete passes when it unregisters itself.
                MainController.Instance.RegisterAllScriptletLoadingComplete("SystemToolsHomePage", Instance_OnAllScriptletLoadingComplete);

                // An alerts change re-reads the cached health color through SetButtonContents,
                // while the two category events pass the new color straight to the image updaters.
                AlertsCache.Instance.OnAlertsChanged += new AlertsCache.AlertsChangedHandler(SetButtonContents);
                AlertsCache.Instance.mgrScriptCategoryResults.UpdateHealth += new ScriptletCategoryResultManager.OnScripletChange(UpdateHealthButtonImage);
                AlertsCache.Instance.mgrScriptCategoryResults.UpdateSecurity += new ScriptletCategoryResultManager.OnScripletChange(UpdateSecurityButtonImage);
                // Called after the handlers above are attached, so any UpdateHealth or
                // UpdateSecurity event it raises can reach this page.
                AlertsCache.Instance.mgrScriptCategoryResults.KickStart();

            }
            catch (Exception exc)
            {
                // Any failure in the registrations above is only logged. The page is still built,
                // but the registrations after the failing call do not happen.
                LOG.Error(Strings.EXC_SYSTEMTOOLS_HOMEPAGE_INIT, exc);
            }

        }
        #endregion

        #region Initializations

        private void InitLogo()
        {
            // The pelvitia page style uses its own logo; every other style gets the system tools
            // logo.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                logoPictureBox.Image = ImageManager.GetImage(ImgName.ZALRALIA_LOGO_IMAGE);
                return;
            }
            logoPictureBox.Image = ImageManager.GetImage(ImgName.SYSTEMTOOLS_LOGO_IMAGE);
        } // end init logo()

        private void InitTabs()
        {
            // Tab background comes from settings. InsertTab also applies this color to each new
            // page.
            this.infoTab.myBackColor = AppSetting.ColorsHomePageTab;

            // The call order sets the tab order. The pelvitia style shows the last scheduled run
            // tab first; other styles show reported issues first.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia)
            {
                InitLastScheduledRunTab();
                InitAlertsTab();
            }
            else
            {
                InitAlertsTab();
                InitLastScheduledRunTab();
            }

            // InsertTab suspends layout on every page it creates and never resumes it, so this
            // loop resumes them. Any tab added after this loop would stay suspended.
            foreach (System.Windows.Forms.Control c in infoTab.Controls)
            {
                c.ResumeLayout(false);
            }
        }

        /// <summary>
        /// Wraps a control in a scrolling panel inside a new tab page and appends the page to
        /// infoTab. Example: on the first call tabCount_ is 0, the page goes to index 0, its
        /// Controls[0] is the panel just added, the control is placed in that panel, and tabCount_
        /// becomes 1.
        /// </summary>
        private void InsertTab(string title, Control control)
        {
            // create a new tab panel
            DoubleBufferedPanel panel = new DoubleBufferedPanel(this.components);
            panel.Dock = DockStyle.Fill;
            panel.Location = new System.Drawing.Point(3, 3);
            panel.Name = "tabPanel";
            panel.Size = new System.Drawing.Size(620, 318);
            panel.TabIndex = 0;
            panel.ThisThumbScroll = true;

            // create a new tab page
            TabPage tabPage = new TabPage();
            // Layout is resumed later by the loop in InitTabs.
            tabPage.SuspendLayout();
            tabPage.Controls.Add(panel);
            tabPage.Location = new System.Drawing.Point(4, 22);
            tabPage.Name = title;
            tabPage.Padding = new System.Windows.Forms.Padding(3);
            tabPage.Size = new System.Drawing.Size(626, 324);
            tabPage.TabIndex = this.tabCount_;
            tabPage.Text = title;
            tabPage.UseVisualStyleBackColor = true;
            tabPage.BackColor = AppSetting.ColorsHomePageTab;
            this.infoTab.Controls.Add(tabPage);

            // give the string text to the tab
            this.infoTab.TabPages[this.tabCount_].Text = title;

            // insert the view into the new tab panel
            this.infoTab.TabPages[this.tabCount_].Controls[0].Controls.Add(control);

            // increment the tab count
            this.tabCount_++;
        }

        /// <summary>
        /// Adds the NEWS requirement before starting the load, so enabling waits for the news view.
        /// The load callback shows the recent messages scriptlet in that view and then completes
        /// the requirement.
        /// </summary>
        private void InitNewsTab()
        {
            HtmlView sysinfo = new HtmlView(DisplayStyle.Solution, ScriptletId.SYSTEM_TOOLS, ScriptletId.NEWS_ITEM);
            sysinfo.Dock = DockStyle.Fill;
            this.InsertTab(Localization.GetString(LocKey.TAB_TITLE_NEWS), sysinfo);

            buttonEnabler_.Add(ScriptletId.NEWS);
            MainController.Instance.ScriptletLoader.LoadCategory(Category.Message,
                delegate(List<ViewableScriptlet> scripts)
                {
                    this.DisplaySpecificScriptlet(sysinfo, ScriptletId.CARECENTER_RECENT_MESSAGES);
                    buttonEnabler_.Complete(ScriptletId.NEWS);
                });
        }

        /// <summary>
        /// The tab appears at once with an empty view. When the Troubleshooter category finishes
        /// loading, the callback ignores the list and looks up the last scheduled run scriptlet by
        /// id.
        /// </summary>
        private void InitLastScheduledRunTab()
        {
            HtmlView sysinfo = new HtmlView(DisplayStyle.Solution, ScriptletId.SYSTEM_TOOLS, ScriptletId.SYSTEM_TOOLS_TAB);
            sysinfo.Dock = DockStyle.Fill;
            this.InsertTab(Localization.GetString(LocKey.TAB_TITLE_LAST_SCHEDULE_RUN), sysinfo);

            // This tab adds no requirement, so its load does not hold back button enabling.
            MainController.Instance.ScriptletLoader.LoadCategory(Category.Troubleshooter,
                delegate(List<ViewableScriptlet> scripts)
                {
                    this.DisplaySpecificScriptlet(sysinfo, ScriptletId.LAST_SCHEDULED_RUN);
                });
        }

        /// <summary>
        /// Same pattern as the last scheduled run tab, but it shows the trouble shooters scriptlet
        /// from the Troubleshooter category.
        /// </summary>
        private void InitTroubleShootersTab()
        {
            HtmlView sysinfo = new HtmlView(DisplayStyle.Solution, ScriptletId.SYSTEM_TOOLS, ScriptletId.SYSTEM_TOOLS_TAB);
            sysinfo.Dock = DockStyle.Fill;
            this.InsertTab(Localization.GetString(LocKey.TAB_TITLE_TROUBLE_SHOOTERS), sysinfo);

            MainController.Instance.ScriptletLoader.LoadCategory(Category.Troubleshooter,
                delegate(List<ViewableScriptlet> scripts)
                {
                    this.DisplaySpecificScriptlet(sysinfo, ScriptletId.TROUBLE_SHOOTERS);
                });
        }

        /// <summary>
        /// The alerts page fills itself, so no loader callback or requirement is needed here.
        /// </summary>
        private void InitAlertsTab()
        {
            CareCenterAlertsPage page = new CareCenterAlertsPage(true, DisplayStyle.SmallActionItem, ScriptletId.SYSTEM_TOOLS_ALERTS);
            page.Dock = DockStyle.Fill;
            this.InsertTab(Localization.GetString(LocKey.TAB_TITLE_ISSUES_REPORTED), page);
        }

        /// <summary>
        /// Same pattern, showing the recent messages scriptlet once the Message category has
        /// loaded.
        /// </summary>
        private void InitMessagesTab()
        {
            HtmlView sysinfo = new HtmlView(DisplayStyle.Solution, ScriptletId.SYSTEM_TOOLS, ScriptletId.SYSTEM_TOOLS_TAB);
            sysinfo.Dock = DockStyle.Fill;
            this.InsertTab(Localization.GetString(LocKey.TAB_TITLE_RECENT_MESSAGES), sysinfo);

            MainController.Instance.ScriptletLoader.LoadCategory(Category.Message,
                delegate(List<ViewableScriptlet> scripts)
                {
                    this.DisplaySpecificScriptlet(sysinfo, ScriptletId.CARECENTER_RECENT_MESSAGES);
                });
        }

        /// <summary>
        /// Runs once every scriptlet has loaded. The buttons only navigate from this point, because
        /// their click handlers are attached here and not in InitButtons.
        /// </summary>
        private void Instance_OnAllScriptletLoadingComplete()
        {
            // Replaces the NoIcon placeholder that InitButtons set.
            diagAndToolsButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Diagnostics);
            systemHealthButton.MouseClick_Common += new HomeTwoImageTextButton.SharedMouseClick(systemHealthButton_MouseClick_Common);
            systemSecurityButton.MouseClick_Common += new HomeTwoImageTextButton.SharedMouseClick(systemSecurityButton_MouseClick_Common);
            diagAndToolsButton.MouseClick_Common += new HomeTwoImageTextButton.SharedMouseClick(diagAndToolsButton_MouseClick_Common);
            optionalButton.MouseClick += new MouseEventHandler(optionalButton_MouseClick);
            toolsButton.MouseClick += new MouseEventHandler(toolsButton_MouseClick);

            // Completes the requirement that InitButtonEnabler adds when offers were still
            // loading.
            buttonEnabler_.Complete(ScriptletId.SYSTEM_INFO_OFFERS);
            toolsButton.Cursor = Cursors.Hand;
            optionalButton.Cursor = Cursors.Hand;

            // Unregistering under the same key stops a later completion from attaching the click
            // handlers a second time, which would make one click run its action twice.
            MainController.Instance.UnregisterAllScriptletLoadingComplete("SystemToolsHomePage");
        }

        /// <summary>
        /// Looks up an already loaded scriptlet by id. If none is found the view is left as it was,
        /// with no error raised.
        /// </summary>
        private void DisplaySpecificScriptlet(HtmlView view, string name)
        {
            Scriptlet scriptlet = MainController.Instance.ScriptletLoader.GetLoadedScriptlet(name);
            if (scriptlet != null)
            {
                view.DisplayScriptlet(ViewableScriptlet.CompleteScriptletConversion(scriptlet));
            }
        }

        /// <summary>
        /// Adapter from the loader's callback signature to SetButtonContents; the list is not used.
        /// </summary>
        private void TriggerSetButtonContents(List<ViewableScriptlet> scriptlets)
        {
            SetButtonContents();
        }

        /// <summary>
        /// Sets the health image from the color cached in the alerts cache. Unlike
        /// UpdateHealthButtonImage, noinfo is grouped with green and shows the happy image. Classic
        /// themes change the left icon, while other themes put the status into the button
        /// background image and clear the left image's background image.
        /// </summary>
        private void SetButtonContents()
        {
            // determine health button color
            
            // Happy = Green, 
            if 
            ( 
              (AlertsCache.Instance.mgrScriptCategoryResults.healthcolor == ScriptletCategoryResultManager.ScriptletCategoryColor.green) || 
              (AlertsCache.Instance.mgrScriptCategoryResults.healthcolor == ScriptletCategoryResultManager.ScriptletCategoryColor.noinfo) 
            )
            {
                if (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic)
                {
                    systemHealthButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Health_Happy);
                }
                else
                {
                    systemHealthButton.BackgroundImage = ImageManager.GetImage(ImgName.Icon_Health_Happy_Alternate);
                    systemHealthButton.LeftImage.BackgroundImage = null;
                }
            }
            else
            if (AlertsCache.Instance.mgrScriptCategoryResults.healthcolor == ScriptletCategoryResultManager.ScriptletCategoryColor.yellow)
            {
                if (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic)
                {
                    systemHealthButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Health_Unhappy);
                }
                else
                {
                    systemHealthButton.BackgroundImage = ImageManager.GetImage(ImgName.Icon_Health_Unhappy_Alternate);
                    systemHealthButton.LeftImage.BackgroundImage = null;
                }
            }
            else
            if (AlertsCache.Instance.mgrScriptCategoryResults.healthcolor == ScriptletCategoryResultManager.ScriptletCategoryColor.gray)
            {
                if (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic)
                {
                    systemHealthButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Health_NoInformation);
                }
                else
                {
                    systemHealthButton.BackgroundImage = ImageManager.GetImage(ImgName.Icon_Health_NoInformation_Alternate);
                    systemHealthButton.LeftImage.BackgroundImage = null;
                }
            }
            else
            {
                if (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic)
                {
                    systemHealthButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Health_Unknown);
                }
                else
                {
                    systemHealthButton.BackgroundImage = ImageManager.GetImage(ImgName.Icon_Health_Unknown_Alternate);
                    systemHealthButton.LeftImage.BackgroundImage = null;
                }
            }

            // Forces a repaint so the new image is shown right away.
            systemHealthButton.Invalidate();

        }

        /// <summary>
        /// Maps a pushed health color to an image: green to happy, yellow to unhappy, gray to no
        /// information, and anything else, including noinfo, to unknown. Non-classic themes show
        /// the status as the background image and clear the left icon.
        /// </summary>
        private void UpdateHealthButtonImage(ScriptletCategoryResultManager.ScriptletCategoryColor color)
        {
            if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.green)
            {
                if (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic)
                {
                    systemHealthButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Health_Happy);
                }
                else
                {
                    systemHealthButton.BackgroundImage = ImageManager.GetImage(ImgName.Icon_Health_Happy_Alternate);
                    systemHealthButton.LeftImage.Image = null;
                }
            }
            else if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.yellow)
            {
                if (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic)
                {
                    systemHealthButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Health_Unhappy);
                }
                else
                {
                    systemHealthButton.BackgroundImage = ImageManager.GetImage(ImgName.Icon_Health_Unhappy_Alternate);
                    systemHealthButton.LeftImage.Image = null;
                }
            }
            else if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.gray)
            {
                if (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic)
                {
                    systemHealthButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Health_NoInformation);
                }
                else
                {
                    systemHealthButton.BackgroundImage = ImageManager.GetImage(ImgName.Icon_Health_NoInformation_Alternate);
                    systemHealthButton.LeftImage.Image = null;
                }
            }
            else
            {
                if (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic)
                {
                    systemHealthButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Health_Unknown);
                }
                else
                {
                    systemHealthButton.BackgroundImage = ImageManager.GetImage(ImgName.Icon_Health_Unknown_Alternate);
                    systemHealthButton.LeftImage.Image = null;
                }
            }

            systemHealthButton.Invalidate();
        }

        /// <summary>
        /// Same mapping for the security button: green to secure, yellow to unsecure, gray to no
        /// information, and anything else to unknown.
        /// </summary>
        private void UpdateSecurityButtonImage(ScriptletCategoryResultManager.ScriptletCategoryColor color)
        {
            
            if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.green)
            {
                if (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic)
                {
                    systemSecurityButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Security_Secure);
                }
                else
                {
                    systemSecurityButton.BackgroundImage = ImageManager.GetImage(ImgName.Icon_Security_Secure_Alternate);
                    systemSecurityButton.LeftImage.Image = null;
                }
            }
            else if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.yellow)
            {
                if (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic)
                {
                    systemSecurityButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Security_Unsecure);
                }
                else
                {
                    systemSecurityButton.BackgroundImage = ImageManager.GetImage(ImgName.Icon_Security_Unsecure_Alternate);
                    systemSecurityButton.LeftImage.Image = null;
                }
            }
            else if (color == ScriptletCategoryResultManager.ScriptletCategoryColor.gray)
            {
                if (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic)
                {
                    systemSecurityButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Security_NoInformation);
                }
                else
                {
                    systemSecurityButton.BackgroundImage = ImageManager.GetImage(ImgName.Icon_Security_NoInformation_Alternate);
                    systemSecurityButton.LeftImage.Image = null;
                }
            }
            else
            {
                if (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic)
                {
                    systemSecurityButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Security_Unknown);
                }
                else
                {
                    systemSecurityButton.BackgroundImage = ImageManager.GetImage(ImgName.Icon_Security_Unknown_Alternate);
                    systemSecurityButton.LeftImage.Image = null;
                }
            }

            systemSecurityButton.Invalidate();
        }

        /// <summary>
        /// Sets up the offers panel when the page style has one, then builds the summary bar.
        /// </summary>
        private void InitBorderImagePanels()
        {
            // The pelvitia style has no advertisement panel. In that case the OFFERS requirement
            // is never added, so enabling does not wait on offers.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() != PageStyle.system_tools_pelvitia)
            {
                this.InitializeAdvertisementPanel();
            }
            
            // Overrides the NO3DEDGE_4CORNER set in InitializeComponent.
            systemInformationPanel.ImageSet = ImgSet.STANDARD_4CORNER;
            
            // init system summary
            SystemSummaryTable carecenterSummary = new SystemSummaryTable();
            carecenterSummary.Dock = DockStyle.Fill;
            carecenterSummary.Margin = new Padding(0);
            
            // alter sys summary depending on the page style
            if ( (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots) || 
                 (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia) 
               )
            {
                carecenterSummary.ShowSerial = false;
                carecenterSummary.ShowWarranty = false;
            }
            else
            {
            	carecenterSummary.ShowBios = false;	
            }

			// The summary bar background follows the theme and is stretched to fill the panel.
			systemSummaryPanel.BackgroundImage = (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic ? 
                                                    ImageManager.GetImage(ImgName.STANDARD_SUMMARY_BAR) :
                                                    ImageManager.GetImage(ImgName.STANDARD_SUMMARY_BAR_ALTERNATE) );
            systemSummaryPanel.BackgroundImageLayout = ImageLayout.Stretch;
            systemSummaryPanel.Controls.Add(carecenterSummary);
        }

        /// <summary>
        /// Adds the OFFERS requirement before starting the load, so enabling waits until the
        /// callback has shown the offers.
        /// </summary>
        private void InitializeAdvertisementPanel()
        {
            this.advertisementPanel.ImageSet = ImgSet.STANDARD_4CORNER;
            ScriptletContainer view = new ScriptletContainer(ScriptletId.OFFERS, ScriptletId.SYSTEM_TOOLS_OFFERS, 
                DisplayStyle.ExpandedOffer, true);
            view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advertisementPanel.Controls.Add(view);
            this.buttonEnabler_.Add(ScriptletId.OFFERS);

            ScriptletLoader.Instance.LoadCategory(Category.Offer,
            delegate(List<ViewableScriptlet> scripts)
            {
                // Each offer is forced to the expanded style before it is shown. An empty list
                // shows nothing, but the requirement is still completed.
                foreach (ViewableScriptlet script in scripts)
                {
                    script.Scriptlet.Style = DisplayStyle.ExpandedOffer;
                    view.DisplayActionItem(script);
                }
                buttonEnabler_.Complete(ScriptletId.OFFERS);
            });
        } // end initializeAdvertisementPanel()

        /// <summary>
        /// Creates the handler whose completion runs OnComplete.
        /// </summary>
        private void InitButtonEnabler()
        {
            buttonEnabler_ = new RequirementHandler(OnComplete);

            ScriptletLoader loader = MainController.Instance.ScriptletLoader;
            // If offer loading is not yet complete, the SYSTEM_INFO_OFFERS requirement is added,
            // and it is cleared only by Instance_OnAllScriptletLoadingComplete.
            if (!(loader.IsCategoryComplete(Category.Offer) &&
                  loader.IsCategoryComplete(Category.Offer)))
            {
                buttonEnabler_.Add(ScriptletId.SYSTEM_INFO_OFFERS);
            }
        }

        /// <summary>
        /// Runs when all pending requirements are met: it enables the five buttons and turns on
        /// navigation for the whole app.
        /// </summary>
        private void OnComplete()
        {
            systemHealthButton.Enabled = true;
            systemSecurityButton.Enabled = true;
            diagAndToolsButton.Enabled = true;
            toolsButton.Enabled = true;
            optionalButton.Enabled = true;
            MainController.Instance.EnableNavigation(true);
        }

        /// <summary>
        /// Sets the labels, start-up images and theme backgrounds. Health and security start on the
        /// no information icon until a color arrives.
        /// </summary>
        private void InitButtons()
        {
            // Detached again in Dispose.
            MainController.Instance.OnEnableNavigation += OnEnableButtonNavigation;

            // Health Button
            systemHealthButton.CenterLabel.Text = Localization.GetString(LocKey.BUTTON_HEALTH_STATUS);
            systemHealthButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Health_NoInformation);
            systemHealthButton.LeftImage.BackColor = Color.Transparent;
            systemHealthButton.BackgroundImage =  (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic ? 
                                                    ImageManager.GetImage(ImgName.HTTB_HEALTH_BACKGROUND) :
                                                    ImageManager.GetImage(ImgName.HTTB_HEALTH_BACKGROUND_ALTERNATE) );

            // Security Button
            systemSecurityButton.CenterLabel.Text = Localization.GetString(LocKey.BUTTON_SECURITY_STATUS);
            systemSecurityButton.LeftImage.Image = ImageManager.GetImage(ImgName.Icon_Security_NoInformation);
            systemSecurityButton.LeftImage.BackColor = Color.Transparent;
            systemSecurityButton.BackgroundImage = (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic ? 
                                                    ImageManager.GetImage(ImgName.HTTB_HEALTH_BACKGROUND) :
                                                    ImageManager.GetImage(ImgName.HTTB_HEALTH_BACKGROUND_ALTERNATE) );

            // Diagnostics and tools button
            diagAndToolsButton.CenterLabel.Text = Localization.GetString(LocKey.BUTTON_DIAG_TOOLS);
            diagAndToolsButton.LeftImage.Image = ImageManager.GetImage(ImgName.NoIcon);
            diagAndToolsButton.LeftImage.BackColor = Color.Transparent;

            diagAndToolsButton.BackgroundImage = (AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic ? 
                                                    ImageManager.GetImage(ImgName.HTTB_HEALTH_BACKGROUND) :
                                                    ImageManager.GetImage(ImgName.HTTB_HEALTH_BACKGROUND_ALTERNATE) );

            // Tools Button
            toolsButton.BackgroundImage = AppSetting.PAGE_THEME.EnumValue<Theme>() != Theme.classic ?
                                          ImageManager.GetImage(ImgName.Alternate_Options_Normal) :
                                          ImageManager.GetImage(ImgName.Classic_Options_Normal);
            toolsButton.Text = Localization.GetString(LocKey.BUTTON_TOOLS);

            // Optional Button
            optionalButton.BackgroundImage = AppSetting.PAGE_THEME.EnumValue<Theme>() != Theme.classic ?
                                             ImageManager.GetImage(ImgName.Alternate_Options_Normal) :
                                             ImageManager.GetImage(ImgName.Classic_Options_Normal);
            optionalButton.Text = Localization.GetString(LocKey.BUTTON_OPTIONAL);

            // Non-classic themes get black text and classic themes get white; the variable holds
            // whichever of the two was chosen.
            var black = AppSetting.PAGE_THEME.EnumValue<Theme>() != Theme.classic ?
                           Color.Black :
                           Color.White;

            optionalButton.ForeColor = black;
            toolsButton.ForeColor = black;
        
        } // end initButtons

        /// <summary>
        /// Mirrors navigation enabling that is requested elsewhere in the app onto the five buttons
        /// on this page.
        /// </summary>
        private void OnEnableButtonNavigation(bool enabled)
        {
            systemHealthButton.Enabled = enabled;
            systemSecurityButton.Enabled = enabled;
            diagAndToolsButton.Enabled = enabled;
            toolsButton.Enabled = enabled;
            optionalButton.Enabled = enabled;
        }

        /// <summary>
        /// Each click handler asks the action manager to run a page navigation action.
        /// </summary>
        private void diagAndToolsButton_MouseClick_Common(object sender, MouseEventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowDiagnosticPage());
        }  // end diagAndToolsButton_MouseClick

        private void systemSecurityButton_MouseClick_Common(object sender, MouseEventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowSystemSecurityPage());
        }  // end systemSecurityButton_MouseClick

        private void systemHealthButton_MouseClick_Common(object sender, MouseEventArgs e)
        {
            LOG.Debug("starting system health.");
            MainController.Instance.ActionManager.Execute(new ShowSystemHealthPage());
        } // end systemHealthButton_MouseClick

        private void toolsButton_MouseClick(object sender, MouseEventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowUtilitiesPage());
        } // end toolsButton_MouseClick

        private void optionalButton_MouseClick(object sender, MouseEventArgs e)
        {
            MainController.Instance.ActionManager.Execute(new ShowSupportPage());
        } // end optionalButton_MouseClick


        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the owned panels, then detaches this page from the controller and alerts cache
        /// events. Removing a newly built delegate works because delegates compare equal by target
        /// and method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Any exception during detaching is swallowed, so base.Dispose still runs.
                try
                {
                    MainController.Instance.OnEnableNavigation -= OnEnableButtonNavigation;
                    AlertsCache.Instance.OnAlertsChanged -= new AlertsCache.AlertsChangedHandler(SetButtonContents);
                    AlertsCache.Instance.mgrScriptCategoryResults.UpdateHealth -= new ScriptletCategoryResultManager.OnScripletChange(UpdateHealthButtonImage);
                    AlertsCache.Instance.mgrScriptCategoryResults.UpdateSecurity -= new ScriptletCategoryResultManager.OnScripletChange(UpdateSecurityButtonImage);
                }
                catch (Exception)
                {
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Designer layout on an 880 by 531 surface. The left column buttons sit at y 63, 140 and
        /// 217, each 73 high with a 4 pixel gap, followed by the tools label at 294, the optional
        /// label at 330 and the logo at 419. On the right, the info panel spans y 63 to 413 and the
        /// offers panel spans 419 to 515, level with the logo.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            this.mainPanel = new DoubleBufferedPanel(this.components);
            this.systemInformationPanel = new BorderedImagePanel();
            this.infoTab = new SmartTabControl();
            this.advertisementPanel = new BorderedImagePanel();
            this.systemHealthButton = new HomeTwoImageTextButton();
            this.systemSecurityButton = new HomeTwoImageTextButton();
            this.diagAndToolsButton = new HomeTwoImageTextButton();
            this.systemSummaryPanel = new BorderedImagePanel();
            this.optionalButton = new SmartLabel();
            this.toolsButton = new SmartLabel();
            this.logoPictureBox = new PictureBox();            
            this.newsPanel = new DoubleBufferedPanel(this.components);
            this.troublePanel = new DoubleBufferedPanel(this.components);
            this.messagePanel = new DoubleBufferedPanel(this.components);

            this.mainPanel.SuspendLayout();
            this.systemInformationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.logoPictureBox)).BeginInit();
            this.SuspendLayout();

            // 
			// mainPanel
			//
            this.mainPanel.Controls.Add( this.systemInformationPanel );
            this.mainPanel.Controls.Add( this.advertisementPanel );            
            this.mainPanel.Controls.Add( this.systemHealthButton );
            this.mainPanel.Controls.Add( this.systemSecurityButton );
            this.mainPanel.Controls.Add( this.diagAndToolsButton );
            this.mainPanel.Controls.Add( this.systemSummaryPanel );            
            this.mainPanel.Controls.Add( this.optionalButton );
            this.mainPanel.Controls.Add( this.toolsButton );
            this.mainPanel.Controls.Add( this.logoPictureBox );
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(0,0);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(880, 531);
			this.mainPanel.TabIndex = 15;
            this.mainPanel.ThisThumbScroll = true;

            //
            // systemInformationPanel
            //
            this.systemInformationPanel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)| System.Windows.Forms.AnchorStyles.Right)));
            this.systemInformationPanel.AutoScroll = true;
            this.systemInformationPanel.BackColor = Color.Transparent;
            this.systemInformationPanel.Controls.Add(this.infoTab);
            this.systemInformationPanel.ImageSet = ImgSet.NO3DEDGE_4CORNER;
            this.systemInformationPanel.Location = new System.Drawing.Point(239, 63);
            this.systemInformationPanel.Name = "systemInformationPanel";
            this.systemInformationPanel.Size = new System.Drawing.Size(634, 350);
            this.systemInformationPanel.TabIndex = 6;

            //  
            // infoTab
            // 
            this.infoTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoTab.Location = new System.Drawing.Point(0, 0);
            this.infoTab.myBackColor = Color.Transparent;
            this.infoTab.Name = "infoTab";
            this.infoTab.SelectedIndex = 0;
            this.infoTab.Size = new System.Drawing.Size(634, 350);
            this.infoTab.TabIndex = 14;

            //
            // advertisementPanel
            //
            this.advertisementPanel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)| System.Windows.Forms.AnchorStyles.Right)));
            this.advertisementPanel.BackColor = Color.Transparent;
            this.advertisementPanel.ImageSet = ImgSet.NO3DEDGE_4CORNER;
            this.advertisementPanel.Location = new System.Drawing.Point(239, 419);
            this.advertisementPanel.Name = "advertisementPanel";
            this.advertisementPanel.Size = new System.Drawing.Size(634, 96);
            this.advertisementPanel.TabIndex = 7;

            // 
            // systemHealthButton
            // 
            this.systemHealthButton.BackColor = Color.Transparent;
            this.systemHealthButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.systemHealthButton.Cursor = Cursors.Hand;
            this.systemHealthButton.Location = new System.Drawing.Point(12, 63);
            this.systemHealthButton.Margin = new Padding(0, 0, 0, 0);
            this.systemHealthButton.Name = "systemHealthButton";
            this.systemHealthButton.Size = new System.Drawing.Size(214, 73);
            this.systemHealthButton.TabIndex = 9;

            // 
            // systemSecurityButton
            // 
            this.systemSecurityButton.BackColor = Color.Transparent;
            this.systemSecurityButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.systemSecurityButton.Cursor = Cursors.Hand;
            this.systemSecurityButton.Location = new System.Drawing.Point(12, 140);
            this.systemSecurityButton.Margin = new Padding(0, 0, 0, 0);
            this.systemSecurityButton.Name = "systemSecurityButton";
            this.systemSecurityButton.Size = new System.Drawing.Size(214, 73);
            this.systemSecurityButton.TabIndex = 2;

            // 
            // diagAndToolsButton
            // 
            this.diagAndToolsButton.BackColor = Color.Transparent;
            this.diagAndToolsButton.BackgroundImageLayout = ImageLayout.Stretch;
            this.diagAndToolsButton.Cursor = Cursors.Hand;
            this.diagAndToolsButton.Location = new System.Drawing.Point(12, 217);
            this.diagAndToolsButton.Margin = new Padding(0, 0, 0, 0);
            this.diagAndToolsButton.Name = "diagAndToolsButton";
            this.diagAndToolsButton.Size = new System.Drawing.Size(214, 73);
            this.diagAndToolsButton.TabIndex = 10;

            //
            // systemSummaryPanel
            //
            this.systemSummaryPanel.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)| System.Windows.Forms.AnchorStyles.Right)));
            this.systemSummaryPanel.BackColor = Color.Transparent;
            this.systemSummaryPanel.ImageSet = ImgSet.NO3DEDGE_4CORNER;
            this.systemSummaryPanel.Location = new System.Drawing.Point(3, 11);
            this.systemSummaryPanel.Name = "systemSummaryPanel";
            this.systemSummaryPanel.Size = new System.Drawing.Size(874, 35);
            this.systemSummaryPanel.TabIndex = 11;

            //
            // optionalButton
            //
            this.optionalButton.ApplyDialogStyle = true;
            this.optionalButton.Location = new System.Drawing.Point(13, 330);
            this.optionalButton.Margin = new Padding( 7,0,0,0 );
            this.optionalButton.Name = "supportButton";
            this.optionalButton.Padding = new Padding( 5, 0, 0, 0 );
            this.optionalButton.Size = new System.Drawing.Size(213, 32);
            this.optionalButton.TabIndex = 13;
            this.optionalButton.Text = Localization.GetString(LocKey.BUTTON_OPTIONAL);
            this.optionalButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // toolsButton
            //
            this.toolsButton.ApplyDialogStyle = true;
            this.toolsButton.Location = new System.Drawing.Point(13, 294);
            this.toolsButton.Margin = new Padding( 7,0,0,0 );
            this.toolsButton.Name = "utilButton";
            this.toolsButton.Padding = new Padding( 5, 0, 0, 0 );
            this.toolsButton.Size = new System.Drawing.Size(213, 32);
            this.toolsButton.TabIndex = 12;
            this.toolsButton.Text = Localization.GetString(LocKey.BUTTON_TOOLS);
            this.toolsButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            //
            // logoPictureBox
            //
            this.logoPictureBox.Location = new System.Drawing.Point(13, 419);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(214, 95);
            this.logoPictureBox.TabIndex = 14;
            this.logoPictureBox.TabStop = false;

            //
            // newsPanel
            //
            this.newsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newsPanel.Location = new System.Drawing.Point(3, 3);
            this.newsPanel.Name = "tabPanel";
            this.newsPanel.Size = new System.Drawing.Size(620, 318);
            this.newsPanel.TabIndex = 0;
            this.newsPanel.ThisThumbScroll = true;

            //
            // troublePanel
            //
            this.troublePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.troublePanel.Location = new System.Drawing.Point(3, 3);
            this.troublePanel.Name = "troublePanel";
            this.troublePanel.Size = new System.Drawing.Size(620, 318);
            this.troublePanel.TabIndex = 1;
            this.troublePanel.ThisThumbScroll = true;

            //
            // messagePanel
            //
            this.messagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messagePanel.Location = new System.Drawing.Point(3, 3);
            this.messagePanel.Name = "messagePanel";
            this.messagePanel.Size = new System.Drawing.Size(620, 318);
            this.messagePanel.TabIndex = 0;
            this.messagePanel.ThisThumbScroll = true;

            //
			// SystemToolsHomePage
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.mainPanel);
			this.Name = "SystemToolsHomePage";
			this.Size = new System.Drawing.Size(880, 531);
            this.mainPanel.ResumeLayout(false);
            this.systemInformationPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
        } // end InitializeComponent()
        #endregion

    } // end public class SystemToolsHomePage:UserControl

} // end package meldanix.views.pages.home.systemtools
