/*
 * Builds the application's top header as a WinForms user control: a title strip with minimize and
 * close buttons, settings and help buttons, and a cyclic slider holding six page icons. The
 * constructor lays out the child controls, loads theme-dependent images and localized texts, and
 * subscribes to app-wide events. Health and security color changes recolor two slider icons,
 * navigation toggles switch the settings button, and each executed page action enables or disables
 * the slider and settings together. Icon and settings clicks become actions handed to the main
 * controller's action manager, while window-button clicks and mouse presses on the header are
 * forwarded to the enclosing BorderlessWindow.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using meldanix.views.custom.controls;
using meldanix.views.custom.controls.systemtools;
using meldanix.controllers.actions.pagenav;
using meldanix.views.custom.controls.iconslider;
using meldanix.controllers;
using meldanix.models.alerts;
using meldanix.controllers.actions;
using meldanix.views.contextmenu;

namespace meldanix.views.headers.systemtools
{
    /// <summary>
    /// Fixed 726 by 120 pixel header whose children are created in InitializeComponent and
    /// configured afterwards in the constructor.
    /// </summary>
    public class SystemToolsHeader : UserControl
    {
        #region --- Members & Constructors ---
        /// <summary>
        /// Loaded once in the constructor from ImageManager; AssignImages places minimizeImage and
        /// closeImage on the window buttons.
        /// </summary>
        private System.Drawing.Image minimizeImage;
        private System.Drawing.Image maximizeImage;
        private System.Drawing.Image closeImage;
        private System.Drawing.Image restoreImage;
        /// <summary>
        /// One menu instance is created with the header and reused on every help click rather than
        /// rebuilt per click.
        /// </summary>
        private HelpContextMenu helpMenu = new HelpContextMenu();
        /// <summary>
        /// Designer container that owns the three table panels, which receive it in their
        /// constructors, so Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel2;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel3;
        private DynamicPictureBox minimizeButton;
        private DynamicPictureBox closeButton;
        private CyclicIconSliderControl iconSliderControl1;
        private CustomTitle customTitle1;
        private SmartButton settings;
        private SmartButton help;

        /// <summary>
        /// InitializeComponent must run first, because every later step sets properties on the
        /// child controls it creates.
        /// </summary>
        public SystemToolsHeader()
        {
            InitializeComponent();

            try
            {
                this.minimizeImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_BUTTON_MINIMIZE);
                this.maximizeImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_BUTTON_MAXIMIZE);
                this.closeImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_BUTTON_CLOSE);
                this.restoreImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_BUTTON_RESTORE);

                // AllPaintingInWmPaint skips the separate background-erase pass and UserPaint lets
                // the control paint itself, which together reduce flicker on a transparent header.
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);

                // Runs only after the image fields are filled; called earlier, it would put null
                // images on the buttons.
                AssignImages();

                // These handlers write to slider icons by index, so they depend on the icon order
                // set up below.
                AlertsCache.Instance.mgrScriptCategoryResults.UpdateHealth += new models.alerts.ScriptletCategoryResultManager.OnScripletChange(UpdateHealthButtonImage);
                AlertsCache.Instance.mgrScriptCategoryResults.UpdateSecurity += new models.alerts.ScriptletCategoryResultManager.OnScripletChange(UpdateSecurityButtonImage);

                this.BackColor = Color.Transparent;

                //set header button properties and events
                settings.Image = help.Image = (models.properties.AppSetting.PAGE_THEME.EnumValue<models.properties.Theme>() == models.properties.Theme.classic ? models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_BUTTONS_LIGHT) : models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_BUTTONS_DARK));
                // The classic theme pairs the light button image with white text; any other theme
                // uses the dark image with black text.
                settings.Cursor = help.Cursor = Cursors.Hand;
                settings.ForeColor = help.ForeColor = (models.properties.AppSetting.PAGE_THEME.EnumValue<models.properties.Theme>() == models.properties.Theme.classic ? Color.White : Color.Black);
                settings.Text = models.properties.Localization.GetString(MELDANIXApp.HEADER_BUTTON_SETTINGS);
                help.Text = models.properties.Localization.GetString(MELDANIXApp.HEADER_BUTTON_HELP);

                //when navigation is allowed/disallowed, also disallow the top part of the header that contains the settings button
                MainController.Instance.OnEnableNavigation += new MainController.OnNavigationEnabledDelegate((bool enabled) => { settings.Enabled = enabled; });

                //each sliding icon keeps the IAction to execute in its Tag; the health and security icons also have red and yellow images for their status
                CyclicSlidingIcon icon = new CyclicSlidingIcon();
                // The home icon has only green, gray and green-hover images, and like every icon
                // it starts gray.
                icon.GreenImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_HOME_GREEN);
                icon.GrayImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_HOME_GRAY);
                icon.GreenHoverImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_HOME_GREEN_HOVER);
                icon.Color = models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.gray;
                icon.Title = models.properties.Localization.GetString(MELDANIXApp.HEADER_ICON_HOME);
                // The Tag pairs ShowHomePage with a callback that disables the slider;
                // OnHeaderIconClicked later passes this Tag to the action manager.
                icon.Tag = new LaunchButtonAction(new ShowHomePage(), new LaunchButtonAction.AdditionalAction(() => { iconSliderControl1.Enabled = false; }));
                icon.OnSlidingIconClicked += new CyclicSlidingIconClicked(OnHeaderIconClicked);
                iconSliderControl1.AddSlidingIcon(icon);

                icon = new CyclicSlidingIcon();
                icon.GreenImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_UTILITIES_GREEN);
                icon.GrayImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_UTILITIES_GRAY);
                icon.GreenHoverImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_UTILITIES_GREEN_HOVER);
                icon.Color = models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.gray;
                icon.Title = models.properties.Localization.GetString(MELDANIXApp.HEADER_ICON_UTILITIES);
                // Utilities stores the page action itself as its Tag, with no slider-disabling
                // callback, unlike home, health and security.
                icon.Tag = new ShowUtilitiesPage();
                icon.OnSlidingIconClicked += new CyclicSlidingIconClicked(OnHeaderIconClicked);
                iconSliderControl1.AddSlidingIcon(icon);

                icon = new CyclicSlidingIcon();
                // Health also gets red and yellow images and their hover versions, since
                // UpdateHealthButtonImage can set those colors.
                icon.GreenImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_HEALTH_GREEN);
                icon.RedImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_HEALTH_RED);
                icon.YellowImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_HEALTH_YELLOW);
                icon.GrayImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_HEALTH_GRAY);
                icon.GreenHoverImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_HEALTH_GREEN_HOVER);
                icon.RedHoverImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_HEALTH_RED_HOVER);
                icon.YellowHoverImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_HEALTH_YELLOW_HOVER);
                icon.Color = models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.gray;
                icon.Title = models.properties.Localization.GetString(MELDANIXApp.HEADER_ICON_HEALTH);
                icon.Tag = new LaunchButtonAction(new ShowSystemHealthPage(), new LaunchButtonAction.AdditionalAction(() => { iconSliderControl1.Enabled = false; }));
                icon.OnSlidingIconClicked += new CyclicSlidingIconClicked(OnHeaderIconClicked);
                // Health is the third icon added, which is why UpdateHealthButtonImage addresses
                // SlidingIcons[2].
                iconSliderControl1.AddSlidingIcon(icon);

                icon = new CyclicSlidingIcon();
                icon.GreenImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_SECURITY_GREEN);
                icon.RedImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_SECURITY_RED);
                icon.YellowImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_SECURITY_YELLOW);
                icon.GrayImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_SECURITY_GRAY);
                icon.GreenHoverImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_SECURITY_GREEN_HOVER);
                icon.RedHoverImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_SECURITY_RED_HOVER);
                icon.YellowHoverImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_SECURITY_YELLOW_HOVER);
                icon.Color = models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.gray;
                icon.Title = models.properties.Localization.GetString(MELDANIXApp.HEADER_ICON_SECURITY);
                icon.Tag = new LaunchButtonAction(new ShowSystemSecurityPage(), new LaunchButtonAction.AdditionalAction(() => { iconSliderControl1.Enabled = false; }));
                icon.OnSlidingIconClicked += new CyclicSlidingIconClicked(OnHeaderIconClicked);
                // Security is the fourth icon added, matching SlidingIcons[3] in
                // UpdateSecurityButtonImage.
                iconSliderControl1.AddSlidingIcon(icon);

                icon = new CyclicSlidingIcon();
                icon.GreenImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_DIAGNOSTIC_GREEN);
                icon.GrayImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_DIAGNOSTIC_GRAY);
                icon.GreenHoverImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_DIAGNOSTIC_GREEN_HOVER);
                icon.Color = models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.gray;
                icon.Title = models.properties.Localization.GetString(MELDANIXApp.HEADER_ICON_DIAGNOSTIC);
                icon.Tag = new ShowDiagnosticPage();
                icon.OnSlidingIconClicked += new CyclicSlidingIconClicked(OnHeaderIconClicked);
                iconSliderControl1.AddSlidingIcon(icon);

                icon = new CyclicSlidingIcon();
                icon.GreenImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_SUPPORT_GREEN);
                icon.GrayImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_SUPPORT_GRAY);
                icon.GreenHoverImage = models.properties.ImageManager.GetImage(MELDANIXApp.ICON_HEADER_SUPPORT_GREEN_HOVER);
                icon.Color = models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor.gray;
                icon.Title = models.properties.Localization.GetString(MELDANIXApp.HEADER_ICON_SUPPORT);
                icon.Tag = new ShowSupportPage();
                icon.OnSlidingIconClicked += new CyclicSlidingIconClicked(OnHeaderIconClicked);
                iconSliderControl1.AddSlidingIcon(icon);

                // Set only after all six icons are added; InitializeComponent leaves it at 0.
                iconSliderControl1.DisplaySize = 5;

                MainController.Instance.RegisterAllScriptletLoadingComplete(MELDANIXApp.SYSTOOLS_HEADER_ID, new MainController.AllScriptletsFinishedLoadingEvent(OnAllScriptletLoadingComplete));

                //disable the system tools menu header while scripts are running instead of enabling it after they have finished. this prevents errors from occurring when using the icons 
                //in the header while scripts are running.
                MainController.Instance.ActionManager.OnPageActionExecuted += new EventHandler<PageActionExecutedEvtArgs>(ActionManager_OnPageActionExecuted);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region --- Events ---
        /// <summary>
        /// Every executed page action sets both controls, so an action that does not require
        /// disabling re-enables the slider and settings even if an icon callback or the navigation
        /// event had disabled them just before. The settings button is therefore driven by two
        /// events, and whichever fires last wins.
        /// </summary>
        private void ActionManager_OnPageActionExecuted(object sender, PageActionExecutedEvtArgs e)
        {
            if (e.PageAction.RequiresDisablingToRunTests())
            {
                iconSliderControl1.Enabled = false;
                settings.Enabled = false;
            }
            else
            {
                iconSliderControl1.Enabled = true;
                settings.Enabled = true;
            }
        }

        /// <summary>
        /// Only the minimize and close buttons exist in the layout, so only those two images are
        /// applied.
        /// </summary>
        private void AssignImages()
        {
            minimizeButton.Image = this.minimizeImage;
            closeButton.Image = this.closeImage;
        }

        /// <summary>
        /// Forwards the click only when the top-level control is a BorderlessWindow; hosted
        /// anywhere else, the click does nothing.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            var mainWindow = this.TopLevelControl as meldanix.views.windows.main.BorderlessWindow;
            if (mainWindow != null)
                mainWindow.closeButton_Click(sender, e);
        }

        /// <summary>
        /// Same forwarding rule as closeButton_Click, for the minimize action.
        /// </summary>
        private void minimizeButton_Click(object sender, EventArgs e)
        {
            var mainWindow = this.TopLevelControl as meldanix.views.windows.main.BorderlessWindow;
            if (mainWindow != null)
                mainWindow.minimizeButton_Click(sender, e);
        }

        /// <summary>
        /// Wired to MouseEnter of both window buttons in InitializeComponent; the as-cast ignores
        /// senders that are not a DynamicPictureBox.
        /// </summary>
        private void PictureBox_Enter(object sender, EventArgs e)
        {
            DynamicPictureBox meldanixGrow = sender as DynamicPictureBox;
            if (meldanixGrow != null)
                meldanixGrow.StartGrow();
        }

        /// <summary>
        /// Counterpart of PictureBox_Enter on MouseLeave, starting the shrink animation.
        /// </summary>
        private void PictureBox_Leave(object sender, EventArgs e)
        {
            DynamicPictureBox meldanixGrow = sender as DynamicPictureBox;
            if (meldanixGrow != null)
                meldanixGrow.StartShrink();
        }

        /// <summary>
        /// Hooked to the control itself, the outer and window-button table panels and the title, so
        /// presses on any of these reach the window's header handler; the move and up handlers
        /// below follow the same pattern.
        /// </summary>
        private void SystemToolsHeader_MouseDown(object sender, MouseEventArgs e)
        {
            var mainWindow = this.TopLevelControl as meldanix.views.windows.main.BorderlessWindow;
            if (mainWindow != null)
                mainWindow.headerTablePanel_MouseDown(sender, e);
        }

        /// <summary>
        /// Forwards mouse moves from the same set of controls to the window's header handler.
        /// </summary>
        private void SystemToolsHeader_MouseMove(object sender, MouseEventArgs e)
        {
            var mainWindow = this.TopLevelControl as meldanix.views.windows.main.BorderlessWindow;
            if (mainWindow != null)
                mainWindow.headerTablePanel_MouseMove(sender, e);
        }

        /// <summary>
        /// Forwards mouse releases from the same set of controls, completing the down, move and up
        /// sequence the window receives.
        /// </summary>
        private void SystemToolsHeader_MouseUp(object sender, MouseEventArgs e)
        {
            var mainWindow = this.TopLevelControl as meldanix.views.windows.main.BorderlessWindow;
            if (mainWindow != null)
                mainWindow.headerTablePanel_MouseUp(sender, e);
        }

        private void settings_Click(object sender, EventArgs e)
        {
            //go to the page and if its not loaded, load it
            MainController.Instance.ActionManager.Execute(new ShowApplicationSettingsPage());
        }

        /// <summary>
        /// Opens the help menu below the button it was clicked from.
        /// </summary>
        private void help_Click(object sender, EventArgs e)
        {
            // Show with x 0 and y equal to the sender's height places the menu's top-left corner
            // at the sender's bottom-left corner, in the sender's coordinates.
            helpMenu.GetHelpContextMenuStrip().Show((Control)sender, 0, ((Control)sender).Height);
        }

        /// <summary>
        /// Shared by all six slider icons; the action to run comes from each icon's Tag and not
        /// from the event arguments.
        /// </summary>
        private void OnHeaderIconClicked(object sender, CyclicSlidingIconEventArgs e)
        {
            // The direct cast holds because only CyclicSlidingIcon instances subscribe to this
            // handler.
            CyclicSlidingIcon icon = (CyclicSlidingIcon)sender;
            // Tags are either a LaunchButtonAction or a bare page action, both passed on as
            // IAction.
            MainController.Instance.ActionManager.Execute(icon.Tag as meldanix.helpers.externalinterfaces.IAction);
        }

        private void OnAllScriptletLoadingComplete()
        {
        }

        /// <summary>
        /// Receives the health color from the alert results manager, updates the health icon, then
        /// invalidates the slider so it repaints with the new image set.
        /// </summary>
        private void UpdateHealthButtonImage(models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor color)
        {
            this.iconSliderControl1.SlidingIcons[2].Color = color;
            this.iconSliderControl1.Invalidate();
        }

        /// <summary>
        /// Same as UpdateHealthButtonImage for the security icon at index 3.
        /// </summary>
        private void UpdateSecurityButtonImage(models.alerts.ScriptletCategoryResultManager.ScriptletCategoryColor color)
        {
            this.iconSliderControl1.SlidingIcons[3].Color = color;
            this.iconSliderControl1.Invalidate();
        }
        #endregion

        #region --- Destructors ---
        /// <summary>
        /// Standard designer disposal: components is released only when disposing is true, then the
        /// base class releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region --- Methods ---
        /// <summary>
        /// Outer table has three columns at 20, 60 and 20 percent and two rows, 30 pixels then the
        /// rest. At width 726 the columns are about 145, 436 and 145 pixels, which matches the
        /// title at x 145 and the window-button panel at x 580. The top row holds the title in the
        /// middle column and the minimize and close buttons on the right. The bottom row, 90 pixels
        /// high, holds settings on the left, the icon slider in the middle and help on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.doubleBufferedTableLayoutPanel1 = new DoubleBufferedTableLayoutPanel(this.components);
            this.doubleBufferedTableLayoutPanel2 = new DoubleBufferedTableLayoutPanel(this.components);
            this.doubleBufferedTableLayoutPanel3 = new DoubleBufferedTableLayoutPanel(this.components);
            this.minimizeButton = new DynamicPictureBox();
            this.closeButton = new DynamicPictureBox();
            this.iconSliderControl1 = new CyclicIconSliderControl();
            this.customTitle1 = new CustomTitle();
            this.settings = new SmartButton();
            this.help = new SmartButton();
            this.doubleBufferedTableLayoutPanel1.SuspendLayout();
            this.doubleBufferedTableLayoutPanel2.SuspendLayout();
            this.doubleBufferedTableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // doubleBufferedTableLayoutPanel1
            // 
            this.doubleBufferedTableLayoutPanel1.ColumnCount = 3;
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.doubleBufferedTableLayoutPanel2, 2, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.iconSliderControl1, 1, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.customTitle1, 1, 0);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.settings, 0, 1);
            this.doubleBufferedTableLayoutPanel1.Controls.Add(this.help, 2, 1);
            this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.doubleBufferedTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.doubleBufferedTableLayoutPanel1.Name = "pelviMexTablePanel";
            this.doubleBufferedTableLayoutPanel1.RowCount = 2;
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(726, 120);
            this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
            this.doubleBufferedTableLayoutPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SystemToolsHeader_MouseDown);
            this.doubleBufferedTableLayoutPanel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SystemToolsHeader_MouseMove);
            this.doubleBufferedTableLayoutPanel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SystemToolsHeader_MouseUp);
            // 
            // doubleBufferedTableLayoutPanel2
            // 
            this.doubleBufferedTableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleBufferedTableLayoutPanel2.ColumnCount = 1;
            this.doubleBufferedTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.doubleBufferedTableLayoutPanel2.Controls.Add(this.doubleBufferedTableLayoutPanel3, 0, 0);
            this.doubleBufferedTableLayoutPanel2.Location = new System.Drawing.Point(580, 0);
            this.doubleBufferedTableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.doubleBufferedTableLayoutPanel2.Name = "pelviMexCloseButtonsTablePanel";
            this.doubleBufferedTableLayoutPanel2.RowCount = 2;
            this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel2.Size = new System.Drawing.Size(146, 30);
            this.doubleBufferedTableLayoutPanel2.TabIndex = 0;
            this.doubleBufferedTableLayoutPanel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SystemToolsHeader_MouseDown);
            this.doubleBufferedTableLayoutPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SystemToolsHeader_MouseMove);
            this.doubleBufferedTableLayoutPanel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SystemToolsHeader_MouseUp);
            // 
            // doubleBufferedTableLayoutPanel3
            // 
            this.doubleBufferedTableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.doubleBufferedTableLayoutPanel3.ColumnCount = 3;
            this.doubleBufferedTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.doubleBufferedTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.doubleBufferedTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.doubleBufferedTableLayoutPanel3.Controls.Add(this.minimizeButton, 0, 0);
            this.doubleBufferedTableLayoutPanel3.Controls.Add(this.closeButton, 1, 0);
            this.doubleBufferedTableLayoutPanel3.Location = new System.Drawing.Point(96, 0);
            this.doubleBufferedTableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.doubleBufferedTableLayoutPanel3.Name = "pelviMexCloseButtonsTablePanel";
            this.doubleBufferedTableLayoutPanel3.RowCount = 1;
            this.doubleBufferedTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.doubleBufferedTableLayoutPanel3.Size = new System.Drawing.Size(50, 20);
            this.doubleBufferedTableLayoutPanel3.TabIndex = 0;
            // 
            // minimizeButton
            // 
            this.minimizeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minimizeButton.AnimationInterval = 25;
            this.minimizeButton.BackColor = System.Drawing.Color.Transparent;
            this.minimizeButton.CurrentStep = 0;
            this.minimizeButton.Image = null;
            this.minimizeButton.Location = new System.Drawing.Point(8, 3);
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.PercentageFinal = 100D;
            this.minimizeButton.PercentageInitial = 80D;
            this.minimizeButton.PictureAlignment = PictureAlignments.MIDDLE_CENTER;
            this.minimizeButton.Size = new System.Drawing.Size(9, 16);
            this.minimizeButton.TabIndex = 0;
            this.minimizeButton.Text = "";
            this.minimizeButton.TimeToFinishAnimation = 0.2D;
            this.minimizeButton.ToolTipText = "";
            this.minimizeButton.Click += new System.EventHandler(this.minimizeButton_Click);
            this.minimizeButton.MouseLeave += new System.EventHandler(this.PictureBox_Leave);
            this.minimizeButton.MouseEnter += new System.EventHandler(this.PictureBox_Enter);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.closeButton.AnimationInterval = 25;
            this.closeButton.BackColor = System.Drawing.Color.Transparent;
            this.closeButton.CurrentStep = 0;
            this.closeButton.Image = null;
            this.closeButton.Location = new System.Drawing.Point(25, 3);
            this.closeButton.Name = "closeButton";
            this.closeButton.PercentageFinal = 100D;
            this.closeButton.PercentageInitial = 80D;
            this.closeButton.PictureAlignment = PictureAlignments.MIDDLE_CENTER;
            this.closeButton.Size = new System.Drawing.Size(9, 16);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "";
            this.closeButton.TimeToFinishAnimation = 0.2D;
            this.closeButton.ToolTipText = "";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            this.closeButton.MouseLeave += new System.EventHandler(this.PictureBox_Leave);
            this.closeButton.MouseEnter += new System.EventHandler(this.PictureBox_Enter);
            // 
            // iconSliderControl1
            // 
            this.iconSliderControl1.BackColor = System.Drawing.Color.Transparent;
            this.iconSliderControl1.BackDropImage = null;
            this.iconSliderControl1.DisplaySize = 0;
            this.iconSliderControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iconSliderControl1.Location = new System.Drawing.Point(148, 33);
            this.iconSliderControl1.Name = "cyclicIconSliderControl1";
            this.iconSliderControl1.Size = new System.Drawing.Size(429, 84);
            this.iconSliderControl1.TabIndex = 1;
            this.iconSliderControl1.Text = "";
            // 
            // customTitle1
            // 
            this.customTitle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTitle1.Location = new System.Drawing.Point(145, 0);
            this.customTitle1.Margin = new System.Windows.Forms.Padding(0);
            this.customTitle1.Name = "customTitle1";
            this.customTitle1.Size = new System.Drawing.Size(435, 30);
            this.customTitle1.TabIndex = 2;
            this.customTitle1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SystemToolsHeader_MouseDown);
            this.customTitle1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SystemToolsHeader_MouseMove);
            this.customTitle1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SystemToolsHeader_MouseUp);
            // 
            // settings
            // 
            this.settings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.settings.ApplyDialogStyle = true;
            this.settings.BackColor = System.Drawing.Color.Transparent;
            this.settings.FlatAppearance.BorderSize = 0;
            this.settings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.settings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.settings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.settings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.settings.Location = new System.Drawing.Point(10, 68);
            this.settings.Margin = new System.Windows.Forms.Padding(10, 10, 10, 20);
            this.settings.Name = "settings";
            this.settings.Size = new System.Drawing.Size(99, 32);
            this.settings.TabIndex = 3;
            this.settings.Text = "settings";
            this.settings.ToolTipText = "";
            this.settings.UseVisualStyleBackColor = false;
            this.settings.Click += new System.EventHandler(this.settings_Click);
            // 
            // help
            // 
            this.help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.help.ApplyDialogStyle = true;
            this.help.BackColor = System.Drawing.Color.Transparent;
            this.help.FlatAppearance.BorderSize = 0;
            this.help.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.help.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.help.ForeColor = System.Drawing.SystemColors.ControlText;
            this.help.Location = new System.Drawing.Point(617, 68);
            this.help.Margin = new System.Windows.Forms.Padding(10, 10, 10, 20);
            this.help.Name = "help";
            this.help.Size = new System.Drawing.Size(99, 32);
            this.help.TabIndex = 4;
            this.help.Text = "help";
            this.help.ToolTipText = "";
            this.help.UseVisualStyleBackColor = false;
            this.help.Click += new System.EventHandler(this.help_Click);
            // 
            // SystemToolsHeader
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.doubleBufferedTableLayoutPanel1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "systemTools";
            this.Size = new System.Drawing.Size(726, 120);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SystemToolsHeader_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SystemToolsHeader_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SystemToolsHeader_MouseUp);
            this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel2.ResumeLayout(false);
            this.doubleBufferedTableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }    
}
