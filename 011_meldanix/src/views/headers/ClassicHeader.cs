/*
 * Builds the application header: a navigation row (home, back, page history, device type, find,
 * refresh, help), an optional model/product/serial row, and a banner holding a left image, the
 * title and a painted right image. The constructor subscribes to the action manager's
 * page-executed event, sets localized images and tooltips, then builds the banner, the serial row
 * and the device-type list, in that order. Each executed page action rebuilds the history combo;
 * picking a history entry, a device type with Find, home or refresh all run actions through the
 * same action manager. Dispose removes the event subscription.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using asapi;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.controllers.actions.pagenav;
using meldanix.controllers.actions.utility;
using meldanix.helpers.externalinterfaces;
using meldanix.models.properties;
using meldanix.models.version;
using meldanix.views.contextmenu;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using capi = asapi.asapicsharp;

namespace meldanix.views.headers
{
	public partial class ClassicHeader : UserControl
	{
		// Define a static logger variable so that it references the
		// Logger instance named "ClassicHeader".
		private static readonly ILog LOG = LogManager.GetLogger(typeof (ClassicHeader));

		/// <summary>
		/// One menu instance is built with the control and reused; helpButton_Click only shows its
		/// strip.
		/// </summary>
		private HelpContextMenu helpMenu = new HelpContextMenu();
		/// <summary>
		/// Top colour of the vertical gradient drawn behind the navigation row in
		/// dropDownPanel_Paint.
		/// </summary>
		private Color fadeColor = AppSetting.COLOR_HEADER_FADE_BACKCOLOR.ColorValue;
		/// <summary>
		/// Image painted at the right end of the banner; the constructor swaps in the RTL variant
		/// for right-to-left languages, and a null value means nothing is drawn.
		/// </summary>
		private Image headerRight = AppSetting.IMAGES_HEADER_RIGHTBANNER.ImageValue;

		public ClassicHeader()
		{
			InitializeComponent();

			// The controller keeps this handler, and with it this control, until Dispose removes
			// it; removal matches on target and method, so the new delegate built there still
			// unsubscribes this one.
			MainController.Instance.ActionManager.OnPageActionExecuted += new EventHandler<PageActionExecutedEvtArgs>( OnPageActionExecuted );

			// Skips the separate background-erase step so the gradient and banner painting flicker
			// less, together with DoubleBuffered set in InitializeComponent.
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);

			refreshButton.Image = ImageManager.GetImage32(diskutilityapp.REFRESH_BUTTON);
			refreshButton.ToolTipText = Localization.GetString(diskutilityapp.NAV_HEADER_REFRESH_BUTTON_UNFOCUS);

			// Right-to-left languages get a mirrored back arrow.
			if ( ! Localization.IsRTLLanguage )
			{
				backButton.Image = ImageManager.GetImage32(diskutilityapp.BACK_BUTTON);
			}
			else
			{
				backButton.Image = ImageManager.GetImage32(diskutilityapp.BACK_BUTTON_RTL);
			}
			backButton.ToolTipText = Localization.GetString(diskutilityapp.NAV_HEADER_BACK_BUTTON_UNFOCUS);

			homeButton.Image = ImageManager.GetImage32(diskutilityapp.HOME_BUTTON);
			homeButton.ToolTipText = Localization.GetString(diskutilityapp.NAV_HEADER_HOME_BUTTON_UNFOCUS);

			helpButton.Image = ImageManager.GetImage32(diskutilityapp.HELP_ICON);
			helpButton.ToolTipText = Localization.GetString(diskutilityapp.NAV_HEADER_HELP_BUTTON_UNFOCUS);

			findButton.Text = Localization.GetString(diskutilityapp.FIND_LABEL);
			findButton.ToolTipText = Localization.GetString(diskutilityapp.NAV_HEADER_FIND_BUTTON_FOCUS);

			// Must follow InitializeComponent, because it adds the title into column 1 of
			// bannerTableLayoutPanel, beside headerPicture in column 0.
			SetBannerText();

			// The Solvorix banner is used only when both the locale's customer and the
			// customization manager agree. Otherwise the configured default is used.
			if ( capi.locale().customer() == diskutilityapp.SOLVORIX &&
			     MainController.Instance.CustomizationManager.IsSolvorix )
			{
				headerPicture.Image = ImageManager.GetImage(diskutilityapp.SOLVORIX_HEADER_LEFT_BANNER);
			}
			else
			{
				headerPicture.Image = AppSetting.IMAGES_HEADER_LEFTBANNER.ImageValue;
			}
			// The picture box is sized to the chosen image's own width.
			headerPicture.Width = headerPicture.Image.Width;

			if ( Localization.IsRTLLanguage )
			{
				headerRight = AppSetting.IMAGES_HEADER_RIGHTBANNER_RTL.ImageValue;
			}

			// Fills productSerialTableLayoutPanel, or hides it when the setting is off.
			HandleProductSerialNumber();

			// The device-type list is filled here from the devices found at construction time.
			RefreshDeviceTypeComboBox();
		}

		/// <summary>
		/// Displays the application title in the banner, with the version beneath it
		/// when the version is configured to be shown.
		/// </summary>
		private void SetBannerText()
		{
			// With the version shown, a two-row layout puts the title in row 0 and the version in
			// row 1, and that layout fills banner column 1; otherwise the title alone goes into
			// column 1.
			if ( AppSetting.SHOW_HEADER_VERSION.BoolValue )
			{
				//Create the new layout
				DoubleBufferedTableLayoutPanel titleLayout = new DoubleBufferedTableLayoutPanel();
				titleLayout.RowCount = 2;
				titleLayout.ColumnCount = 1;
				titleLayout.Dock = DockStyle.Fill;
				titleLayout.BackColor = Color.Transparent;

				//Create the application title
				SmartLabel title = new SmartLabel();
				title.Anchor = AnchorStyles.Left | AnchorStyles.Right;
				title.Antialiased = true;
				title.AutoSize = false;
				title.BackColor = Color.Transparent;
				title.Height = 35;
				title.Margin = new Padding(3);
				title.SmartFont = new SmartFont( SmartFontSize.Header_1, SmartFontStyle.Bold );
				title.Text = Localization.GetString(diskutilityapp.DIAG_TITLE);
				title.UseDynamicFontSize = true;
				titleLayout.Controls.Add( title, 0, 0 );

				//Create the version label
				SmartLabel versionLabel = new SmartLabel();
				versionLabel.Anchor = AnchorStyles.Left | AnchorStyles.Right;
				versionLabel.Antialiased = true;
				versionLabel.AutoSize = false;
				versionLabel.Height = 18;
				versionLabel.Margin = new Padding(6, 3, 3, 3);

				versionLabel.SmartFont = new SmartFont( SmartFontSize.Header_4, SmartFontStyle.Bold );
				// Text reads as the localized version label, a spaced dash, then the
				// major.minor.build.revision string.
				versionLabel.Text = Localization.GetString(diskutilityapp.VERSION_LABEL) +
				                    " - " +
				                    VersionUtility.GetMajorMinorBuildIDRevision();
				titleLayout.Controls.Add( versionLabel, 0, 1);

				((DoubleBufferedTableLayoutPanel)bannerTableLayoutPanel).Controls.Add( titleLayout, 1, 0 );
			}
			else
			{
				//Create the title
				SmartLabel title = new SmartLabel();
				title.Anchor = AnchorStyles.Left | AnchorStyles.Right;
				title.Antialiased = true;
				title.AutoSize = false;
				title.BackColor = Color.Transparent;
				title.Height = 35;
				title.Margin = new Padding(3, 3, 3, 3);
				title.SmartFont = new SmartFont( SmartFontSize.Header_1, SmartFontStyle.Bold );
				title.Text = Localization.GetString(diskutilityapp.DIAG_TITLE);
				title.UseDynamicFontSize = true;
				((DoubleBufferedTableLayoutPanel)bannerTableLayoutPanel).Controls.Add( title, 1, 0 );
			}
		}

		/// <summary>
		/// Shows OEM information when an OEM-info device exists and falls back to the DMI system
		/// properties only when it does not.
		/// </summary>
		private void HandleProductSerialNumber()
		{
			if ( AppSetting.SHOW_PRODUCT_SERIAL_NUMBER.BoolValue )
			{
				// Display_OEM returns false only when no OEM-info device is found; an OEM device
				// missing all three properties still counts as handled, so the fallback is skipped
				// and the row stays empty.
				if ( ! Display_OEM() )
				{
					Display_OTS();
				}
			}
			else
			{
				productSerialTableLayoutPanel.Visible = false;
			}
		}

		/// <summary>
		/// Reads one property from the first device with the given capability; a missing device or
		/// missing property is logged and yields an empty string instead of an exception.
		/// </summary>
		private string GetProperty( DeviceCapability dc, string propKey )
		{
			string ret = "";
			Device dev = capi.firstDevice(dc);
			if ( dev != null )
			{
				DeviceProperty modelProp = dev.property(propKey);
				if ( modelProp != null )
				{
					ret = modelProp.value().toString();
				}
				else
				{
					LOG.Error( diskutilityapp.THE_DEVICE + dev.toString() + diskutilityapp.DID_NOT_HAVE_A + dc.toString() + diskutilityapp.PROPERTY_NAMED + propKey );
				}
			}
			else
			{
				LOG.Error( diskutilityapp.DID_NOT_FIND_FIRST_DEVICE_OF + dc.toString() + diskutilityapp.PROPERTY_NAMED + propKey );
			}
			return ret;
		}

		/// <summary>
		/// Each value can come back empty from GetProperty, and its label is still added with a
		/// blank value; the Model label shows the DMI manufacturer property.
		/// </summary>
		private void Display_OTS()
		{
			string model = GetProperty( DeviceCapability.System(),
			                            diskutilityapp.DMI_SYSTEM_MANUFACTURE );
			string product = GetProperty( DeviceCapability.System(),
			                              diskutilityapp.DMI_SYSTEM_PRODUCT );
			string serial = GetProperty( DeviceCapability.System(),
			                             diskutilityapp.DMI_SYSTEM_SERIAL );
			DisplayModel( model );
			DisplayProduct( product );
			DisplaySerialNumber( serial );
		}

		/// <summary>
		/// Adds a bold caption and then the value; the panel has one row and grows by columns, so
		/// the call order Model, Product, Serial sets the left-to-right order of the pairs.
		/// </summary>
		private void DisplaySerialNumber( string serial )
		{
			SmartLabel titleLabel = new SmartLabel();
			titleLabel.Text = Localization.GetString(diskutilityapp.SERIAL_LABEL) + diskutilityapp.COLON_SPACE;
			titleLabel.SmartFont = new SmartFont( SmartFontStyle.Bold );
			titleLabel.AutoSize = true;
			productSerialTableLayoutPanel.Controls.Add( titleLabel );

			SmartLabel valueLabel = new SmartLabel();
			valueLabel.Text = serial;
			valueLabel.AutoSize = true;
			productSerialTableLayoutPanel.Controls.Add( valueLabel );


		}

		/// <summary>
		/// Same caption-then-value pattern as DisplaySerialNumber, for the product value.
		/// </summary>
		private void DisplayProduct( string prod )
		{
			SmartLabel titleLabel = new SmartLabel();
			titleLabel.Text = Localization.GetString(diskutilityapp.PRODUCT_LABEL) + diskutilityapp.COLON_SPACE;
			titleLabel.SmartFont = new SmartFont( SmartFontStyle.Bold );
			titleLabel.AutoSize = true;
			productSerialTableLayoutPanel.Controls.Add( titleLabel );

			SmartLabel valueLabel = new SmartLabel();
			valueLabel.Text = prod;
			valueLabel.AutoSize = true;
			productSerialTableLayoutPanel.Controls.Add( valueLabel );
		}

		/// <summary>
		/// Same caption-then-value pattern, for the model value.
		/// </summary>
		private void DisplayModel( string model )
		{
			SmartLabel titleLabel = new SmartLabel();
			titleLabel.Text = Localization.GetString(diskutilityapp.MODEL_LABEL) + diskutilityapp.COLON_SPACE;
			titleLabel.SmartFont = new SmartFont( SmartFontStyle.Bold );
			titleLabel.AutoSize = true;
			productSerialTableLayoutPanel.Controls.Add( titleLabel );

			SmartLabel valueLabel = new SmartLabel();
			valueLabel.Text = model;
			valueLabel.AutoSize = true;
			productSerialTableLayoutPanel.Controls.Add( valueLabel );
		}

		/// <summary>
		/// Each OEM property is optional and is skipped silently when absent, unlike GetProperty
		/// which logs.
		/// </summary>
		private bool Display_OEM()
		{
			Device sysinfo = capi.firstDevice( DeviceCapability.OEMInfo() );

			if ( sysinfo == null )
			{
				LOG.Error(diskutilityapp.DID_NOT_DETECT_AN_OEM_SYSTEMINFO);
				return false;
			}

			DeviceProperty model = sysinfo.property(diskutilityapp.OEM_MODEL_NUM);
			if ( model != null )
			{
				DisplayModel( model.value().toString() );
			}

			DeviceProperty product = sysinfo.property(diskutilityapp.OEM_PROD_ID_1);
			if ( product != null )
			{
				DisplayProduct( product.value().toString() );
			}

			DeviceProperty serial = sysinfo.property(diskutilityapp.OEM_SERIAL_NUM);
			if ( serial != null )
			{
				DisplaySerialNumber( serial.value().toString() );
			}
			return true;
		}

		internal void OnPageActionExecuted( object source,
		                                  PageActionExecutedEvtArgs args )
		{
			// The list is rebuilt from scratch on every executed page action rather than updated.
			historyCombo.Items.Clear();

			foreach ( IAction action in MainController.Instance.ActionManager.PageHistory )
			{
				// Inserting each entry at index 0 reverses the history order, so the last entry
				// enumerated ends up first.
				historyCombo.Items.Insert( 0, new SmartComboBoxItem( action,
				                                                     action.HeaderString ) );
			}

			// An action whose CacheAction() is false is put on top as well, so index 0 selected
			// below is the action just executed.
			if ( ! args.PageAction.CacheAction() )
			{
				historyCombo.Items.Insert( 0, new SmartComboBoxItem( args.PageAction,
				                                                     args.PageAction.HeaderString ) );
			}

			// The handler is detached while index 0 is selected; otherwise the selection change
			// would make comboBox1_SelectedIndexChanged execute the page that just ran a second
			// time.
			historyCombo.SelectedIndexChanged -= new EventHandler( comboBox1_SelectedIndexChanged );
			historyCombo.SelectedIndex = 0;
			historyCombo.SelectedIndexChanged += new EventHandler( comboBox1_SelectedIndexChanged );

			//Enable/Disable drop downs
			dropDownPanel.Enabled = ! args.PageAction.RequiresDisablingToRunTests();

			// One history entry is just the current page, so back needs at least two.
			backButton.Enabled = ( MainController.Instance.ActionManager.PageHistory.Count > 1 );
		}

		private void comboBox1_SelectedIndexChanged( object sender, EventArgs e )
		{
			// Each SmartComboBoxItem carries its IAction, built in OnPageActionExecuted.
			SmartComboBoxItem item = historyCombo.SelectedItem as SmartComboBoxItem;
			//Only want to re-execute pages that need to re-execute themselves (the rest are cached)
			MainController.Instance.ActionManager.Execute( item.Tag as IAction );
		}

		private void refreshItem_Click( object sender, EventArgs e )
		{
			bool doExecution = true; // hard coded to true - because we _always_ need a refresh scan
			MainController.Instance.ActionManager.Execute(
				new EnumerateHardwareAction( true, doExecution , ScriptletReset.No ) );
		}

		private void backButton_Click( object sender, EventArgs e )
		{
			// Back steps through PageHistory itself rather than building a new action.
			MainController.Instance.ActionManager.PageHistory.GotoPreviousPage();
		}

		private void home_Click( object sender, EventArgs e )
		{
			MainController.Instance.ActionManager.Execute( new ShowHomePage() );
		}

		private void findButton_Click( object sender, EventArgs e )
		{
			// Choosing a device type alone does not navigate; no selection handler is wired to
			// deviceTypeCombo, so only Find opens the page.
			DeviceTypeDropDownChanged();
		}

		/// <summary>
		/// Lists, by name, every device capability that at least one device of the system has.
		/// </summary>
		private void RefreshDeviceTypeComboBox()
		{
			System.Collections.Generic.List<DeviceCapabilityItem> items = new System.Collections.Generic.List<DeviceCapabilityItem>();
			// Walks every capability constant by index and keeps those with at least one device
			// present.
			for ( uint i = 0; i < DeviceCapability.constantCount(); i++ )
			{
				DeviceCapability cap = DeviceCapability.getConstantByIndex( i );
				if ( capi.firstDevice( cap ) != null )
				{
					items.Add( new DeviceCapabilityItem( cap ) );
				}
			}
			// Sorts by localized description through DeviceCapabilityItem.CompareTo, so the list
			// is alphabetical in the current language.
			items.Sort();
			deviceTypeCombo.Items.Clear();
			deviceTypeCombo.Items.AddRange( items.ToArray() );
		}

		/// <summary>
		/// The drop-down row fades from the header's fade colour into the background.
		/// </summary>
		private void dropDownPanel_Paint( object sender, PaintEventArgs e )
		{
			Control panel = (Control)sender;
			// LinearGradientBrush rejects a rectangle with zero width or height, which can occur
			// while the panel is collapsed.
			if ( panel.Width > 0 && panel.Height > 0 )
			{
				// Vertical gradient from fadeColor at the top to the panel's own BackColor at the
				// bottom.
				using ( System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(
					panel.ClientRectangle, fadeColor, panel.BackColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical ) )
				{
					e.Graphics.FillRectangle( brush, panel.ClientRectangle );
				}
			}
		}

		/// <summary>
		/// The right banner image sits at the right end of the banner row.
		/// </summary>
		private void bannerTableLayoutPanel_Paint( object sender, PaintEventArgs e )
		{
			Control panel = (Control)sender;
			if ( headerRight != null )
			{
				// Drawn at native size against the right edge: with a panel 659 wide and an image
				// 200 wide, it starts at x = 459 and y = 0.
				e.Graphics.DrawImage( headerRight, panel.Width - headerRight.Width, 0, headerRight.Width, headerRight.Height );
			}
		}

		private void DeviceTypeDropDownChanged()
		{
			// With nothing selected, Find does nothing.
			if ( deviceTypeCombo.SelectedItem != null )
			{
				DeviceCapabilityItem item = (DeviceCapabilityItem) deviceTypeCombo.SelectedItem;
				MainController.Instance.ActionManager.Execute( new ShowDevicePage( item.Capability ) );
			}
		}

		private void helpButton_Click( object sender, EventArgs e )
		{
			// The menu opens just below the button, at its left edge: offset (0, Height) from its
			// top-left corner.
			helpMenu.GetHelpContextMenuStrip().Show( (Button) sender, 0,
			                                         ( (Button) sender).Height );
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			
			// Unsubscribing happens whether or not disposing is true, and before base.Dispose.
			MainController.Instance.ActionManager.OnPageActionExecuted -= new EventHandler<PageActionExecutedEvtArgs>( OnPageActionExecuted );
			
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Main panel rows: 0 navigation row, 1 product/serial row, 2 banner at a fixed 70 pixels;
		/// navigation columns are home, back, history (the only stretching column), device type,
		/// find, refresh, help.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			mainTableLayoutPanel = new DoubleBufferedTableLayoutPanel(components);
			dropDownPanel = new DoubleBufferedTableLayoutPanel(components);
			historyCombo = new ComboBox();
			deviceTypeCombo = new ComboBox();
			homeButton = new SmartButton();
			backButton = new SmartButton();
			findButton = new SmartButton();
			refreshButton = new SmartButton();
			helpButton = new SmartButton();
			bannerTableLayoutPanel = new DoubleBufferedTableLayoutPanel(components);
			headerPicture = new PictureBox();
			productSerialTableLayoutPanel = new DoubleBufferedTableLayoutPanel(components);
			mainTableLayoutPanel.SuspendLayout();
			dropDownPanel.SuspendLayout();
			bannerTableLayoutPanel.SuspendLayout();
			((ISupportInitialize)(headerPicture)).BeginInit();
			SuspendLayout();
			//
			// mainTableLayoutPanel
			//
			mainTableLayoutPanel.AutoSize = true;
			mainTableLayoutPanel.ColumnCount = 1;
			mainTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			mainTableLayoutPanel.Controls.Add(dropDownPanel, 0, 0);
			mainTableLayoutPanel.Controls.Add(bannerTableLayoutPanel, 0, 2);
			mainTableLayoutPanel.Controls.Add(productSerialTableLayoutPanel, 0, 1);
			mainTableLayoutPanel.Dock = DockStyle.Fill;
			mainTableLayoutPanel.Location = new Point(0, 0);
			mainTableLayoutPanel.Name = "mainTableLayoutPanel";
			mainTableLayoutPanel.RowCount = 3;
			mainTableLayoutPanel.RowStyles.Add(new RowStyle());
			mainTableLayoutPanel.RowStyles.Add(new RowStyle());
			mainTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 70f));
			mainTableLayoutPanel.Size = new Size(659, 124);
			mainTableLayoutPanel.TabIndex = 4;
			//
			// dropDownPanel
			//
			dropDownPanel.AutoSize = true;
			dropDownPanel.ColumnCount = 7;
			dropDownPanel.ColumnStyles.Add(new ColumnStyle());
			dropDownPanel.ColumnStyles.Add(new ColumnStyle());
			dropDownPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			dropDownPanel.ColumnStyles.Add(new ColumnStyle());
			dropDownPanel.ColumnStyles.Add(new ColumnStyle());
			dropDownPanel.ColumnStyles.Add(new ColumnStyle());
			dropDownPanel.ColumnStyles.Add(new ColumnStyle());
			dropDownPanel.Controls.Add(historyCombo, 2, 0);
			dropDownPanel.Controls.Add(deviceTypeCombo, 3, 0);
			dropDownPanel.Controls.Add(homeButton, 0, 0);
			dropDownPanel.Controls.Add(backButton, 1, 0);
			dropDownPanel.Controls.Add(findButton, 4, 0);
			dropDownPanel.Controls.Add(refreshButton, 5, 0);
			dropDownPanel.Controls.Add(helpButton, 6, 0);
			dropDownPanel.Dock = DockStyle.Fill;
			dropDownPanel.Location = new Point(0, 0);
			dropDownPanel.Margin = new Padding(0);
			dropDownPanel.Name = "dropDownPanel";
			dropDownPanel.RowCount = 1;
			dropDownPanel.RowStyles.Add(new RowStyle());
			dropDownPanel.Size = new Size(659, 44);
			dropDownPanel.TabIndex = 4;
			dropDownPanel.Paint += new PaintEventHandler( dropDownPanel_Paint );
			//
			// historyCombo
			//
			historyCombo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			historyCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			historyCombo.FormattingEnabled = true;
			historyCombo.Location = new Point(91, 11);
			historyCombo.Name = "historyCombo";
			historyCombo.Size = new Size(248, 21);
			historyCombo.TabIndex = 3;
			historyCombo.SelectedIndexChanged += new EventHandler( comboBox1_SelectedIndexChanged );
			//
			// deviceTypeCombo
			//
			deviceTypeCombo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			deviceTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			deviceTypeCombo.FormattingEnabled = true;
			deviceTypeCombo.Location = new Point(345, 11);
			deviceTypeCombo.Name = "deviceTypeCombo";
			deviceTypeCombo.Size = new Size(142, 21);
			deviceTypeCombo.TabIndex = 4;
			//
			// homeButton
			//
			homeButton.ApplyDialogStyle = true;
			homeButton.BackgroundImageLayout = ImageLayout.Stretch;
			homeButton.Dock = DockStyle.Fill;
			homeButton.Location = new Point(3, 3);
			homeButton.Name = "homeButton";
			homeButton.Size = new Size(38, 38);
			homeButton.TabIndex = 1;
			homeButton.ToolTipText = "";
			homeButton.UseVisualStyleBackColor = true;
			homeButton.Click += new EventHandler( home_Click );
			homeButton.Cursor = Cursors.Hand;
			//
			// backButton
			//
			backButton.ApplyDialogStyle = true;
			backButton.BackgroundImageLayout = ImageLayout.Stretch;
			backButton.Dock = DockStyle.Fill;
			backButton.Location = new Point(47, 3);
			backButton.Name = "backButton";
			backButton.Size = new Size(38, 38);
			backButton.TabIndex = 2;
			backButton.ToolTipText = "";
			backButton.UseVisualStyleBackColor = true;
			backButton.Click += new EventHandler( backButton_Click );
			backButton.Cursor = Cursors.Hand;
			//
			// findButton
			//
			findButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			findButton.ApplyDialogStyle = true;
			findButton.Location = new Point(493, 3);
			findButton.Name = "findButton";
			findButton.Size = new Size(75, 38);
			findButton.TabIndex = 5;
			findButton.Text = "Find";
			findButton.ToolTipText = "";
			findButton.UseVisualStyleBackColor = true;
			findButton.Click += new EventHandler( findButton_Click );
			findButton.Cursor = Cursors.Hand;
			//
			// refreshButton
			//
			refreshButton.ApplyDialogStyle = true;
			refreshButton.BackgroundImageLayout = ImageLayout.Stretch;
			refreshButton.Location = new Point(574, 3);
			refreshButton.Name = "refreshButton";
			refreshButton.Size = new Size(38, 38);
			refreshButton.TabIndex = 6;
			refreshButton.ToolTipText = "";
			refreshButton.UseVisualStyleBackColor = true;
			refreshButton.Click += new EventHandler( refreshItem_Click );
			refreshButton.Cursor = Cursors.Hand;
			//
			// helpButton
			//
			helpButton.ApplyDialogStyle = true;
			helpButton.BackgroundImageLayout = ImageLayout.Stretch;
			helpButton.Location = new Point(618, 3);
			helpButton.Name = "helpButton";
			helpButton.Size = new Size(38, 38);
			helpButton.TabIndex = 7;
			helpButton.ToolTipText = "";
			helpButton.UseVisualStyleBackColor = true;
			helpButton.Click += new EventHandler( helpButton_Click );
			helpButton.Cursor = Cursors.Hand;
			//
			// bannerTableLayoutPanel
			//
			bannerTableLayoutPanel.AutoSize = true;
			bannerTableLayoutPanel.BackgroundImageLayout = ImageLayout.None;
			bannerTableLayoutPanel.ColumnCount = 2;
			bannerTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			bannerTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			bannerTableLayoutPanel.Controls.Add(headerPicture, 0, 0);
			bannerTableLayoutPanel.Dock = DockStyle.Fill;
			bannerTableLayoutPanel.Location = new Point(0, 50);
			bannerTableLayoutPanel.Margin = new Padding(0);
			bannerTableLayoutPanel.MaximumSize = new Size(4000, 70);
			bannerTableLayoutPanel.Name = "bannerTableLayoutPanel";
			bannerTableLayoutPanel.RowCount = 1;
			bannerTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			bannerTableLayoutPanel.Size = new Size(659, 70);
			bannerTableLayoutPanel.TabIndex = 5;
			bannerTableLayoutPanel.Paint += new PaintEventHandler( bannerTableLayoutPanel_Paint );
			//
			// headerPicture
			//
			headerPicture.Anchor = AnchorStyles.None;
			headerPicture.BackColor = Color.Transparent;
			headerPicture.Location = new Point(13, 3);
			headerPicture.Margin = new Padding(13, 3, 3, 3);
			headerPicture.Name = "headerPicture";
			headerPicture.Size = new Size(64, 64);
			headerPicture.SizeMode = PictureBoxSizeMode.Zoom;
			headerPicture.TabIndex = 4;
			headerPicture.TabStop = false;
			//
			// productSerialTableLayoutPanel
			//
			productSerialTableLayoutPanel.Anchor = AnchorStyles.None;
			productSerialTableLayoutPanel.AutoSize = true;
			productSerialTableLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			productSerialTableLayoutPanel.ColumnCount = 1;
			productSerialTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
			productSerialTableLayoutPanel.GrowStyle = TableLayoutPanelGrowStyle.AddColumns;
			productSerialTableLayoutPanel.Location = new Point(329, 47);
			productSerialTableLayoutPanel.Name = "productSerialTableLayoutPanel";
			productSerialTableLayoutPanel.RowCount = 1;
			productSerialTableLayoutPanel.RowStyles.Add(new RowStyle());
			productSerialTableLayoutPanel.Size = new Size(0, 0);
			productSerialTableLayoutPanel.TabIndex = 6;
			//
			// ClassicHeader
			//
			AutoScaleMode = AutoScaleMode.None;
			AutoSize = true;
			Controls.Add(mainTableLayoutPanel);
			DoubleBuffered = true;
			Name = "ClassicHeader";
			Size = new Size(659, 124);
			mainTableLayoutPanel.ResumeLayout(false);
			mainTableLayoutPanel.PerformLayout();
			dropDownPanel.ResumeLayout(false);
			bannerTableLayoutPanel.ResumeLayout(false);
			((ISupportInitialize)(headerPicture)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion

		private DoubleBufferedTableLayoutPanel mainTableLayoutPanel;
		private DoubleBufferedTableLayoutPanel dropDownPanel;
		private ComboBox historyCombo;
		private DoubleBufferedTableLayoutPanel bannerTableLayoutPanel;
		private ComboBox deviceTypeCombo;
		private SmartButton homeButton;
		private SmartButton backButton;
		private SmartButton refreshButton;
		private SmartButton findButton;
		/// <summary>
		/// Grows by adding columns, which lays the Display* captions and values out on one line.
		/// </summary>
		private DoubleBufferedTableLayoutPanel productSerialTableLayoutPanel;
		private SmartButton helpButton;
		private PictureBox headerPicture;
		private IContainer components;

		/// <summary>
		/// Wraps a capability for the combo box, which shows its ToString text; ordering and
		/// equality both compare localized descriptions, so two capabilities with the same
		/// description compare equal.
		/// </summary>
		private class DeviceCapabilityItem : IComparable<DeviceCapabilityItem>, IEquatable<DeviceCapabilityItem>
		{
			private DeviceCapability cap;

			public DeviceCapabilityItem( DeviceCapability cap )
			{
				this.cap = cap;
			}

			public override string ToString()
			{
				return cap.localizedDescription();
			}

			public DeviceCapability Capability
			{
				get { return cap; }
			}

			public int CompareTo( DeviceCapabilityItem other )
			{
				// Uses string.CompareTo, a culture-sensitive comparison, matching the language the
				// descriptions are shown in.
				return this.ToString().CompareTo( other.ToString() );
			}

			public bool Equals( DeviceCapabilityItem other )
			{
				return this.ToString().Equals( other.ToString() );
			}
		}

	}
}
