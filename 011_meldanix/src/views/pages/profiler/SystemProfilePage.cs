/*
 * Builds a page that shows the machine's current configuration and, when the profiler holds a
 * comparison, lists the devices that were added and removed. The constructor first fills a
 * configuration table through a sysinfo page iterator. It then either hides the new and removed
 * boxes, or runs a DiffVisitor over profiler.Diff whose callbacks pass each change to
 * asapi_AddNewDevice or asapi_AddRemovedDevice. Those methods clear their table on first use and
 * then append one DeviceSysinfoTable per device, with rows filled recursively by AddProperty. The
 * save button writes the profile either to an automatic desktop path or to a path chosen in a
 * dialog, and renders it as HTML or text depending on the path's ending.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using asapi;
using meldanix.apps.diskutilityapp;
using meldanix.helpers;
using meldanix.models.properties;
using meldanix.models.profiler;
using meldanix.models.sysinfo.page;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;


namespace meldanix.views.pages.profiler
{
    using Profiler = meldanix.models.profiler.Profiler;
    using DateTime = System.DateTime;
    using MessageBox = System.Windows.Forms.MessageBox;
    /// <summary>
    ///     The profile page supporting the Profiler.
    /// </summary>
    public class SystemProfilePage : UserControl
    {
        private static readonly log4net.ILog LOG =
            log4net.LogManager.GetLogger(typeof(SystemProfilePage));

        /// <summary>
        /// Kept after construction because saveButton_Click renders the saved file from this
        /// profiler.
        /// </summary>
        private Profiler profiler;
        private DoubleBufferedTableLayoutPanel bodyLayoutPanel;
        private DoubleBufferedTableLayoutPanel headerLayoutPanel;
        private PictureBox categoryImage;
        private DoubleBufferedTableLayoutPanel titleLayoutPanel;
        private SmartLabel categoryDescription;
        private SmartLabel categoryTitle;
        private SeparatorLine separatorLine1;
        private DoubleBufferedTableLayoutPanel mainPanel;
        private SmartButton saveButton;
        private SmartGroupBox originalSmartGroupBox;
        private SmartGroupBox newSmartGroupBox;
        private SmartGroupBox removedSmartGroupBox;
        private DoubleBufferedTableLayoutPanel originalTablePanel;
        private DoubleBufferedTableLayoutPanel newTablePanel;
        private DoubleBufferedTableLayoutPanel removedTablePanel;
        private PictureBox noNewDevicesImage;
        private PictureBox noRemovedDevicesImage;
        private SmartLabel originalProfileLabel;
        private SmartLabel noNewDevicesLabel;
        private SmartLabel noRemovedDevicesLabel;
        private DoubleBufferedPanel scrollingPanel;
        /// <summary>
        /// Stays null when the profiler holds an original profile, since it is created only in the
        /// diff branch of the constructor.
        /// </summary>
        private DiffVisitor diffVisitor;
        private SmartGroupBox changedSmartGroupBox;
        private DoubleBufferedTableLayoutPanel changedTablePanel;
        /// <summary>
        /// False until the first added device arrives. asapi_AddNewDevice uses it to clear
        /// newTablePanel exactly once, so later devices are appended rather than wiping earlier
        /// ones. If no device arrives, the designer's "no new devices" image and label stay in
        /// place.
        /// </summary>
        private bool asapi_hasNewDevice;
        /// <summary>
        /// Same one-time-clear flag as above, for removedTablePanel and asapi_AddRemovedDevice.
        /// </summary>
        private bool asapi_hasRemovedDevice;
        private IContainer components = null;

        /// <summary>
        ///     Constructs a profile page (which is actually really the system profile).
        /// </summary>
        /// <param name="profiler">The profiler models to present.</param>
        public SystemProfilePage(Profiler profiler)
        {
            // Must run first, because every following line sets properties on controls that
            // InitializeComponent creates.
            InitializeComponent();

            categoryTitle.SmartFont = new SmartFont(SmartFontSize.Header_2, SmartFontStyle.Bold);

            this.profiler = profiler;
            categoryTitle.Text = Localization.GetString("ProfilerCategoryTitle");
            categoryDescription.Text = Localization.GetString("ProfilerCategoryDescription");
            categoryImage.Image = ImageManager.GetImage32("RetrieveProfileTech");
            saveButton.Text = Localization.GetString("AlertButtonSave");

            // The touch page style gets a button 10 pixels taller than its designed height.
            if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
            {
                saveButton.Height += 10;
            }

            originalSmartGroupBox.Text = Localization.GetString("ProfilerPage_OriginalSysConfig");
            originalProfileLabel.Text = Localization.GetString("ProfilerPage_OriginalProfileDesc");

            newSmartGroupBox.Text = Localization.GetString("ProfilerPage_NewDevices");
            noNewDevicesLabel.Text = Localization.GetString("ProfilerPage_NoNewDevices");
            noNewDevicesImage.Image = ImageManager.GetImage24("RedError");

            removedSmartGroupBox.Text = Localization.GetString("ProfilerPage_RemovedDevices");
            noRemovedDevicesLabel.Text = Localization.GetString("ProfilerPage_NoRemovedDevices");
            noRemovedDevicesImage.Image = ImageManager.GetImage24("RedError");


            // Configuration info
            DeviceSysinfoTable configInfo = new DeviceSysinfoTable();
            SystemInfoProfilerUIHandler configHandler = new
                SystemInfoProfilerUIHandler(configInfo);
            SysinfoPageIterator configIterator = new SysinfoPageIterator(configHandler,
                "MenuBarHelpSysinfo");
            // Iterate drives configHandler, which writes into configInfo, so the table is already
            // populated before it is placed on the page.
            configIterator.Iterate();

            // The table takes mainPanel's width and anchors left and right so it stretches with
            // the panel. Its bottom margin grows by 10 to separate it from the group boxes below.
            configInfo.Width = mainPanel.Width;
            configInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            configInfo.Margin = new Padding(configInfo.Margin.Left,
                configInfo.Margin.Top, configInfo.Margin.Right, configInfo.Margin.Bottom + 10);
            // Row 0 of mainPanel is left empty by the designer, which puts the group boxes in rows
            // 1 to 4.
            mainPanel.Controls.Add(configInfo, 0, 0);

            mainPanel.RowStyles.Add(new RowStyle());

            // if there is no diff then we can just hide the tables
            if (profiler.OriginalProfile)
            {
                // With an original profile there is nothing to compare, so only the original box
                // and its explanatory label remain visible.
                newSmartGroupBox.Visible = removedSmartGroupBox.Visible = false;

            }
            else // compute the diff
            {
                // The handlers are attached before profiler.Diff.visit, since the visitor raises
                // them as it walks the diff.
                diffVisitor = new DiffVisitor();
                diffVisitor.OnDeviceAdded +=
                    new DiffVisitor.DeviceAdded(diffVisitor_OnDeviceAdded);
                diffVisitor.OnGenericDeviceAdded +=
                    new DiffVisitor.GenericDeviceAdded(diffVisitor_OnGenericDeviceAdded);
                diffVisitor.OnDeviceRemoved +=
                    new DiffVisitor.DeviceRemoved(diffVisitor_OnDeviceRemoved);
                diffVisitor.OnGenericDeviceRemoved +=
                    new DiffVisitor.GenericDeviceRemoved(diffVisitor_OnGenericDeviceRemoved);
                diffVisitor.OnDeviceChanged +=
                    new DiffVisitor.DeviceChanged(diffVisitor_OnDeviceChanged);
                diffVisitor.OnGenericDeviceChanged +=
                    new DiffVisitor.GenericDeviceChanged(diffVisitor_OnGenericDeviceChanged);
                profiler.Diff.visit(diffVisitor);

                // In diff mode the original box is hidden. changedSmartGroupBox was already set
                // invisible by the designer and stays hidden.
                originalSmartGroupBox.Visible = false;

            }
        }

        void diffVisitor_OnDeviceAdded(DeviceAdded change)
        {
            asapi_AddNewDevice(change.device());
        }

        /// <summary>
        /// A changed device is shown twice: its new state in the new-devices table and its old
        /// state in the removed-devices table.
        /// </summary>
        void diffVisitor_OnDeviceChanged(DeviceChanged change)
        {
            asapi_AddNewDevice(change.newDevice());
            asapi_AddRemovedDevice(change.oldDevice());
        }

        void diffVisitor_OnDeviceMoved(DeviceMoved change)
        {
            asapi_AddNewDevice(change.newDevice());
            asapi_AddRemovedDevice(change.oldDevice());
        }

        void diffVisitor_OnDeviceRemoved(DeviceRemoved change)
        {
            asapi_AddRemovedDevice(change.device());
        }

        /// <summary>
        /// The generic variants use an explicit cast, so an object that is not a Device throws
        /// InvalidCastException here.
        /// </summary>
        void diffVisitor_OnGenericDeviceAdded(GenericDeviceAdded change)
        {
            asapi_AddNewDevice((Device) change.device());
        }

        void diffVisitor_OnGenericDeviceChanged(GenericDeviceChanged change)
        {
            asapi_AddNewDevice((Device) change.newDevice());
            asapi_AddRemovedDevice((Device) change.oldDevice());
        }

        void diffVisitor_OnGenericDeviceRemoved(GenericDeviceRemoved change)
        {
            asapi_AddRemovedDevice((Device) change.device());
        }

        void diffVisitor_OnPropertyChanged(PropertyChanged change)
        {
            throw new System.Exception("ASAPI_UNSUPPORTED_METHOD");
        }

        /// <summary>
        /// Resets a table to no controls, a single auto-sized column and zero rows. This removes
        /// the designer's placeholder image and label, and the second column they used.
        /// </summary>
        private void asapi_prepareTable(DoubleBufferedTableLayoutPanel table)
        {
            table.Controls.Clear();
            table.ColumnCount = 1;
            table.ColumnStyles.Clear();
            table.ColumnStyles.Add(new ColumnStyle());
            table.RowCount = 0;
            table.RowStyles.Clear();
        }

        private void asapi_AddNewDevice(Device d)
        {
            if (!this.asapi_hasNewDevice)
            {
                asapi_prepareTable(newTablePanel);
                this.asapi_hasNewDevice = true;
            }
            // The table title joins the device name, a fixed literal and the description. The icon
            // comes from the device type's iconName.
            DeviceSysinfoTable newDevice = new
                DeviceSysinfoTable(d.name() + "PropertyLocationPresent" + d.description(),
                d.deviceType().iconName());

            // Walks the device's top-level properties with its firstProperty/nextProperty cursor.
            // The loop ends when nextProperty returns null. AddProperty reaches children by index,
            // not through this cursor.
            for (asapi.DeviceProperty dp = d.firstProperty(PropertyCategory.ALL());
                 dp != null; dp = d.nextProperty())
            {
                AddProperty(newDevice, dp);

            }
            newDevice.Dock = DockStyle.Fill;
            // RowCount++ is a post-increment, so the control goes into the current count before it
            // grows. After the reset, the first device lands in row 0 with RowCount becoming 1,
            // and the second lands in row 1.
            newTablePanel.Controls.Add(newDevice, 0, newTablePanel.RowCount++);
            newTablePanel.RowStyles.Add(new RowStyle());
        }

        /// <summary>
        /// Mirrors asapi_AddNewDevice, targeting removedTablePanel and its own one-time-clear flag.
        /// </summary>
        private void asapi_AddRemovedDevice(Device d)
        {
            if (!this.asapi_hasRemovedDevice)
            {
                asapi_prepareTable(removedTablePanel);
                this.asapi_hasRemovedDevice = true;
            }
            DeviceSysinfoTable removedDevice = new
                DeviceSysinfoTable(d.name() + "PropertyLocationPresent" + d.description(),
                d.deviceType().iconName());

            for (DeviceProperty dp = d.firstProperty(PropertyCategory.ALL()); dp != null; dp = d.nextProperty())
            {
                AddProperty(removedDevice, dp);
            }
            removedDevice.Dock = DockStyle.Fill;
            removedTablePanel.Controls.Add(removedDevice, 0, removedTablePanel.RowCount++);
            removedTablePanel.RowStyles.Add(new RowStyle());
        }

        /// <summary>
        /// Adds a property and then its children, depth first. A property whose category is capable
        /// of Internal is skipped together with its whole subtree, because the return comes before
        /// the recursion. Every row is added with the same third argument, 0, whatever its nesting
        /// depth.
        /// </summary>
        private void AddProperty(DeviceSysinfoTable l, DeviceProperty dp)
        {
            if (dp.category().isCapable(PropertyCategory.Internal()))
                return;

            l.AddProperty(dp.localizedName(), dp.value().toString(), 0);

            for (int i = 0; i < dp.childPropertyCount(); i++)
            {
                AddProperty(l, dp.childProperty(i));
            }
        }

        #region Events

        private void saveButton_Click(object sender, EventArgs e)
        {
            string path = "";
            // Only the dialog branch uses this, to build the file-name regex.
            string invalidChars = new string(Path.GetInvalidFileNameChars());

            //Automatically create file path without opening save file dialog
            if (AppSetting.AUTOSAVE_FILE_LOCATION.StringValue == "AUTO")
            {
                // The file goes to the desktop as the title followed by DateTime.Now, formatted
                // with a pattern that holds only valid file-name characters.
                path = string.Format("{0}\\{1}{2:yyyy-MM-dd_HH-mm-ss}.txt", Environment.GetFolderPath
                    (Environment.SpecialFolder.Desktop),
                    Localization.GetString("ProfilerCategoryTitle"),
                    DateTime.Now);
                // Only the automatic branch shows this notice, and it appears before the
                // StreamWriter below creates the file. The dialog branch shows no message.
                MessageBox.Show(Localization.GetString("ProfilerResult_SaveSuccessAlert"),
                                Localization.GetString("AlertButtonSave"));
            }
            else
            {
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes. AddExtension appends DefaultExt when the typed name has no extension.
                SaveFileDialog saveFileDialog = new SaveFileDialog();

                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.SupportMultiDottedExtensions = true;
                saveFileDialog.ValidateNames = true;
                saveFileDialog.AddExtension = true;

                saveFileDialog.DefaultExt = "TextFileExtensionHelp";
                saveFileDialog.Filter = meldanix.helpers.Utilities.FileDialogFilterExtensions.GetTextAndHtmlExtensionsFilter();
                saveFileDialog.FileName = Localization.GetString("ProfilerCategoryTitle");
                // The suggested name is rewritten with a pattern built around the characters that
                // Path.GetInvalidFileNameChars reports, so the dialog opens with a usable file
                // name.
                saveFileDialog.FileName = System.Text.RegularExpressions.Regex.Replace(saveFileDialog.FileName,
                    "FilenameNonAcceptableLettersAndNoSlashPattern" + invalidChars + "EscapedFileSeparator", "UnderscoreLetterHelpText");

                // Cancelling returns before any file is opened, so nothing is written.
                if (saveFileDialog.ShowDialog() != DialogResult.OK) return;
                path = saveFileDialog.FileName;
            }

            // The StreamWriter constructor creates the file or overwrites an existing one at this
            // path.
            StreamWriter profileFile = new StreamWriter(path);
            string profileText;
            // The path's ending alone picks the renderer: a match on this suffix gets
            // ProfilerResultHtml, and any other path gets ProfilerResultText.
            if (path.EndsWith("TextFileExtensionHelp"))
            {
                profileText = new ProfilerResultHtml(profiler).ToString();
            }
            else
            {
                profileText = new ProfilerResultText(profiler).ToString();
            }
            profileFile.Write(profileText);
            profileFile.Close();
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The single-row placeholders in newTablePanel and removedTablePanel are set here, and
        /// asapi_prepareTable later clears them once a diff yields a device.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bodyLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.separatorLine1 = new meldanix.views.custom.controls.SeparatorLine();
            this.headerLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.categoryImage = new System.Windows.Forms.PictureBox();
            this.titleLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.categoryDescription = new meldanix.views.custom.controls.SmartLabel();
            this.categoryTitle = new meldanix.views.custom.controls.SmartLabel();
            this.saveButton = new meldanix.views.custom.controls.SmartButton();
            this.scrollingPanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
            this.mainPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.changedSmartGroupBox = new meldanix.views.custom.controls.SmartGroupBox();
            this.changedTablePanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.originalSmartGroupBox = new meldanix.views.custom.controls.SmartGroupBox();
            this.originalTablePanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.originalProfileLabel = new meldanix.views.custom.controls.SmartLabel();
            this.newSmartGroupBox = new meldanix.views.custom.controls.SmartGroupBox();
            this.newTablePanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.noNewDevicesImage = new System.Windows.Forms.PictureBox();
            this.noNewDevicesLabel = new meldanix.views.custom.controls.SmartLabel();
            this.removedSmartGroupBox = new meldanix.views.custom.controls.SmartGroupBox();
            this.removedTablePanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
            this.noRemovedDevicesImage = new System.Windows.Forms.PictureBox();
            this.noRemovedDevicesLabel = new meldanix.views.custom.controls.SmartLabel();
            this.bodyLayoutPanel.SuspendLayout();
            this.headerLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryImage)).BeginInit();
            this.titleLayoutPanel.SuspendLayout();
            this.scrollingPanel.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.changedSmartGroupBox.SuspendLayout();
            this.originalSmartGroupBox.SuspendLayout();
            this.originalTablePanel.SuspendLayout();
            this.newSmartGroupBox.SuspendLayout();
            this.newTablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noNewDevicesImage)).BeginInit();
            this.removedSmartGroupBox.SuspendLayout();
            this.removedTablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noRemovedDevicesImage)).BeginInit();
            this.SuspendLayout();
            //
            // bodyLayoutPanel
            //
            this.bodyLayoutPanel.ColumnCount = 1;
            this.bodyLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bodyLayoutPanel.Controls.Add(this.separatorLine1, 0, 1);
            this.bodyLayoutPanel.Controls.Add(this.headerLayoutPanel, 0, 0);
            this.bodyLayoutPanel.Controls.Add(this.scrollingPanel, 0, 2);
            this.bodyLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.bodyLayoutPanel.Name = "bodyLayoutPanel";
            this.bodyLayoutPanel.RowCount = 3;
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.bodyLayoutPanel.Size = new System.Drawing.Size(500, 400);
            this.bodyLayoutPanel.TabIndex = 0;
            //
            // separatorLine1
            //
            this.separatorLine1.AutoSize = true;
            this.separatorLine1.BackColor = System.Drawing.Color.Transparent;
            this.separatorLine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.separatorLine1.ForeColor = System.Drawing.Color.Transparent;
            this.separatorLine1.Location = new System.Drawing.Point(0, 60);
            this.separatorLine1.Margin = new System.Windows.Forms.Padding(0);
            this.separatorLine1.MinimumSize = new System.Drawing.Size(0, 3);
            this.separatorLine1.Name = "separatorLine1";
            this.separatorLine1.Size = new System.Drawing.Size(500, 3);
            this.separatorLine1.TabIndex = 4;
            //
            // headerLayoutPanel
            //
            this.headerLayoutPanel.ColumnCount = 3;
            this.headerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headerLayoutPanel.Controls.Add(this.categoryImage, 0, 0);
            this.headerLayoutPanel.Controls.Add(this.titleLayoutPanel, 1, 0);
            this.headerLayoutPanel.Controls.Add(this.saveButton, 2, 0);
            this.headerLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.headerLayoutPanel.Name = "headerLayoutPanel";
            this.headerLayoutPanel.RowCount = 1;
            this.headerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headerLayoutPanel.Size = new System.Drawing.Size(494, 54);
            this.headerLayoutPanel.TabIndex = 0;
            //
            // categoryImage
            //
            this.categoryImage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.categoryImage.Location = new System.Drawing.Point(3, 3);
            this.categoryImage.Name = "categoryImage";
            this.categoryImage.Size = new System.Drawing.Size(48, 48);
            this.categoryImage.TabIndex = 0;
            this.categoryImage.TabStop = false;
            //
            // titleLayoutPanel
            //
            this.titleLayoutPanel.AutoSize = true;
            this.titleLayoutPanel.ColumnCount = 1;
            this.titleLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.titleLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.titleLayoutPanel.Controls.Add(this.categoryDescription, 0, 1);
            this.titleLayoutPanel.Controls.Add(this.categoryTitle, 0, 0);
            this.titleLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLayoutPanel.Location = new System.Drawing.Point(57, 3);
            this.titleLayoutPanel.Name = "titleLayoutPanel";
            this.titleLayoutPanel.RowCount = 2;
            this.titleLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.titleLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.titleLayoutPanel.Size = new System.Drawing.Size(152, 48);
            this.titleLayoutPanel.TabIndex = 1;
            //
            // categoryDescription
            //
            this.categoryDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.categoryDescription.ApplyDialogStyle = true;
            this.categoryDescription.AutoSize = true;
            this.categoryDescription.Location = new System.Drawing.Point(15, 27);
            this.categoryDescription.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.categoryDescription.Name = "categoryDescription";
            this.categoryDescription.Size = new System.Drawing.Size(134, 17);
            this.categoryDescription.TabIndex = 1;
            this.categoryDescription.Text = "categoryDescription";
            this.categoryDescription.ToolTipText = "";
            //
            // categoryTitle
            //
            this.categoryTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.categoryTitle.ApplyDialogStyle = true;
            this.categoryTitle.AutoSize = true;
            this.categoryTitle.Location = new System.Drawing.Point(15, 0);
            this.categoryTitle.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
            this.categoryTitle.Name = "categoryTitle";
            this.categoryTitle.Size = new System.Drawing.Size(130, 24);
            this.categoryTitle.TabIndex = 0;
            this.categoryTitle.Text = "categoryTitle";
            this.categoryTitle.ToolTipText = "";
            //
            // saveButton
            //
            this.saveButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.saveButton.ApplyDialogStyle = true;
            this.saveButton.AutoSize = true;
            this.saveButton.Location = new System.Drawing.Point(409, 15);
            this.saveButton.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "saveButton";
            this.saveButton.ToolTipText = "";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            //
            // scrollingPanel
            //
            this.scrollingPanel.AutoScroll = true;
            this.scrollingPanel.Controls.Add(this.mainPanel);
            this.scrollingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scrollingPanel.Location = new System.Drawing.Point(3, 66);
            this.scrollingPanel.Name = "scrollingPanel";
            this.scrollingPanel.Size = new System.Drawing.Size(494, 331);
            this.scrollingPanel.TabIndex = 6;
            //
            // mainPanel
            //
            this.mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainPanel.AutoSize = true;
            this.mainPanel.ColumnCount = 1;
            this.mainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mainPanel.Controls.Add(this.changedSmartGroupBox, 0, 4);
            this.mainPanel.Controls.Add(this.originalSmartGroupBox, 0, 1);
            this.mainPanel.Controls.Add(this.newSmartGroupBox, 0, 2);
            this.mainPanel.Controls.Add(this.removedSmartGroupBox, 0, 3);
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Margin = new System.Windows.Forms.Padding(0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RowCount = 5;
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainPanel.Size = new System.Drawing.Size(494, 161);
            this.mainPanel.TabIndex = 5;
            //
            // changedSmartGroupBox
            //
            this.changedSmartGroupBox.AutoSize = true;
            this.changedSmartGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.changedSmartGroupBox.Controls.Add(this.changedTablePanel);
            this.changedSmartGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.changedSmartGroupBox.Location = new System.Drawing.Point(3, 139);
            this.changedSmartGroupBox.Name = "changedSmartGroupBox";
            this.changedSmartGroupBox.Size = new System.Drawing.Size(488, 19);
            this.changedSmartGroupBox.TabIndex = 3;
            this.changedSmartGroupBox.TabStop = false;
            this.changedSmartGroupBox.Text = "changedSmartGroupBox";
            this.changedSmartGroupBox.Visible = false;
            //
            // changedTablePanel
            //
            this.changedTablePanel.AutoSize = true;
            this.changedTablePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.changedTablePanel.ColumnCount = 2;
            this.changedTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.changedTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.changedTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.changedTablePanel.Location = new System.Drawing.Point(3, 16);
            this.changedTablePanel.Name = "changedTablePanel";
            this.changedTablePanel.RowCount = 1;
            this.changedTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.changedTablePanel.Size = new System.Drawing.Size(482, 0);
            this.changedTablePanel.TabIndex = 0;
            //
            // originalSmartGroupBox
            //
            this.originalSmartGroupBox.AutoSize = true;
            this.originalSmartGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.originalSmartGroupBox.Controls.Add(this.originalTablePanel);
            this.originalSmartGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.originalSmartGroupBox.Location = new System.Drawing.Point(3, 3);
            this.originalSmartGroupBox.Name = "originalSmartGroupBox";
            this.originalSmartGroupBox.Size = new System.Drawing.Size(488, 36);
            this.originalSmartGroupBox.TabIndex = 0;
            this.originalSmartGroupBox.TabStop = false;
            this.originalSmartGroupBox.Text = "originalSmartGroupBox";
            //
            // originalTablePanel
            //
            this.originalTablePanel.AutoSize = true;
            this.originalTablePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.originalTablePanel.ColumnCount = 1;
            this.originalTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.originalTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.originalTablePanel.Controls.Add(this.originalProfileLabel, 0, 0);
            this.originalTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.originalTablePanel.Location = new System.Drawing.Point(3, 16);
            this.originalTablePanel.Name = "originalTablePanel";
            this.originalTablePanel.RowCount = 1;
            this.originalTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.originalTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.originalTablePanel.Size = new System.Drawing.Size(482, 17);
            this.originalTablePanel.TabIndex = 0;
            //
            // originalProfileLabel
            //
            this.originalProfileLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.originalProfileLabel.ApplyDialogStyle = true;
            this.originalProfileLabel.AutoSizeVertical = true;
            this.originalProfileLabel.Location = new System.Drawing.Point(3, 0);
            this.originalProfileLabel.Name = "originalProfileLabel";
            this.originalProfileLabel.Size = new System.Drawing.Size(476, 17);
            this.originalProfileLabel.TabIndex = 0;
            this.originalProfileLabel.Text = "originalProfileLabel";
            this.originalProfileLabel.ToolTipText = "";
            //
            // newSmartGroupBox
            //
            this.newSmartGroupBox.AutoSize = true;
            this.newSmartGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.newSmartGroupBox.Controls.Add(this.newTablePanel);
            this.newSmartGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newSmartGroupBox.Location = new System.Drawing.Point(3, 45);
            this.newSmartGroupBox.Name = "newSmartGroupBox";
            this.newSmartGroupBox.Size = new System.Drawing.Size(488, 41);
            this.newSmartGroupBox.TabIndex = 1;
            this.newSmartGroupBox.TabStop = false;
            this.newSmartGroupBox.Text = "newSmartGroupBox";
            //
            // newTablePanel
            //
            this.newTablePanel.AutoSize = true;
            this.newTablePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.newTablePanel.ColumnCount = 2;
            this.newTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.newTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.newTablePanel.Controls.Add(this.noNewDevicesImage, 0, 0);
            this.newTablePanel.Controls.Add(this.noNewDevicesLabel, 1, 0);
            this.newTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newTablePanel.Location = new System.Drawing.Point(3, 16);
            this.newTablePanel.Name = "newTablePanel";
            this.newTablePanel.RowCount = 1;
            this.newTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.newTablePanel.Size = new System.Drawing.Size(482, 22);
            this.newTablePanel.TabIndex = 0;
            //
            // noNewDevicesImage
            //
            this.noNewDevicesImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.noNewDevicesImage.Location = new System.Drawing.Point(3, 3);
            this.noNewDevicesImage.Name = "noNewDevicesImage";
            this.noNewDevicesImage.Size = new System.Drawing.Size(16, 16);
            this.noNewDevicesImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.noNewDevicesImage.TabIndex = 0;
            this.noNewDevicesImage.TabStop = false;
            //
            // noNewDevicesLabel
            //
            this.noNewDevicesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.noNewDevicesLabel.ApplyDialogStyle = true;
            this.noNewDevicesLabel.AutoSizeVertical = true;
            this.noNewDevicesLabel.Location = new System.Drawing.Point(25, 2);
            this.noNewDevicesLabel.Name = "noNewDevicesLabel";
            this.noNewDevicesLabel.Size = new System.Drawing.Size(454, 17);
            this.noNewDevicesLabel.TabIndex = 1;
            this.noNewDevicesLabel.Text = "noNewDevicesLabel";
            this.noNewDevicesLabel.ToolTipText = "";
            //
            // removedSmartGroupBox
            //
            this.removedSmartGroupBox.AutoSize = true;
            this.removedSmartGroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.removedSmartGroupBox.Controls.Add(this.removedTablePanel);
            this.removedSmartGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.removedSmartGroupBox.Location = new System.Drawing.Point(3, 92);
            this.removedSmartGroupBox.Name = "removedSmartGroupBox";
            this.removedSmartGroupBox.Size = new System.Drawing.Size(488, 41);
            this.removedSmartGroupBox.TabIndex = 2;
            this.removedSmartGroupBox.TabStop = false;
            this.removedSmartGroupBox.Text = "removedSmartGroupBox";
            //
            // removedTablePanel
            //
            this.removedTablePanel.AutoSize = true;
            this.removedTablePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.removedTablePanel.ColumnCount = 2;
            this.removedTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.removedTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.removedTablePanel.Controls.Add(this.noRemovedDevicesImage, 0, 0);
            this.removedTablePanel.Controls.Add(this.noRemovedDevicesLabel, 1, 0);
            this.removedTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.removedTablePanel.Location = new System.Drawing.Point(3, 16);
            this.removedTablePanel.Name = "removedTablePanel";
            this.removedTablePanel.RowCount = 1;
            this.removedTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.removedTablePanel.Size = new System.Drawing.Size(482, 22);
            this.removedTablePanel.TabIndex = 0;
            //
            // noRemovedDevicesImage
            //
            this.noRemovedDevicesImage.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.noRemovedDevicesImage.Location = new System.Drawing.Point(3, 3);
            this.noRemovedDevicesImage.Name = "noRemovedDevicesImage";
            this.noRemovedDevicesImage.Size = new System.Drawing.Size(16, 16);
            this.noRemovedDevicesImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.noRemovedDevicesImage.TabIndex = 0;
            this.noRemovedDevicesImage.TabStop = false;
            //
            // noRemovedDevicesLabel
            //
            this.noRemovedDevicesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.noRemovedDevicesLabel.ApplyDialogStyle = true;
            this.noRemovedDevicesLabel.AutoSizeVertical = true;
            this.noRemovedDevicesLabel.Location = new System.Drawing.Point(25, 2);
            this.noRemovedDevicesLabel.Name = "noRemovedDevicesLabel";
            this.noRemovedDevicesLabel.Size = new System.Drawing.Size(454, 17);
            this.noRemovedDevicesLabel.TabIndex = 1;
            this.noRemovedDevicesLabel.Text = "noRemovedDevicesLabel";
            this.noRemovedDevicesLabel.ToolTipText = "";
            //
            // SystemProfilePage
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.bodyLayoutPanel);
            this.Name = "SystemProfilePage";
            this.Size = new System.Drawing.Size(500, 400);
            this.bodyLayoutPanel.ResumeLayout(false);
            this.bodyLayoutPanel.PerformLayout();
            this.headerLayoutPanel.ResumeLayout(false);
            this.headerLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoryImage)).EndInit();
            this.titleLayoutPanel.ResumeLayout(false);
            this.titleLayoutPanel.PerformLayout();
            this.scrollingPanel.ResumeLayout(false);
            this.scrollingPanel.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
            this.changedSmartGroupBox.ResumeLayout(false);
            this.changedSmartGroupBox.PerformLayout();
            this.originalSmartGroupBox.ResumeLayout(false);
            this.originalSmartGroupBox.PerformLayout();
            this.originalTablePanel.ResumeLayout(false);
            this.newSmartGroupBox.ResumeLayout(false);
            this.newSmartGroupBox.PerformLayout();
            this.newTablePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.noNewDevicesImage)).EndInit();
            this.removedSmartGroupBox.ResumeLayout(false);
            this.removedSmartGroupBox.PerformLayout();
            this.removedTablePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.noRemovedDevicesImage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
