/*
 * This class is used to control the presentation of the system information.
 */
namespace meldanix.views.pages.sysinfo {
    using DateTime = System.DateTime;
	using log4net;
	using meldanix.models.properties;
	using meldanix.views.pages.sysinfo.treeview;
	using meldanix.views.pages.sysinfo.webbrowsercontent;
	using meldanix.views.custom.controls;
	using meldanix.views.custom.formatters;
	using meldanix.views.custom.utilities;
	using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using meldanix.models.sysinfo.page;
    using meldanix.models.version;

	/**
     * <summary>The system information page...</summary>
     */
	public class SystemInformationPage : UserControl {

		private static readonly ILog LOG = LogManager.GetLogger(typeof(SystemInformationPage));

		// Members
		private WebBrowserSysinfoControl wsc;

		/**
         * <summary>Constructs a SystemInformationPage.</summary>
         */
		public SystemInformationPage() {
			// InitializeComponent must run before anything else here, because every designer field
			// stays null until it does. It also attaches saveButton_Click to the save button,
			// which the detailed-tree branch below detaches again.
			InitializeComponent();

			this.titleLabel.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontStyle.Bold);
			this.sysInfoPicture.Image = ImageManager.GetImage48(ImageManager.PC_MONITOR_16x16);
			this.titleLabel.Text = Localization.GetString(Localization.System_Information_Header);
			this.titleLegendLabel.Text = Localization.GetString(Localization.Below_you_will_find_a_complete_list_of_your_system_informaion_Click_save_to_save_this_information);
			this.saveButton.Text = Localization.GetString(Localization.Save);
			this.printButton.Text = Localization.GetString(Localization.Print);
			this.basicViewRadioButton.Text = Localization.GetString(Localization.Basic);
			this.advancedViewRadioButton.Text = Localization.GetString(Localization.Advanced);

			// In the touch page style, the save and print buttons are made 10 pixels taller.
			if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch) {
				this.saveButton.Height += 10;
				this.printButton.Height += 10;
			}

			// Only the four system_tools page styles offer the basic/advanced choice, and they
			// start on basic. All other styles hide the choice and check advanced. Setting Checked
			// here can raise basicViewRadioButton_CheckedChanged, but wsc is still null at this
			// point, so that handler does nothing yet.
			if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia) {
				this.radioViewButtonsPanel.Visible = true;
				this.basicViewRadioButton.Checked = true;
			} else {
				this.radioViewButtonsPanel.Visible = false;
				this.advancedViewRadioButton.Checked = true;
			}

			// The browser control is created only after the radio buttons are set, so
			// GetPageIterator below can read the view that was chosen.
			wsc = new WebBrowserSysinfoControl();
			wsc.Dock = DockStyle.Fill;

			var sysHandler = wsc.SysinfoPageHandler;

			SysinfoPageIterator pageIterator = null;
			pageIterator = GetPageIterator(sysHandler);

			//Start iterating
			pageIterator.Iterate();

			// The tab page and tree are declared here but assigned only in the detailed-tree
			// branch.
			TabPage tp;
			UserControl detailTree;

			// With the detailed tree enabled, the browser and a DetailedSysinfoTreeControl sit on
			// two tabs, and the tab control takes layout row 3. Without it, the browser takes that
			// row directly. Row 3 is the only row sized at 100 percent, so the content fills the
			// remaining height.
			if (AppSetting.SHOW_SYSINFO_DETAILED_TREE.BoolValue) {
				//Code to create the webpage of the sysinfo, and the detailed tree next to it
				var tc = new SmartTabControl();
				tc.Dock = DockStyle.Fill;

				//Sysinfo Page
				tp = new TabPage(Localization.GetString(Localization.System_Information));
				tp.Controls.Add(wsc);
				tc.Controls.Add(tp);

				//Detailed Tree
				tp = new TabPage(Localization.GetString(Localization.Detailed_Information));
				detailTree = new DetailedSysinfoTreeControl();
				detailTree.Dock = DockStyle.Fill;
				tp.Controls.Add(detailTree);
				tc.Controls.Add(tp);

				this.tableLayoutPanel1.Controls.Add(tc, 0, 3);

				// The designer's handler is swapped for a lambda so that saving follows the
				// selected tab. Tab 0 saves the browser's HTML, and any other tab saves the text
				// of a new CompleteSysinfoHTML.
				this.saveButton.Click -= new EventHandler(saveButton_Click);

				this.saveButton.Click += (a, b) => {
					if (tc.SelectedIndex == 0) {
						this.saveButton_Click(this.saveButton, EventArgs.Empty);
					} else {
						this.saveContent(new CompleteSysinfoHTML().ToString());
					}
				};

			} else {
				this.tableLayoutPanel1.Controls.Add(wsc, 0, 3);
			}

			// The feedback links stay hidden when the setting is empty or the system is Windows
			// XP. Otherwise exactly one pair is shown: either the bottom pair or the header pair,
			// depending on SYSINFO_SHOW_FEEDBACK_ON_HEADER. Each shown control gets the URL in its
			// Tag, which feedbackLinkImage_Click reads back.
			string feedbackURL = AppSetting.SHOW_SCRIPTRESULT_SENDFEEDBACK.StringValue;
			if (String.IsNullOrEmpty(feedbackURL) ||
				meldanix.OperatingSystem.getCurrentOperatingSystem().getMajor().operatorEquals(OperatingSystemMajorVersion.WIN_XP())) {
				feedbackLink.Visible = false;
				feedbackLinkImage.Visible = false;
			} else {
				if (!AppSetting.SYSINFO_SHOW_FEEDBACK_ON_HEADER.BoolValue) {
					this.feedbackLink.Text = Localization.GetString(Localization.Contact_support);
					this.feedbackLink.Tag = feedbackURL;
					this.feedbackLinkImage.Tag = feedbackURL;
					this.feedbackLinkImage.Image = ImageManager.GetImage(ImageManager.ARROW_RIGHT_26x16);
					this.headerFeedabackLink.Visible = false;
					this.headerFeedbackLinkImage.Visible = false;

				} else {
					this.headerFeedabackLink.Text = Localization.GetString(Localization.Contact_support);
					this.headerFeedabackLink.Tag = feedbackURL;
					// The header pair is wired here because the designer attaches click handlers
					// only to the bottom pair.
					this.headerFeedabackLink.LinkClicked += new LinkLabelLinkClickedEventHandler(feedbackLink_LinkClicked);
					this.headerFeedbackLinkImage.Image = ImageManager.GetImage(ImageManager.ARROW_RIGHT_26x16);
					this.headerFeedbackLinkImage.Tag = feedbackURL;
					this.headerFeedbackLinkImage.Click += new EventHandler(feedbackLinkImage_Click);

					//change feedback button to link
					this.feedbackLinkImage.Visible = false;
					this.feedbackLink.Visible = false;
				}
			}
		}


		/// <summary>
		/// Chooses the category from the same four page styles the constructor checks. With those
		/// styles, the checked radio button picks BasicView or AdvView; any other style uses the
		/// constructor that takes only the handler.
		/// </summary>
		private SysinfoPageIterator GetPageIterator(ISysinfoPageHandler pageHandler) {
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools ||
                AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_hdd ||
                AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
                AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia) {
                if (this.basicViewRadioButton.Checked) {
                    return new SysinfoPageIterator(pageHandler, Category.BasicView);
                } else {
                    return new SysinfoPageIterator(pageHandler, Category.AdvView);
                }
            } else {
                return new SysinfoPageIterator(pageHandler);
            }
        }

		private void saveButton_Click(object sender, EventArgs e) {
			saveContent(wsc.GetHTML(false));
		}

		/// <summary>
		/// Writes content to an HTML file. When AUTOSAVE_FILE_LOCATION is exactly "OFF", the file
		/// goes to the desktop with no dialog. Its name is the localized title joined to
		/// DateTime.Now, with every invalid file-name character, such as ':' in the time, replaced
		/// by '-'.
		/// </summary>
		private void saveContent(string content) {
			string sFile = "";
			string sInvalid = new String(Path.GetInvalidFileNameChars());

			if (AppSetting.AUTOSAVE_FILE_LOCATION.StringValue == "OFF") {
				sFile = String.Format(@"{0}\{1}.html", Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Regex.Replace(String.Format("{0}_{1}", Localization.GetString(Localization.Startup_Information), DateTime.Now), "[" + Regex.Escape(sInvalid) + "]", "-"));
				MessageBox.Show(Localization.GetString(Localization.Your_system_information_has_been_saved), Localization.GetString(Localization.Save));
			} else {
				SaveFileDialog sfd = new SaveFileDialog();

				sfd.RestoreDirectory = true; // Restore the last directory
				sfd.SupportMultiDottedExtensions = true;
				sfd.ValidateNames = true;
				sfd.AddExtension = true; // .html is automatically added
				sfd.DefaultExt = ".html";
				sfd.Filter = Localization.Web_Page_html_Web_Page_html_;
				sfd.FileName = Localization.GetString(Localization.Startup_Information);

				sfd.FileName = Regex.Replace(sfd.FileName, "[" + sInvalid + "]", "-");
				// Cancelling the dialog returns before anything is written.
				if (sfd.ShowDialog() != DialogResult.OK) {
					return;
				}
				sFile = sfd.FileName;
			}

			// StreamWriter creates the file, or overwrites one that already exists at that path.
			StreamWriter sw = new StreamWriter(sFile);
			sw.Write(content);
			sw.Close();
		}

		private void printButton_Click(object sender, EventArgs e) {
			wsc.Print();
		}

		/// <summary>
		/// Hovering animates the bottom image between 80 and 100 percent size, as set in the
		/// designer.
		/// </summary>
		private void feedbackImage_MouseEnter(object sender, EventArgs e) {
			this.feedbackLinkImage.StartGrow();
		}

		private void feedbackLinkImage_MouseLeave(object sender, EventArgs e) {
			this.feedbackLinkImage.StartShrink();
		}

		/// <summary>
		/// Shared by both images and, through feedbackLink_LinkClicked, by the links. The sender's
		/// Tag holds the feedback URL from settings, and any %VAR% tokens in it are expanded. The
		/// argument string is built from localized constants and the version number, then passed to
		/// Process.Start with the URL as the file to start. A failure is logged and not rethrown.
		/// </summary>
		private void feedbackLinkImage_Click(object sender, EventArgs e) {
			Control ctl = (Control) sender;
			string URL = Environment.ExpandEnvironmentVariables(ctl.Tag as string);
			string MELDANIX_VERSION = Localization.pcdversion;
			string FEEDBACK_PAGE_QUERY_ARG = Localization.FSVER;
			string QUERY_ARG_CONCATENATOR = Localization.QM;


			string openlink = Localization.QM + QUERY_ARG_CONCATENATOR + Localization.PCDVC +
				FEEDBACK_PAGE_QUERY_ARG + "=" + MELDANIX_VERSION + "=" + VersionUtility.GetMajorMinorBuildIDRevisionNumberOnly() +
				Localization.FSSERIAL;
			LOG.Debug(Localization.Opening_feedback_support_page_at_ + openlink);

			try {
				Process.Start(URL, openlink);
			} catch (Exception ex) {
				LOG.Error(Localization.Could_not_open_URL_ + ex.Message + Localization.for_URL_ + URL + Localization._with_New_URL_ + openlink);
			}
		}

		/// <summary>
		/// The link label is passed on as sender, so its Tag supplies the URL.
		/// </summary>
		private void feedbackLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			feedbackLinkImage_Click(sender, new EventArgs());
		}



		/// <summary>
		/// CheckedChanged fires both when basic becomes checked and when it becomes unchecked, so
		/// switching the view in either direction rebuilds the page. The wait cursor is shown only
		/// while Iterate runs.
		/// </summary>
		private void basicViewRadioButton_CheckedChanged(object sender, EventArgs e) {
			if (this.wsc != null) {
				this.Cursor = Cursors.WaitCursor;
				var pageIterator = GetPageIterator(this.wsc.SysinfoPageHandler);
				pageIterator.Iterate();
				this.Cursor = Cursors.Default;
			}
		}

		#region Code generated by Visual Studio

		private DoubleBufferedTableLayoutPanel tableLayoutPanel1;
		private DoubleBufferedTableLayoutPanel tableLayoutPanel2;
		private DoubleBufferedTableLayoutPanel tableLayoutPanel3;
		private SmartLinkLabel headerFeedabackLink;
		private SmartButton saveButton;
		private PictureBox sysInfoPicture;
		private SmartLabel titleLabel;
		private SmartLabel titleLegendLabel;
		private SeparatorLine separatorLine1 = null;
		private SmartButton printButton = null;
		private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel1;
		private SmartLinkLabel feedbackLink;
		private DynamicPictureBox feedbackLinkImage;
		private DynamicPictureBox headerFeedbackLinkImage;
		private DoubleBufferedFlowLayoutPanel radioViewButtonsPanel;
		private System.Windows.Forms.RadioButton basicViewRadioButton;
		private System.Windows.Forms.RadioButton advancedViewRadioButton;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the designer container, which holds the panels created with it in
		/// InitializeComponent.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed layout. The outer table holds the header in row 0, the radio panel in
		/// row 2 and the bottom feedback pair in row 4. Row 3 is left empty for the constructor to
		/// fill.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.tableLayoutPanel2 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.headerFeedbackLinkImage = new meldanix.views.custom.controls.DynamicPictureBox();
			this.headerFeedabackLink = new meldanix.views.custom.controls.SmartLinkLabel();
			this.saveButton = new meldanix.views.custom.controls.SmartButton();
			this.sysInfoPicture = new System.Windows.Forms.PictureBox();
			this.tableLayoutPanel3 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.titleLabel = new meldanix.views.custom.controls.SmartLabel();
			this.titleLegendLabel = new meldanix.views.custom.controls.SmartLabel();
			this.printButton = new meldanix.views.custom.controls.SmartButton();
			this.doubleBufferedTableLayoutPanel1 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.feedbackLink = new meldanix.views.custom.controls.SmartLinkLabel();
			this.feedbackLinkImage = new meldanix.views.custom.controls.DynamicPictureBox();
			this.radioViewButtonsPanel = new meldanix.views.custom.controls.DoubleBufferedFlowLayoutPanel(this.components);
			this.basicViewRadioButton = new System.Windows.Forms.RadioButton();
			this.advancedViewRadioButton = new System.Windows.Forms.RadioButton();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sysInfoPicture)).BeginInit();
			this.tableLayoutPanel3.SuspendLayout();
			this.doubleBufferedTableLayoutPanel1.SuspendLayout();
			this.radioViewButtonsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.doubleBufferedTableLayoutPanel1, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.radioViewButtonsPanel, 0, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(682, 592);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.AutoSize = true;
			this.tableLayoutPanel2.ColumnCount = 6;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.headerFeedbackLinkImage, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.headerFeedabackLink, 3, 0);
			this.tableLayoutPanel2.Controls.Add(this.saveButton, 5, 0);
			this.tableLayoutPanel2.Controls.Add(this.sysInfoPicture, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.printButton, 4, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.Size = new System.Drawing.Size(676, 54);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// headerFeedbackLinkImage
			// 
			this.headerFeedbackLinkImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.headerFeedbackLinkImage.AnimationInterval = 25;
			this.headerFeedbackLinkImage.BackColor = System.Drawing.Color.Transparent;
			this.headerFeedbackLinkImage.CurrentStep = 0;
			this.headerFeedbackLinkImage.Cursor = System.Windows.Forms.Cursors.Hand;
			this.headerFeedbackLinkImage.Image = null;
			this.headerFeedbackLinkImage.Location = new System.Drawing.Point(316, 11);
			this.headerFeedbackLinkImage.Margin = new System.Windows.Forms.Padding(0);
			this.headerFeedbackLinkImage.Name = "headerFeedbackLinkImage";
			this.headerFeedbackLinkImage.PercentageFinal = 100D;
			this.headerFeedbackLinkImage.PercentageInitial = 80D;
			this.headerFeedbackLinkImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_RIGHT;
			this.headerFeedbackLinkImage.Size = new System.Drawing.Size(32, 32);
			this.headerFeedbackLinkImage.TabIndex = 5;
			this.headerFeedbackLinkImage.TabStop = false;
			this.headerFeedbackLinkImage.Text = "Feedback Link";
			this.headerFeedbackLinkImage.TimeToFinishAnimation = 0.2D;
			this.headerFeedbackLinkImage.ToolTipText = "";
			// 
			// headerFeedabackLink
			// 
			this.headerFeedabackLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.headerFeedabackLink.ApplyDialogStyle = true;
			this.headerFeedabackLink.AutoSize = true;
			this.headerFeedabackLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.headerFeedabackLink.Location = new System.Drawing.Point(351, 20);
			this.headerFeedabackLink.Margin = new System.Windows.Forms.Padding(3, 0, 80, 0);
			this.headerFeedabackLink.Name = "headerFeedabackLink";
			this.headerFeedabackLink.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.headerFeedabackLink.Size = new System.Drawing.Size(89, 13);
			this.headerFeedabackLink.TabIndex = 4;
			this.headerFeedabackLink.TabStop = true;
			this.headerFeedabackLink.Text = "Send feedback...";
			// 
			// saveButton
			// 
			this.saveButton.ApplyDialogStyle = true;
			this.saveButton.Location = new System.Drawing.Point(603, 3);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(70, 23);
			this.saveButton.TabIndex = 0;
			this.saveButton.Text = "saveButton";
			this.saveButton.ToolTipText = "";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// sysInfoPicture
			// 
			this.sysInfoPicture.Location = new System.Drawing.Point(3, 3);
			this.sysInfoPicture.Name = "sysInfoPicture";
			this.sysInfoPicture.Size = new System.Drawing.Size(48, 48);
			this.sysInfoPicture.TabIndex = 1;
			this.sysInfoPicture.TabStop = false;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoSize = true;
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.titleLabel, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.titleLegendLabel, 0, 1);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(57, 3);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.Size = new System.Drawing.Size(253, 48);
			this.tableLayoutPanel3.TabIndex = 2;
			// 
			// titleLabel
			// 
			this.titleLabel.ApplyDialogStyle = true;
			this.titleLabel.AutoSize = true;
			this.titleLabel.Location = new System.Drawing.Point(3, 0);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(49, 13);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Text = "titleLabel";
			this.titleLabel.UseMnemonic = false;
			// 
			// titleLegendLabel
			// 
			this.titleLegendLabel.ApplyDialogStyle = true;
			this.titleLegendLabel.AutoSize = true;
			this.titleLegendLabel.Location = new System.Drawing.Point(3, 13);
			this.titleLegendLabel.Name = "titleLegendLabel";
			this.titleLegendLabel.Size = new System.Drawing.Size(85, 13);
			this.titleLegendLabel.TabIndex = 1;
			this.titleLegendLabel.Text = "titleLegendLabel";
			this.titleLegendLabel.UseMnemonic = false;
			// 
			// printButton
			// 
			this.printButton.ApplyDialogStyle = true;
			this.printButton.Location = new System.Drawing.Point(523, 3);
			this.printButton.Name = "printButton";
			this.printButton.Size = new System.Drawing.Size(74, 23);
			this.printButton.TabIndex = 3;
			this.printButton.Text = "printButton";
			this.printButton.ToolTipText = "";
			this.printButton.UseVisualStyleBackColor = true;
			this.printButton.Click += new System.EventHandler(this.printButton_Click);
			// 
			// doubleBufferedTableLayoutPanel1
			// 
			this.doubleBufferedTableLayoutPanel1.AutoSize = true;
			this.doubleBufferedTableLayoutPanel1.ColumnCount = 2;
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.feedbackLink, 1, 0);
			this.doubleBufferedTableLayoutPanel1.Controls.Add(this.feedbackLinkImage, 0, 0);
			this.doubleBufferedTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point(3, 551);
			this.doubleBufferedTableLayoutPanel1.Name = "doubleBufferedTableLayoutPanel1";
			this.doubleBufferedTableLayoutPanel1.RowCount = 1;
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size(676, 38);
			this.doubleBufferedTableLayoutPanel1.TabIndex = 2;
			// 
			// feedbackLink
			// 
			this.feedbackLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.feedbackLink.ApplyDialogStyle = true;
			this.feedbackLink.AutoSize = true;
			this.feedbackLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.feedbackLink.Location = new System.Drawing.Point(596, 12);
			this.feedbackLink.Name = "feedbackLink";
			this.feedbackLink.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
			this.feedbackLink.Size = new System.Drawing.Size(77, 13);
			this.feedbackLink.TabIndex = 3;
			this.feedbackLink.TabStop = true;
			this.feedbackLink.Text = "feedbackLink";
			this.feedbackLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.feedbackLink_LinkClicked);
			// 
			// feedbackLinkImage
			// 
			this.feedbackLinkImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.feedbackLinkImage.AnimationInterval = 25;
			this.feedbackLinkImage.BackColor = System.Drawing.Color.Transparent;
			this.feedbackLinkImage.CurrentStep = 0;
			this.feedbackLinkImage.Cursor = System.Windows.Forms.Cursors.Hand;
			this.feedbackLinkImage.Image = null;
			this.feedbackLinkImage.Location = new System.Drawing.Point(558, 3);
			this.feedbackLinkImage.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
			this.feedbackLinkImage.Name = "feedbackLinkImage";
			this.feedbackLinkImage.PercentageFinal = 100D;
			this.feedbackLinkImage.PercentageInitial = 80D;
			this.feedbackLinkImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_RIGHT;
			this.feedbackLinkImage.Size = new System.Drawing.Size(32, 32);
			this.feedbackLinkImage.TabIndex = 4;
			this.feedbackLinkImage.TabStop = false;
			this.feedbackLinkImage.Text = "Feedback Link";
			this.feedbackLinkImage.TimeToFinishAnimation = 0.2D;
			this.feedbackLinkImage.ToolTipText = "";
			this.feedbackLinkImage.Click += new System.EventHandler(this.feedbackLinkImage_Click);
			// 
			// radioViewButtonsPanel
			// 
			this.radioViewButtonsPanel.AutoSize = true;
			this.radioViewButtonsPanel.Controls.Add(this.basicViewRadioButton);
			this.radioViewButtonsPanel.Controls.Add(this.advancedViewRadioButton);
			this.radioViewButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioViewButtonsPanel.Location = new System.Drawing.Point(3, 63);
			this.radioViewButtonsPanel.Name = "radioViewButtonsPanel";
			this.radioViewButtonsPanel.Size = new System.Drawing.Size(676, 23);
			this.radioViewButtonsPanel.TabIndex = 3;
			// 
			// basicViewRadioButton
			// 
			this.basicViewRadioButton.AutoSize = true;
			this.basicViewRadioButton.Location = new System.Drawing.Point(3, 3);
			this.basicViewRadioButton.Name = "basicViewRadioButton";
			this.basicViewRadioButton.Size = new System.Drawing.Size(132, 17);
			this.basicViewRadioButton.TabIndex = 0;
			this.basicViewRadioButton.TabStop = true;
			this.basicViewRadioButton.Text = "basicViewRadioButton";
			this.basicViewRadioButton.UseVisualStyleBackColor = true;
			this.basicViewRadioButton.CheckedChanged += new System.EventHandler(this.basicViewRadioButton_CheckedChanged);
			// 
			// advancedViewRadioButton
			// 
			this.advancedViewRadioButton.AutoSize = true;
			this.advancedViewRadioButton.Location = new System.Drawing.Point(141, 3);
			this.advancedViewRadioButton.Name = "advancedViewRadioButton";
			this.advancedViewRadioButton.Size = new System.Drawing.Size(155, 17);
			this.advancedViewRadioButton.TabIndex = 1;
			this.advancedViewRadioButton.TabStop = true;
			this.advancedViewRadioButton.Text = "advancedViewRadioButton";
			this.advancedViewRadioButton.UseVisualStyleBackColor = true;
			// 
			// SystemInformationPage
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "SystemInformationPage";
			this.Size = new System.Drawing.Size(682, 592);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sysInfoPicture)).EndInit();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.doubleBufferedTableLayoutPanel1.ResumeLayout(false);
			this.doubleBufferedTableLayoutPanel1.PerformLayout();
			this.radioViewButtonsPanel.ResumeLayout(false);
			this.radioViewButtonsPanel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

	}
}
