/************************************************************************
 *  Description: Main logic for Disk Utility users interface processes.
 *               Monitors windows events such as add/remove devices. 
 *               and handle context menu functions.
 ************************************************************************/

using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Management;
using System.Globalization;
using Microsoft.Win32;
using System.ComponentModel;
using meldanix.views.windows.dialogs.carecenter;
using System.Diagnostics;
using Logger = log4net.ILog;
using meldanix.views.custom.controls;
using meldanix.apps.diskutilityapp.TreeMap;
using meldanix.models.properties;
using meldanix.views.custom.utilities;
using meldanix.models.cleanup;
using meldanix.views.windows.dialogs.cleanup;
using System.Collections;
using meldanix.helpers;
using System.Linq;
using meldanix.views.contextmenu;

namespace meldanix.apps.diskutilityapp
{
    /// <summary>
    /// Tools Type.
    /// </summary>
    public enum ToolsType
    { 
        /// <summary>
        /// Member order matters: tools_Changed turns the tools drop-down's selected index into a
        /// member by its position. MoreTools is index 0 and ManageServices is index 16 of the 17
        /// members, so inserting or reordering members changes which entry opens which dialog.
        /// </summary>
        MoreTools,
        ExternalTools,
        Duplicatefilefinder,
        FileNanny,
        RAMBoosterPro,
        RepairDV,
        AutoPerfomance,
        FullSystemOptimization,
        FreeUpDiskSpace,
        UninstallPrograms,
        RepairScan,
        DiskCleanup,
        FileTypeExplorer,
        ManageStartUpPrograms,
        OptimizeBrowserPerformance,
        RegistryScan,
        ManageServices
    };

    public partial class DiskUtilityApp : UserControl
    {

        #region Variables Declarations and Initializations

        //instance of ToolTip
        private ToolTip ttPieChartSlider = new ToolTip();

        // pie chart setting
       PieSettings setting;

      /// <summary>
      /// Null until the first Scan. After that, InitDriveScanner replaces it with a new instance on
      /// every scan. Both timer handlers and most update methods read its Cache, so they need a
      /// scan to have been set up first.
      /// </summary>
      public DriveStatistics DriveScanner;

      /// <summary>
      /// Bit shift applied to the root folder's total size in UpdateProgressBar. On the first scan
      /// StartScan raises it to 4 (1 + 3) before its loop. Later scans start from whatever value
      /// the previous scan left.
      /// </summary>
      private int progressFactor = 1;
      private Dictionary<string, long> categorySizes = new Dictionary<string, long>();
      /// <summary>
      /// Cleared together with categorySizesExtra by ResetCategoryCounts at the start of every Scan
      /// call, including calls that end with a warning.
      /// </summary>
      private Dictionary<string, long> categoryCounts = new Dictionary<string, long>();
      private Dictionary<string, long> categorySizesExtra = new Dictionary<string, long>();

      private Dictionary<string, Color> categoryColor = new Dictionary<string, Color>();

      /// <summary>
      /// Keyed by DriveInfo.Name, for example "C:\". The same wrapper object is what driveComboBox
      /// holds. Because DriveInfoWrapper keeps reference equality, RemoveDrive and
      /// SetDriveDisplayText can find the combo entry by looking it up here.
      /// </summary>
      private Dictionary<string, DriveInfoWrapper> driveInfoList = new Dictionary<string,DriveInfoWrapper>();

      // Tools context menu
      DiskToolContextMenu toolsMenu = new DiskToolContextMenu();

        #endregion


        /// <summary>
        /// Handles Enumeration calculations in a different thread
        /// </summary>
        private BackgroundWorker worker;

        /// <summary>
        /// The ListViewFile's column sorter
        /// </summary>
        private global::ListViewColumnSorter lvwColumnSorter;

        /// <summary>
        /// Handlers for ListView UIUpdates.
        /// </summary>
        private SetUpdateCurrentDelegate updateCurrentDirectory;
        /// <summary>
        /// Each delegate points back to the method that owns it. When that method finds
        /// InvokeRequired, it hands itself to Invoke, so the body always runs on the UI thread.
        /// </summary>
        private SetUpdateOnStopDelegate updateOnScanStop;
        private SetUpdateUIDelegate updateProgressBar;
        private SetUpdateUIDelegate updateSummary;
        private SetUpdateUIDelegate updateTreemap;

        /// <summary>
        /// Handler for adding a list file type and files to the form.
        /// </summary>
        private AddFileRowDelegate updateFileRow;

        /// <summary>
        /// The Logger
        /// </summary>
        private static Logger LOG = log4net.LogManager.GetLogger(typeof(DiskUtilityApp));

        /// <summary>
        /// Update process interval in milliseconds.
        /// </summary>
        private Timer progressTimer = new Timer();
        /// <summary>
        /// Both timers are started by StartScan and stopped when the user stops a scan. Their Tick
        /// handlers run on the UI thread. The progress timer drains scanner data and redraws the
        /// bar and treemap; the summary timer only refreshes the summary.
        /// </summary>
        private Timer summaryTimer = new Timer();

        /// <summary>
        /// The cursors for the treemap.
        /// </summary>
        public static Cursor handOpen;
        /// <summary>
        /// Set once by the static constructor from the "HandClosed" and "HandOpen" images. Being
        /// static, they are shared by every DiskUtilityApp instance.
        /// </summary>
        public static Cursor handClosed;

        /// <summary>
        /// Cache number format info for language based decimal format.
        /// </summary>
        public static NumberFormatInfo nfi = new CultureInfo("en-US", false).NumberFormat;

        #region Designer components

        private System.ComponentModel.IContainer components;
        private DoubleBufferedPanel doubleBufferedPanel1;
        private System.Drawing.PieChart.PieChartControl pieChartControl1;
        private SmartProgressBar progressBar;
        private Label progressPath;
        private TrackBar rotationTrackBar;
        private DoubleBufferedPanel doubleBufferedPanel3;
        private DoubleBufferedSplitContainer doubleBufferedSplitContainer2;
        private DoubleBufferedPanel doubleBufferedPanel4;
        private SmartTabControl tabControl1;
        private TabPage TreeMapView;
        private TabPage Statistics;
        private DoubleBufferedPanel doubleBufferedPanel5;
        private DoubleBufferedListView listViewFiles;
        private ColumnHeader Type;
        private ColumnHeader FileName;
        private ColumnHeader Folder;
        private ColumnHeader AccessDate;
        private ColumnHeader FileSize;
        private Treemap treemap1;
        private DoubleBufferedPanel doubleBufferedPanel8;
        private DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel2;
        private Label label16;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private ComboBox driveComboBox;
        private SmartCheckBox FreeSpace;
        private GlossyButton startButton;
        private SmartLabel smartLabel1;
        private SmartLabel smartLabel2;
        private SmartLabel smartLabel3;
        private SmartLabel smartLabel4;
        private SmartLabel smartLabel5;
        private SmartLabel diskSizeLabel;
        private SmartLabel usedSpaceLabel;
        private SmartLabel freeSpaceLabel;
        private SmartLabel fileSystemLabel;
        private SmartLabel filesLabel;
        private SmartButton zoomout;
        private SmartButton zoomin;
        private DoubleBufferedFlowLayoutPanel doubleBufferedFlowLayoutPanel1;
        private SmartLabel smartLabel6;
        private SmartDropDownList toolsComboBox;
        private LinkLabel settingsLabel;

        #endregion

        /// <summary>
        /// Creates the hand cursors used by the treemap.
        /// </summary>
        static DiskUtilityApp()
        {
            // A static constructor runs before the first instance is created, so both cursors
            // exist before any treemap on this control needs them.
            Image image = ImageManager.GetImage("HandClosed");
            Bitmap bitmap = new Bitmap(image);
            handClosed = Win32Interop.CreateCursor(bitmap, 0, 0);
            image = ImageManager.GetImage("HandOpen");
            bitmap = new Bitmap(image);
            handOpen = Win32Interop.CreateCursor(bitmap, 0, 0);
            bitmap.Dispose();
        }

        /// <summary>
        /// DiskUtilityApp Constructor.
        /// Attempts to initialize and launch a new scan.
        /// </summary>
        /// 
        public DiskUtilityApp()
        {

            ////initializes designer's components.
            InitializeComponent();

            ////initialize drivecombobox
            InitializeStatistics();

            //// set drive_changed parent
            pieChartControl1.myParent = this;

            // set tooltip for trackbar
            ttPieChartSlider.SetToolTip(this.rotationTrackBar, Localization.GetString(StringResources.STR_TTP_0001));
            // 32767 ms, about 33 seconds, is how long the rotation tip stays up while the pointer
            // rests on the slider.
            ttPieChartSlider.AutoPopDelay = 32767; 

            lvwColumnSorter = new ListViewColumnSorter();
            // With the sorter assigned, every listViewFiles.Sort() call, from header clicks or
            // from settings updates, compares rows through lvwColumnSorter.
            listViewFiles.ListViewItemSorter = lvwColumnSorter;
            // The ImageIndex values set in worker_AddList_DoWork come from
            // IconReader.GetFileIconIndex, so they must index into this same shared image list.
            listViewFiles.SmallImageList = IconReader.SmallImages;

            // make propper fonts for UI
            SmartFont smallStandardSlabFont = new SmartFont(SmartFontSize.Small_2);
            // A single SmartFont instance is shared by all ten summary labels.
            this.smartLabel1.SmartFont = smallStandardSlabFont;
            this.smartLabel2.SmartFont = smallStandardSlabFont;
            this.smartLabel3.SmartFont = smallStandardSlabFont;
            this.smartLabel4.SmartFont = smallStandardSlabFont;
            this.smartLabel5.SmartFont = smallStandardSlabFont;
            this.diskSizeLabel.SmartFont = smallStandardSlabFont;
            this.usedSpaceLabel.SmartFont = smallStandardSlabFont;
            this.freeSpaceLabel.SmartFont = smallStandardSlabFont;
            this.fileSystemLabel.SmartFont = smallStandardSlabFont;
            this.filesLabel.SmartFont = smallStandardSlabFont;

            //// initialize delegates
            updateCurrentDirectory = new SetUpdateCurrentDelegate(UpdateCurrentDirectory);
            updateOnScanStop = new SetUpdateOnStopDelegate(UpdateOnScanStop);
            updateProgressBar = new SetUpdateUIDelegate(UpdateProgressBar);
            updateSummary = new SetUpdateUIDelegate(UpdateSummary);
            updateTreemap = new SetUpdateUIDelegate(UpdateTreemap);
            updateFileRow = new AddFileRowDelegate(AddFiles);

            // Initialize Text
            this.FreeSpace.Text = Localization.GetString(StringResources.STR_ST_0003);
            this.toolsComboBox.StatusText = Localization.GetString(StringResources.STR_ST_0004);
            this.Statistics.Text = Localization.GetString(StringResources.STR_ST_0005);
            this.TreeMapView.Text = Localization.GetString(StringResources.STR_ST_0006);
            this.smartLabel1.Text = Localization.GetString(StringResources.STR_ST_0007);
            this.smartLabel2.Text = Localization.GetString(StringResources.STR_ST_0008);
            this.smartLabel3.Text = Localization.GetString(StringResources.STR_ST_0009);
            this.smartLabel4.Text = Localization.GetString(StringResources.STR_ST_0010);
            this.smartLabel5.Text = Localization.GetString(StringResources.STR_ST_0011);
            this.Type.Text = Localization.GetString(StringResources.STR_ST_0012);
            this.FileName.Text = Localization.GetString(StringResources.STR_ST_0013);
            this.Folder.Text = Localization.GetString(StringResources.STR_ST_0014);
            this.AccessDate.Text = Localization.GetString(StringResources.STR_ST_0015);
            this.FileSize.Text = Localization.GetString(StringResources.STR_ST_0016);
            this.smartLabel6.Text = Localization.GetString(StringResources.STR_ST_0043);
            this.zoomin.ToolTipText = Localization.GetString(StringResources.STR_ZOOMIN);
            this.zoomout.ToolTipText = Localization.GetString(StringResources.STR_ZOOMOUT);

            // Unlike the neighbouring texts, this one is taken straight from the StringResources
            // constant and not passed through Localization.GetString.
            this.settingsLabel.Text = StringResources.STR_CUST005;

            // The chained assignment evaluates right to left, so every listed panel, tab page, the
            // track bar and the tab control's own back color all receive the one
            // DRIVESPACE_BACKGROUND_COLOR value.
            this.tabControl1.myBackColor = this.doubleBufferedPanel4.BackColor = this.doubleBufferedFlowLayoutPanel1.BackColor =
                this.doubleBufferedPanel5.BackColor = this.doubleBufferedSplitContainer2.BackColor = this.Statistics.BackColor =
                this.TreeMapView.BackColor = this.rotationTrackBar.BackColor = AppSetting.DRIVESPACE_BACKGROUND_COLOR.ColorValue;

            // The first scan is attempted at construction. If no drive is selected in
            // driveComboBox at this point, Scan only shows the no-drive warning.
            Scan();
        }

        private void InitializeStatistics()
        {
            // Only ready, fixed drives enter the list, because IsValidDrive rejects the others.
            // AddDrive skips names that are already present.
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (IsValidDrive(drive))
                    AddDrive(drive);
            }
            RemovableDriveWatcher watcher = new RemovableDriveWatcher();
            watcher.DeviceInserted += new RemovableDriveWatcher.DeviceEventHandler(OnDeviceInserted);
            watcher.DeviceRemoved += new RemovableDriveWatcher.DeviceEventHandler(OnDeviceRemoved);
            // The insert and remove handlers ignore their event arguments and re-read
            // DriveInfo.GetDrives() instead.
            watcher.Start(2);
        }

        /// <summary>
        /// Add a drive to drivelist.
        /// </summary>
        private void AddDrive(DriveInfo drive)
        {
            // A drive name that is already listed is ignored, so repeated insert events never
            // create a second combo entry.
            if (!driveInfoList.ContainsKey(drive.Name))
            {
                DriveInfoWrapper driveWrapper = new DriveInfoWrapper();
                driveWrapper.wDrive = drive;
                // The icon is taken from the drive's root path, for example "C:\".
                driveWrapper.wIcon = Icon.ExtractAssociatedIcon(drive.Name).ToBitmap();
                // Remove(2) keeps the first two characters, so "C:\" becomes "C:".
                driveWrapper.wDisplayName = drive.Name.Remove(2);
                driveInfoList.Add(drive.Name, driveWrapper);
                // The combo box receives the very object stored in driveInfoList. This lets later
                // Contains and Remove calls match it by reference.
                driveComboBox.Items.Add(driveInfoList[drive.Name]);
            }
        }

        /// <summary>
        /// Remove a drive from drivelist.
        /// </summary>
        private void RemoveDrive(DriveInfo drive)
        {
            // The indexer throws KeyNotFoundException for a name that is not in driveInfoList.
            // OnDeviceRemoved only passes drives taken from that dictionary.
            if (driveComboBox.Items.Contains(driveInfoList[drive.Name]))
            {
                // When the drive being removed is the one currently shown, the combo text is
                // cleared first so the stale name does not stay visible.
                if (driveComboBox.Text == driveInfoList[drive.Name].wDisplayName)
                    driveComboBox.ResetText();
                driveComboBox.Items.Remove(driveInfoList[drive.Name]);
                // The entry is dropped from both the combo box and the dictionary, which keeps the
                // two collections in step.
                driveInfoList.Remove(drive.Name);
            }
        }

        //When a device is inserted we need to capture the device & check if its valid.
        private void OnDeviceInserted(object sender, Win32_DriveInsertEventArgs e)
        {
            // Get device info and check if it is a valid device
            DriveInfo [] drives = DriveInfo.GetDrives();

            // Every drive is walked again on each insert event. AddDrive skips the names already
            // listed, so only newly ready fixed drives are added.
            foreach (DriveInfo device in drives)
            {
                if (IsValidDrive(device) == true)
                    AddDrive(device);
            }
        }

        //When a device is removed, remove that device from drive list. 
        private void OnDeviceRemoved(object sender, Win32_DriveInsertEventArgs e)
        {
            // Get device info and check if it is a valid device
            DriveInfo [] drives = DriveInfo.GetDrives();
            // ToList takes a snapshot because RemoveDrive deletes from driveInfoList during the
            // loop. Enumerating the dictionary directly while it changes would throw
            // InvalidOperationException.
            foreach (DriveInfoWrapper listed in driveInfoList.Values.ToList())
            {
                // A listed drive that is no longer present and valid has been removed from the system. So lets remove it.
                if (!drives.Any(d => d.Name == listed.wDrive.Name && IsValidDrive(d)))
                    RemoveDrive(listed.wDrive);
            }
        }

        //progress timer handler. update progress bar and summary period.
        private void progressTimer_Tick(object sender, EventArgs e)
        {
            // Windows Forms timers tick on the UI thread, so these calls skip Invoke. The scanner's
            // records are handed to DriveScanner first; both calls then read the live cache.
            libDiskScanner.DiskScannerObserverData data;
            // Pending scanner records are drained until ObserverData returns null. Each record is
            // parsed into DriveScanner's cache before DeleteMemory is called on it, so parsing
            // must stay ahead of the delete.
            while ((data = meldanix.controllers.MainController.Instance.DiskScannerManager.ObserverData) != null)
            {
                DriveScanner.ParseDriveInfo(data);
                meldanix.controllers.MainController.Instance.DiskScannerManager.DeleteMemory(data);
            }
            // Both redraws run only after the drain loop, so they see every record received up to
            // this tick.
            UpdateProgressBar(DriveScanner.Cache);
            UpdateTreemap(DriveScanner.Cache);
        }

        private void summaryTimer_Tick(object sender, EventArgs e)
        {
            // Only the summary is refreshed on this timer. Progress and treemap drawing run on
            // progressTimer.
            UpdateSummary(DriveScanner.Cache);
        }

        /// <summary>
        /// Drives that are not ready, and every type other than Fixed (removable, network,
        /// optical), are rejected. This keeps them out of driveComboBox.
        /// </summary>
        private bool IsValidDrive(DriveInfo drive)
        {
            if (drive.IsReady == false)
                return false;
            if (drive.DriveType != System.IO.DriveType.Fixed)
                return false;
            return true;
        }

        /// <summary>
        /// Reset values of the pie chart distribution
        /// </summary>
        private void ResetCategoryCounts()
        {
            // categorySizes is not cleared here; only the count and extra-size maps are.
            categoryCounts.Clear();
            categorySizesExtra.Clear();
        }

        /// <summary>
        /// Get  disk information for the drive.
        /// </summary>
        DriveInfoWrapper GetDiskInfo(DriveInfo drive)
        {
            DriveInfoWrapper diskInfo;
            // On a miss, a new wrapper is stored in driveInfoList but not added to driveComboBox,
            // so the drive becomes known without becoming selectable.
            if (driveInfoList.TryGetValue(drive.Name, out diskInfo) == false)        // invalid key
            {
                driveInfoList.Add(drive.Name, new DriveInfoWrapper());  
                diskInfo = driveInfoList[drive.Name];
                diskInfo.wIcon = Icon.ExtractAssociatedIcon(drive.Name).ToBitmap();
                diskInfo.wDisplayName = drive.Name.Remove(2);
            }

            // wDrive is always overwritten with the passed DriveInfo, so a wrapper that was
            // already listed is refreshed to the caller's instance.
            diskInfo.wDrive = drive;
            return diskInfo;
        }

        //when start button is clicked, start scanning
        private void startButton_Click(object sender, System.EventArgs e)
        {
            // When no scan is running the click starts one. Otherwise the click stops the
            // running scan.
            if (isScanInProgress() == false)
            {
                // SelectedIndex is -1 when no drive is chosen. In that case the else branch shows
                // the warning and no scan starts.
                if (driveComboBox.SelectedIndex > -1)
                {
                    // The selected drive's shown text is written under "DU" only when the
                    // care-center registry key already exists. The key is never created here.
                    if (meldanix.models.utilities.SmartRegistry.Exists(AppSetting.CARECENTER_REGISTRY_PATH))
                        meldanix.models.utilities.SmartRegistry.SetValue(AppSetting.CARECENTER_REGISTRY_PATH, "DU", driveComboBox.SelectedItem.ToString());

                    // Scan checks the selection again and also rejects CD-ROM drives.
                    Scan();
                }
                else
                {
                    MessageBox.Show (Localization.GetString(StringResources.STR_ER_0006), GlobalConstants.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                //// Scanning finished. show scan button
                this.startButton.Visible = true;

                // Stop scanning.
                this.progressTimer.Stop();
                // Both timers are stopped before the scanner, so no further Tick reads the cache
                // once the final UpdateOnScanStop refresh has run.
                this.summaryTimer.Stop();
                this.DriveScanner.StopScan();
                UpdateOnScanStop();

                //// Show cliked down icon  2008-10-07
                resetScanBrowseClickedIcon();
            }
        }

        //// clear current scan button focus  2008-10-07
        private void resetScanBrowseClickedIcon()
        {
            // On the Statistics tab the zoom buttons and the file-system labels are hidden. The
            // TreeMapView branch leaves them as they are.
            if (tabControl1.SelectedTab == Statistics)
            {
                // reset statistic tab icon
                zoomout.Visible = false;
                zoomin.Visible = false;
                fileSystemLabel.Visible = false;
                filesLabel.Visible = false;
            }
            else if (tabControl1.SelectedTab == TreeMapView)
            {
                // reset treemap tab icon
            }
            
        }

        //scan function. validates selected drive and start.
        private void Scan()
        {
            DriveType driveType = System.IO.DriveType.Unknown;

            // The counts are cleared before the selection is checked, so even a scan that is
            // rejected with a warning leaves them empty.
            ResetCategoryCounts();

            if (driveComboBox.SelectedIndex > -1)
            {
                // driveComboBox only ever holds DriveInfoWrapper entries, which makes this cast
                // hold.
                DriveInfo drive = ((DriveInfoWrapper)driveComboBox.SelectedItem).wDrive;
                driveType = drive.DriveType;
                if (driveType == System.IO.DriveType.CDRom)
                {
                    MessageBox.Show(Localization.GetString(StringResources.STR_ER_0007), GlobalConstants.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                
                // InitDriveScanner must run before StartScan, because StartScan calls
                // DriveScanner.StartScan on the new instance.
                InitDriveScanner(drive);
                StartScan(drive);
            }
            else
            {
                MessageBox.Show(Localization.GetString(StringResources.STR_ER_0006), GlobalConstants.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Initialize DriveScanner with selected drive for scanning.
        /// </summary>
        private void InitDriveScanner(DriveInfo drive)
        {
            // Connect events to DriveScanner.
            if (DriveScanner != null)
            {
                // A fresh delegate instance still removes the earlier handler, since delegates
                // compare equal by target and method. The old scanner's OnScanStopped then no
                // longer reaches ScanStopped.
                DriveScanner.OnScanStopped -= new DriveStatistics.UpdateEvent(ScanStopped);
                DriveScanner = null;
            }

            // A new DriveStatistics is built for every scan, so the cache that the timers read
            // always belongs to the drive selected for this scan.
            DriveScanner = new DriveStatistics(drive);
            DriveScanner.OnScanStopped += new DriveStatistics.UpdateEvent(ScanStopped);
        }

        //Start scanning
        private void StartScan(DriveInfo drive)
        {
            // In this method the block count feeds only the progressFactor loop below. It is not
            // passed to DriveScanner.
            int maxInitialBlocks = Preferences.ScanBlockSize * GlobalConstants.SCAN_BLOCK_FACTOR;

            // Lower the max block size on low memory systems.
            if (ComputerStatistics.getComputerStatistics().AvailableMemory <= GlobalConstants.LOW_MEMORY_LIMIT)
            {
                maxInitialBlocks = GlobalConstants.LOW_MAX_SCAN_BLOCKS;
            }
            else
            {
                long driveSpace = drive.TotalSize;

                // The first test that matches wins. Below MEDIUM the count is quartered, below
                // LARGE it is halved, above GIANT it is multiplied by 4, and above MASSIVE by 2. A
                // size that matches none of these keeps the base count.
                if (driveSpace < GlobalConstants.MEDIUM_MINIMUM_SPACE)
                    maxInitialBlocks /= 4;
                else if (driveSpace < GlobalConstants.LARGE_MINIMUM_SPACE)
                    maxInitialBlocks /= 2;
                else if (driveSpace > GlobalConstants.GIANT_MINIMUM_SPACE)
                    maxInitialBlocks *= 4;                  // Wow! That's a lot of space... use more blocks
                else if (driveSpace > GlobalConstants.MASSIVE_MINIMUM_SPACE)
                    maxInitialBlocks *= 2;                  // That's a lot of space... use more blocks

                // The cap applies after any multiplication, so a ×4 result can never exceed
                // MAX_MAX_SCAN_BLOCKS.
                if (maxInitialBlocks > GlobalConstants.MAX_MAX_SCAN_BLOCKS)
                    maxInitialBlocks = GlobalConstants.MAX_MAX_SCAN_BLOCKS;
            }

            //// hide scan button
            this.startButton.Visible = false;

            // start data collecting thread
            DriveScanner.StartScan();

            // Set progress factor for update.
            progressFactor += 3;
            // Each pass divides the block count by CALCULATION_DIVIDER and adds one to the shift,
            // so larger scans need more shift to fit the progress range. If the shift reaches 30
            // it is set back to 21, where one progress unit stands for 2^21 bytes (2 MiB).
            while (maxInitialBlocks > GlobalConstants.CALCULATION_DIVIDER && progressFactor < 30)
            {
                // With a divider of 4 and 100 blocks, for example, the loop goes 100→25, 25→6 and
                // 6→1. That adds 3 to the shift before the count falls to the divider or below.
                maxInitialBlocks /= GlobalConstants.CALCULATION_DIVIDER;
                progressFactor++;
            }
            if (progressFactor >= 30)
                progressFactor = 21;        // back to the original for over 2TB

            // Start UI update timers.
            progressTimer.Start();
            // The timers start only after DriveScanner.StartScan, so the first tick already has a
            // running scanner to drain.
            summaryTimer.Start();
        }

        /// <summary>
        /// Scanning completed.
        /// </summary>
        private void ScanStopped()
        {
            // second try. It is needed to be called twice for the consistant result.
            int tick = Environment.TickCount;
                        
            // This handler is raised through the scanner's OnScanStopped event. The lock is taken
            // on the scanner object itself, so StopScan waits for any other code holding that same
            // lock.
            if (DriveScanner != null)
            {
                lock (DriveScanner)
                {
                    DriveScanner.StopScan();
                }
            }

            // The log records the milliseconds spent stopping, measured with
            // Environment.TickCount.
            LOG.Debug("ScanStopped: " + (Environment.TickCount - tick));

            tick = Environment.TickCount;
            // UpdateOnScanStop moves itself onto the UI thread through Invoke when needed, so it
            // can be called from the scanner's thread.
            UpdateOnScanStop();
            LOG.Debug("UpdateOnScanStop: " + (Environment.TickCount - tick));

            // When the pie has no entries after the scan, the control's language is reapplied
            // through a Localizer built for this control.
            if (this.pieChartControl1.pieList.Count == 0)
            {
                Localizer localizer = new Localizer(this);
                meldanix.models.properties.Localization.SetObjectLanguage(localizer, false);
            }
        }

        // change start button as for pause
        private void UpdateOnScanning()
        {
            startButton.Visible = false;
        }

        // change start button as for rescan
        private void UpdateOnCurrent()
        {
        }

        private void UpdateOnScanStop()
        {
            // Invoke is synchronous, so a caller on another thread returns only after the
            // UI-thread run has finished.
            if (this.InvokeRequired == true)
            {
                Invoke(updateOnScanStop);
                return;
            }

            //// start scanning finished. show scan button
            startButton.Visible = true;
            this.UpdateCurrentDirectory();
            resetScanBrowseClickedIcon();

            // Every finished scan sets the list sorter to size-descending. OnPieSettingsUpdate may
            // override this afterwards.
            lvwColumnSorter.sortSettings = ListViewColumnSorter.COLUMN_SORT_SIZE_DEC;
            // The UI thread is blocked for 100 ms before the final summary and progress refresh.
            System.Threading.Thread.Sleep(100);
            // These calls dereference DriveScanner, so this method needs a scanner to exist. Both
            // the stop button path and OnPieSettingsUpdate only reach it when one does.
            updateSummary(this.DriveScanner.Cache);
            updateProgressBar(this.DriveScanner.Cache);
        }

        /// <summary>
        /// Update drive summary.
        /// </summary>
        private void UpdateCurrentDirectory()
        {
            // This requires a selected drive: SelectedItem.ToString() on a null selection throws
            // NullReferenceException.
            if(meldanix.models.utilities.SmartRegistry.Exists(AppSetting.CARECENTER_REGISTRY_PATH))
                meldanix.models.utilities.SmartRegistry.SetValue(AppSetting.CARECENTER_REGISTRY_PATH, "DU", driveComboBox.SelectedItem.ToString());
        }

        /// <summary>
        /// Change the visualization according to the current scanning result.
        /// More optimal calling is required to minimize calls.
        /// </summary>
        /// <param name="cache"> the directory detail Dictionary</param>
        private void UpdateProgressBar(Dictionary<string, DriveStatistics.DirectoryDetail> cache)
        {
            // Migrate this method execution to the main thread of Winform
            if (this.InvokeRequired == true)
            {
                // The same cache is forwarded, and the UI-thread run returns before this call
                // does.
                Invoke(updateProgressBar, new object[] { cache });
                return;
            }

            // The cache argument is not used. The root is read from DriveScanner directly.
            DriveStatistics.DirectoryDetail root = DriveScanner.GetRootDetail();
            if (root != null)
            {
                // The shift turns bytes into units of 2^progressFactor. At a shift of 21, a root
                // size of 5 GiB (5,368,709,120 bytes) gives 2560.
                int value = (int) (root.treefilesize >> progressFactor);
                // A shifted size too large for int wraps on the unchecked cast and can come out
                // negative. Such values are skipped, and the bar keeps its last value.
                if (value >= 0)
                {
                    this.progressBar.Value = ComputerStatistics.Percent(value, this.progressBar.Maximum);
                }
            }
        }

        /// <summary>
        /// draw treemap
        /// </summary>
        /// <param name="cache"></param>
        private void UpdateTreemap(Dictionary<string, DriveStatistics.DirectoryDetail> cache)
        {
            // Migrate this method execution to the main thread of Winform
            if (this.InvokeRequired == true)
            {
                Invoke(updateTreemap, new object[] { cache });
                return;
            }

            if (DriveScanner != null && this.tabControl1.SelectedTab == TreeMapView)      // only draw if treemap tab is visible
            {
                DriveStatistics.DirectoryDetail root = DriveScanner.GetRootDetail();
                if (root != null)
                {
                    // Each tick replaces the treemap model with a new one built from the full
                    // cache, rooted at the drive's root folder such as "C:\".
                    treemap1.Model = new DiskTreemapEntry(DriveScanner.Cache, DriveScanner.Driveinfo.RootDirectory.FullName);
                }
            }
        }

        /// <summary>
        /// Refresh dirview based on category
        /// </summary>
        /// <param name="category"></param>
        public void UpdateListView (string category)
        {
            // A running worker is only asked to cancel. Its completed handler is detached first,
            // so its finish does not reset the cursor that the new run set.
            if (worker != null)
            {
                if (worker.IsBusy)
                {
                    worker.CancelAsync();
                }
                worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(worker_AddList_Completed);
                worker.Dispose();
            }
            worker = new BackgroundWorker();
            // The list is cleared on the UI thread before the new worker starts, so rows from
            // different categories never mix.
            listViewFiles.Items.Clear();
            worker.WorkerSupportsCancellation = true;
            worker.WorkerReportsProgress = false;
            worker.DoWork += new DoWorkEventHandler(worker_AddList_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_AddList_Completed);          
            // The category string becomes e.Argument in worker_AddList_DoWork.
            worker.RunWorkerAsync(category);
        }

        /// <summary>
        /// List files for a category in the scanned drive.
        /// </summary>
        private void worker_AddList_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // This undoes the wait cursor that worker_AddList_DoWork sets when it starts.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds the listed file and directory rows to the ListView.
        /// </summary>
        /// <param name="lviArray">The rows to add.</param>
        private void AddFiles(ListViewItem[] lviArray)
        {
            // This is reached only through updateFileRow inside Invoke, so AddRange runs on the UI
            // thread and adds all rows in one call.
            ListView.ListViewItemCollection itemCollection = listViewFiles.Items;

            // add lviArray to itemCollection
            itemCollection.AddRange(lviArray);
        }

        /// <summary>
        /// Worker's routine to check if a directory has the available file type. AddFiles() will affect.
        /// </summary>
        private void worker_AddList_DoWork(object sender, DoWorkEventArgs e)
        {
            // Get the BackgroundWorker that raised this event.
            BackgroundWorker worker = sender as BackgroundWorker;

            // The string passed to RunWorkerAsync by UpdateListView.
            String category = (String)e.Argument;

            long fileCount = 0;
            // DoWork runs off the UI thread, so the cursor change is sent to the UI thread through
            // Invoke. Invoke blocks until the change is applied.
            Invoke((MethodInvoker)delegate { this.Cursor = Cursors.WaitCursor; });

            // Only the chosen category's variable gets its code (1 to 6); the other five stay 0.
            // For MUSIC, eFileTypeMusic is 2 and the filter below keeps entries of type 2 or type
            // 0. A category that matches no case leaves all six at 0.
            int eFileTypeDoc = 0, eFileTypeMusic = 0, eFileTypeMovie = 0, eFileTypeImage = 0, eFileTypeTemporary = 0, eFileTypeOther = 0;
            switch (category)
            {
                case GlobalConstants.FILETYPE_DOCUMENT:
                    eFileTypeDoc = 1;
                    break;
                case GlobalConstants.FILETYPE_MUSIC:
                    eFileTypeMusic = 2;
                    break;
                case GlobalConstants.FILETYPE_MOVIE:
                    eFileTypeMovie = 3;
                    break;
                case GlobalConstants.FILETYPE_IMAGE:
                    eFileTypeImage = 4;
                    break;
                case GlobalConstants.FILETYPE_UNACCESSED:
                    eFileTypeTemporary = 5;
                    break;
                case GlobalConstants.FILETYPE_OTHERS:
                    eFileTypeOther = 6;
                    break;
            }

            // Start enumeration for directty and filling the list box.
            string[] selectedItem = meldanix.models.datasets.DataSetStatistics.DriveFileTypeList.Where(f => (f.type == eFileTypeDoc || f.type == eFileTypeMusic || f.type == eFileTypeMovie ||
                f.type == eFileTypeImage || f.type == eFileTypeTemporary || f.type == eFileTypeOther)).Select(f => f.userpattern).ToArray();
            // EnumerateDir receives the selected drive's shown text and the user patterns of the
            // matching file-type entries.
            EnumerateDir _enum = new EnumerateDir(driveComboBox.SelectedItem.ToString(), selectedItem);

            List<ListViewItem> data = new List<ListViewItem>();
            // All entries are fetched in one call. Cancellation is then checked once per entry
            // while the rows are being built.
            DataStore[] datas = _enum.GetFilesData();
            DataStore file;
            // This records parent folders that already have a row, so a parent is listed at most
            // once.
            IList directories = new ArrayList();
            foreach (DataStore val in datas)
            {
                // Check if the process should be stopped.
                if (worker.CancellationPending && e != null)
                {
                    // A cancelled run clears the list on the UI thread and returns without adding
                    // any rows.
                    e.Cancel = true;
                    Invoke((MethodInvoker)delegate { listViewFiles.Items.Clear(); });
                    return;
                }
                file = val;
                // The drive's shown name without its size: "C:[100 GB]" gives "C:".
                string drivename = driveComboBox.SelectedItem.ToString().Split('[')[0];
                // File rows fill six columns in order: name, an empty sub-folder count, folder,
                // size, access date and type. ListViewFiles_DblClick reads index 0 and index 2,
                // and OnPieSettingsUpdate treats column 3 as size, so this order must be kept.
                if (file is FileStore)
                {
                    FileStore fs = (FileStore)file;
                    // Compares the first path segment, the drive. Splitting "C:\Users\x" on the
                    // separator gives "C:" at index 0, as it does for the drive's name "C:".
                    if (fs.DirectoryName.Split(Path.DirectorySeparatorChar)[0] == drivename.Split(Path.DirectorySeparatorChar)[0])
                    {
                        string[] Arr = new string[6];

                        // fs.Name holds the full path, so the directory part and its separator are
                        // cut off. For example, "C:\a\b.txt" leaves "b.txt", and "C:\b.txt" in the
                        // root folder "C:\" leaves "b.txt" as well.
                        Arr[0] = Path.GetFileName(fs.Name);
                        Arr[1] = "";
                        Arr[2] = fs.DirectoryName;
                        // The size column shows formatted text, not a raw number. Size ordering is
                        // handled through lvwColumnSorter.sortSettings.
                        Arr[3] = ComputerStatistics.FormatBigSize(fs.FileSize);

                        Arr[4] = fs.AccessedDate.ToString();
                        Arr[5] = fs.FileType;
                        ListViewItem item = new ListViewItem(Arr);
                        // The icon is looked up from folder plus separator plus file name, with
                        // false marking a file.
                        int[] iconIndex = IconReader.GetFileIconIndex(Arr[2] + Path.DirectorySeparatorChar + Arr[0], false);
                        item.ImageIndex = iconIndex[0];
                        data.Add(item);
                        fileCount ++;
                    }
                }
                else if (file is DirectoryStore)
                {
                    DirectoryStore ds = (DirectoryStore)file;
                    // An entry whose name equals its parent folder, ignoring case, is skipped.
                    if (!string.Equals(ds.Name, ds.ParentDirectory, StringComparison.CurrentCultureIgnoreCase))
                    {
                        if (ds.ParentDirectory.Split(Path.DirectorySeparatorChar)[0] == drivename.Split(Path.DirectorySeparatorChar)[0])
                        {
                            {
                                // Only the first directory entry seen under a given parent gets a
                                // row. For "C:\a\x" and "C:\a\y", which share the parent "C:\a",
                                // only x is listed.
                                if (!directories.Contains(ds.ParentDirectory))
                                {
                                    directories.Add(ds.ParentDirectory);
                                    string[] Arr = new string[6];

                                    Arr[0] = ds.Name;
                                    // The sub-folder count goes in column 1, which is left empty
                                    // for file rows.
                                    Arr[1] = ds.SubFolders.ToString();
                                    Arr[2] = ds.ParentDirectory;
                                    // Folder rows show a formatted size of 0, so they all carry
                                    // the same size text.
                                    Arr[3] = ComputerStatistics.FormatBigSize(0);

                                    Arr[4] = ds.AccessedDate.ToString();
                                    Arr[5] = ds.FileType;
                                    ListViewItem item = new ListViewItem(Arr);
                                    // The same lookup as for files, with true marking a folder.
                                    int[] iconIndex = IconReader.GetFileIconIndex(Arr[2] + Path.DirectorySeparatorChar + Arr[0], true);
                                    item.ImageIndex = iconIndex[0];
                                    data.Add(item);
                                }
                            }
                        }
                    }
                }
            }

            // All rows are sent in one Invoke after the loop, so the list fills at once. An empty
            // result adds nothing.
            if (data.Count > 0 && e != null)
            {
                ListViewItem[] rows = data.ToArray();
                Invoke((MethodInvoker)delegate
                {
                    // worker here is the sender of this run. When UpdateListView has cancelled
                    // this run in favour of a newer one, these rows are dropped.
                    if (!worker.CancellationPending)
                        updateFileRow(rows);
                });
            }
        }

        /// <summary>
        /// Pie Chart section
        /// </summary>
        private Color[] Colors
        {
            // Each pie property reads straight through to the pieChartControl1 array of the same
            // name.
            get
            {
                return this.pieChartControl1.Colors;
            }
        }
        private decimal[] Values
        {
            get
            {
                return this.pieChartControl1.Values;
            }
        }
        private float[] Displacements
        {
            get
            {
                return this.pieChartControl1.Displacements;
            }
        }
        private string[] Texts
        {
            get
            {
                return this.pieChartControl1.Texts;
            }
        }
        private string[] ToolTips
        {
            get
            {
                return this.pieChartControl1.ToolTips;
            }
        }

        private void UpdatePie()
        {
            // The Set* methods assign the arrays; RefreshPie is what redraws them.
            this.pieChartControl1.RefreshPie();
        }
        private void SetValues()
        {
            // Every Set* method orders pieList by value descending and takes 15 entries. LINQ
            // ordering is stable, so entries with equal values keep the same relative order in
            // each query, and index i means the same slice in Values, Colors, Texts and ToolTips.
            // Values are divided by Decimal_1KB.
            decimal[] vals = (from plot in pieChartControl1.pieList
                              orderby plot.value descending
                              select plot.value / (decimal)(ComputerStatistics.Decimal_1KB)).Take(15).ToArray();

            this.pieChartControl1.Values = vals;
        }
        private void SetPieDisplacements()
        {
            // The array has one slot per pieList entry, not at most 15. With more than 15 slices,
            // the slots past the fifteenth stay 0.
            float[] vals = new float[pieChartControl1.pieList.Count];
            string[] texts = (from plot in pieChartControl1.pieList
                              orderby plot.value descending
                              select plot.name).Take(15).ToArray();

            int i = 0;
            
            foreach(string text in texts)
            {
                // "Free Space" and "Unknown Files" stay centred at 0.00, and every other slice is
                // pushed out by 0.07.
                vals[i++] = !text.Equals("Free Space") && !text.Equals("Unknown Files") ? 0.07F : 0.00F;
            }
            
            this.pieChartControl1.Displacements = vals;
        }
        private void SetColors()
        {
            Color[] vals = (from plot in pieChartControl1.pieList
                            orderby plot.value descending
                            select plot.pieColor).Take(15).ToArray();

            this.pieChartControl1.Colors = vals;
        }
        private void SetTexts()
        {
            string[] texts = (from plot in pieChartControl1.pieList
                              orderby plot.value descending
                              select plot.name).Take(15).ToArray();
            this.pieChartControl1.Texts = texts;
            
        }
        private void SetToolTips()
        {
            // Each tip reads "name:size ( percent% )". The percentage is taken against the value
            // of the last entry of pieList as stored, not after sorting.
            string[] texts = (from plot in pieChartControl1.pieList
                              orderby plot.value descending
                              select plot.name + ":" +
                                  ComputerStatistics.FormatKilobytes(plot.value) +
                                  " ( " +
                                  ComputerStatistics.fPercent((long) plot.value, 
                                      pieChartControl1.pieList[pieChartControl1.pieList.Count - 1].value) + "%" +
                                  " )").Take(15).ToArray();
            this.pieChartControl1.ToolTips = texts;
        }

        /// <summary>
        /// When TrackBar value is changed, change rotation.
        /// </summary>
        private void rotationTrackBar_Scroll(object sender, System.EventArgs e)
        {
            // The slider position becomes a percent of its Maximum, which is then shown in the
            // tooltip.
            int percent = ComputerStatistics.Percent(rotationTrackBar.Value, rotationTrackBar.Maximum);
            ttPieChartSlider.SetToolTip(rotationTrackBar, Localization.GetString(StringResources.STR_TTP_0001) + " : " + percent + " %");

            // The rotation is PIECHART_ROTATION_MIN plus fgetpercent of the span between the two
            // rotation limits, with fgetpercent's result multiplied by 10 and divided by 1000.
            Register.PIECHART_ROTATION = Register.PIECHART_ROTATION_MIN + ComputerStatistics.fgetpercent(percent, Register.PIECHART_ROTATION_MAX - Register.PIECHART_ROTATION_MIN) * 10 / 1000;
        }

        /// drive display name is updated to display size str
        private void SetDriveDisplayText(DriveInfo drive)
        {
            if (driveInfoList.ContainsKey(drive.Name))
            {
                // Splitting on '[' drops any earlier size, so repeated calls do not stack. "C:"
                // becomes "C:[100 GB]", and a later call turns "C:[100 GB]" back into "C:" before
                // appending the new size.
                driveInfoList[drive.Name].wDisplayName = driveInfoList[drive.Name].wDisplayName.Split('[')[0] + 
                    "[" + ComputerStatistics.FormatBigSize(drive.TotalSize) + "]";
                // A combo box takes an item's text when the item is added, so the entry is removed
                // and added again to show the new name.
                if (driveComboBox.Items.Contains(driveInfoList[drive.Name]))
                {
                    driveComboBox.Items.Remove(driveInfoList[drive.Name]);
                    driveComboBox.Items.Add(driveInfoList[drive.Name]);
                }
            }
        }

        /// <summary>
        /// sent file type filter from user check box
        /// </summary>
        private void Check_Changed(object sender, EventArgs e)
        {
            // Whenever a filter check box changes, a synthetic left click at 0,0 is forwarded to
            // the pie chart.
            pieChartControl1.OnMouseClick(new MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 0, 0, 0, 0));
        }

        /// <summary>
        /// drive changed
        /// </summary>
        private void drive_Changed(object sender, EventArgs e)
        {
            // set drive linked to tool context menu
            if (this.driveComboBox.SelectedItem != null)
                this.toolsMenu.DriveInfo = ((DriveInfoWrapper)this.driveComboBox.SelectedItem).wDrive;

            // Enable start button.
            this.startButton.Enabled = this.driveComboBox.Items.Count > 0;
        }

        /// <summary>
        /// checking if value of the category is valid
        /// </summary>
        /// <param name="check">category name</param>
        /// <returns></returns>
        internal bool CheckCategory(string check)
        {
            switch (check)
            {
                case meldanix.models.datasets.DataSetStatistics.COLUMN_NAME_MUSIC:
                    return pieChartControl1.filter_music;
                case meldanix.models.datasets.DataSetStatistics.COLUMN_NAME_MOVIE:
                    return pieChartControl1.filter_movie;
                case meldanix.models.datasets.DataSetStatistics.COLUMN_NAME_DOCUMENT:
                    return pieChartControl1.filter_document;
                case meldanix.models.datasets.DataSetStatistics.COLUMN_NAME_TEMPORAL:
                    return pieChartControl1.filter_temporary;
                case meldanix.models.datasets.DataSetStatistics.COLUMN_NAME_IMAGE:
                    return pieChartControl1.filter_image;
                case meldanix.models.datasets.DataSetStatistics.COLUMN_NAME_THEME:
                    return pieChartControl1.filter_theme;
                case meldanix.models.datasets.DataSetStatistics.COLUMN_NAME_SCREENSAVER:
                    return pieChartControl1.filter_screensaver;
                case meldanix.models.datasets.DataSetStatistics.COLUMN_NAME_CODES:
                    return pieChartControl1.filter_codes;
                case meldanix.models.datasets.DataSetStatistics.COLUMN_NAME_OTHER:
                    return pieChartControl1.filter_other;
                default:
                    // Names outside the nine known columns count as not selected.
                    return false;
            }
        }

        /// <summary>
        /// ListView file header is clicked for sorting
        /// </summary>
        private void ListViewFilesHeader_Click(object sender, ColumnClickEventArgs e)
        {
            // Determine if clicked column is already the column that is being sorted.
            if (e.Column == lvwColumnSorter.SortColumn)
            {
                // Reverse the current sort direction for this column.
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    // Clicking the column that is already sorted flips the direction.
                    lvwColumnSorter.Order = SortOrder.Descending;
                }
                else
                {
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
            }
            else
            {
                // Set the column number that is to be sorted; default to ascending.
                lvwColumnSorter.SortColumn = e.Column;
                // A newly clicked column always starts ascending.
                lvwColumnSorter.Order = SortOrder.Ascending;
            }

            // Perform the sort with these new sort options.
            listViewFiles.Sort();

        }

        /// <summary>
        /// Open the selected file in Listview with the corresponding program.
        /// </summary>
        private void ListViewFiles_DblClick(object sender, MouseEventArgs e)
        {
            // Get the clicked item
            ListViewHitTestInfo lvhti = listViewFiles.HitTest(e.X, e.Y);
            ListViewItem lvi = lvhti.Item;

            if (lvi == null)
                return;

            // This relies on the row layout built in worker_AddList_DoWork: index 0 holds the name
            // and index 2 holds the folder.
            string filename = lvi.SubItems[0].Text;
            string dirname = lvi.SubItems[2].Text;

            // A separator is added only when it is missing. "C:\a" becomes "C:\a\", while the root
            // "C:\" stays as it is.
            if(dirname.EndsWith(@"\") == false)
                dirname += "\\";

            string fullname = dirname + filename;

            FileInfo file = new FileInfo(fullname);
            if (file.Exists == true)
            {
                // Only a path that exists as a file is started.
                SmartProcess.Run(fullname, string.Empty);
            }
            else
            {
                // The progress tick is called directly and dereferences DriveScanner, so this
                // branch needs a scan to have been set up. It drains pending scanner data before
                // the warning is shown.
                this.progressTimer_Tick(null, null);
                MessageBox.Show(Localization.GetString(StringResources.STR_ER_0008), GlobalConstants.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reset the seleciton of ListViewItems when click empty area of Listview
        /// </summary>
        private void ListViewFiles_Click(object sender, MouseEventArgs e)
        {
            // Get the clicked item
            Point pt = new Point(e.X, e.Y);
            // A click that hits no row clears the selection. A click on a row leaves the normal
            // selection behaviour unchanged.
            ListViewItem lvi = listViewFiles.GetItemAt(pt.X, pt.Y);

            if (lvi == null)
                listViewFiles.SelectedIndices.Clear();
        }

        /// <summary>
        /// Query scanner for status.
        /// </summary>
        public bool isScanInProgress()
        {
            // Before the first Scan builds a scanner, this reports no scan running, so the start
            // button starts one.
            if (DriveScanner == null)        // DriveScanner is not constructed yet.
                return false;

            return DriveScanner.IsProcessing;
        }

        /// <summary>
        /// Zoom out button clicked
        /// </summary>
        private void Zoomout_onclick(object sender, EventArgs e)
        {
            // Only zooming out clears the three size labels. Zooming in leaves them.
            this.usedSpaceLabel.ResetText();
            this.freeSpaceLabel.ResetText();
            this.diskSizeLabel.ResetText();

            // Whichever view is visible gets the zoom. The pie chart is used whenever the treemap
            // tab is not visible.
            if (this.TreeMapView.Visible == true)
                this.treemap1.OnZoomOut();
            else
                this.pieChartControl1.OnZoomOut();
        }

        private void Zoomin_onclick(object sender, EventArgs e)
        {
            if (this.TreeMapView.Visible == true)
                this.treemap1.OnZoomIn();
            else
                this.pieChartControl1.OnZoomIn();
        }

        /// <summary>
        /// Complete Care Setting dialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void settings_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A settings dialog already registered under CarecenterDialog is shown again instead
            // of a new one. The update handler is attached only when a PieSettings is created
            // below.
            Form dlg = ControlUtilities.GetDialog(this.FindForm(), DialogType.CarecenterDialog);
            if (dlg != null)
            {
                dlg.ShowDialog(this.FindForm());
                return;
            }

            setting = new PieSettings();
            setting.onPieSettingUpdate += new PieSettings.PieSettingSaveEventHandler(this.OnPieSettingsUpdate);
            ControlUtilities.AddDialog(setting, DialogType.CarecenterDialog);
            setting.ShowDialog(this.FindForm());
        }

        private void OnPieSettingsUpdate(object sender, System.EventArgs e)
        {
            // After the settings are saved, the shared number format switches from the initial
            // en-US format to the current culture's format.
            DiskUtilityApp.nfi = CultureInfo.CurrentCulture.NumberFormat;
            if (this.DriveScanner != null)
            {
                // Everything is redrawn so the new format shows up. UpdateOnScanStop at the end
                // resets the sorter to size-descending.
                UpdateProgressBar(this.DriveScanner.Cache);
                UpdateSummary(this.DriveScanner.Cache);
                UpdateTreemap(this.DriveScanner.Cache);
                UpdateOnScanStop();
            }
            // Column 3 holds the size text. When it is the sort column, the size comparison
            // matching the current direction is chosen and the list is sorted again.
            if (lvwColumnSorter.SortColumn == 3)
            {
                if (lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    lvwColumnSorter.sortSettings = ListViewColumnSorter.COLUMN_SORT_SIZE_INC;
                }
                else
                {
                    lvwColumnSorter.sortSettings = ListViewColumnSorter.COLUMN_SORT_SIZE_DEC;
                }
                listViewFiles.Sort();
            }
                
        }

        #region Drawing methods for ListView control
        /// <summary>
        /// Customized header drawing methods
        /// </summary>
        private void ListViewFilesHeader_DrawHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
        }

        /// <summary>
        /// Customized item drawing methods
        /// </summary>
        private void ListViewFiles_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // Draw the selected item with a gradient
            if (e.Item.Selected)
            {
                // A selected row is filled with a vertical gradient from white to
                // LV_ITEM_BACK_COLOR. Building the colour from R, G and B alone makes it fully
                // opaque.
                LinearGradientMode linGradMode = LinearGradientMode.Vertical;
                LinearGradientBrush buttonColor;

                buttonColor = new LinearGradientBrush(e.Bounds, Color.White, 
                    Color.FromArgb(AppSetting.LV_ITEM_BACK_COLOR.R, AppSetting.LV_ITEM_BACK_COLOR.G, AppSetting.LV_ITEM_BACK_COLOR.B),
                    linGradMode);

                e.Graphics.FillRectangle(buttonColor, e.Bounds);
                // Only the item text is drawn over the gradient. Sub-items go through
                // ListViewFiles_DrawSubItem, which uses default drawing.
                e.DrawText();
            }
            else
            {
                e.DrawDefault = true;
            }
        }


        /// <summary>
        /// Customized subitem drawing methods
        /// </summary>
        private void ListViewFiles_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
        }
        #endregion

        private void tools_Changed(object sender, EventArgs e)
        {
           // The index is parsed as a decimal string. Enum.Parse accepts numbers outside the
           // defined members, so -1 or an index past 16 falls to default. Only 3 of the 17 members
           // open a dialog; the other 14 do nothing.
           switch((ToolsType)Enum.Parse(typeof(ToolsType), this.toolsComboBox.SelectedIndex.ToString()))
            {
                case ToolsType.ManageServices:
                    {
                        // Each choice opens a new dialog modally, and the method blocks until it
                        // closes.
                        MELDANIXWindowsServices objManageServices = new MELDANIXWindowsServices();
                        objManageServices.ShowDialog();
                        break;
                    }
                case ToolsType.UninstallPrograms:
                    {
                        UninstallProgramsForm objUninstallProgram = new UninstallProgramsForm();
                        objUninstallProgram.ShowDialog();
                        break;
                    }
                case ToolsType.DiskCleanup:
                    {
                        DiskCleanUp objDiskCleanUp = new DiskCleanUp();
                        objDiskCleanUp.ShowDialog();
                        break;
                    }
                default:
                    break;
           }
        }

        private void tab_selected(object sender, TabControlEventArgs e)
        {
            // Entering the Statistics tab hides the zoom buttons and the file-system labels.
            // Entering TreeMapView shows them.
            if (tabControl1.SelectedTab == Statistics)
            {
                // change scan icon
                this.zoomin.Visible = false;
                this.zoomout.Visible = false;
                this.fileSystemLabel.Visible = false;
                this.filesLabel.Visible = false;
            }
            else if (tabControl1.SelectedTab == TreeMapView)
            {
                // change treemap icon
                this.zoomin.Visible = true;
                this.zoomout.Visible = true;
                this.fileSystemLabel.Visible = true;
                this.filesLabel.Visible = true;
            }
            else
            {
                // Any other tab returns early, and no summary refresh happens.
                return;
            }
            // The summary is refreshed only when a scanner exists.
            if (this.DriveScanner != null)
                updateSummary(this.DriveScanner.Cache);
        }

        /// <summary>
        /// Everything is hidden on every deselect. tab_selected then shows the controls again when
        /// the treemap tab is entered.
        /// </summary>
        private void tab_deselected(object sender, TabControlCancelEventArgs e)
        {
            // reset scan icon
            this.zoomin.Visible = false;
            this.zoomout.Visible = false;
            this.fileSystemLabel.Visible = false;
            this.filesLabel.Visible = false;
        }

        /// <summary>
        /// Drive entry shown in the drive combo box.
        /// </summary>
        public class DriveInfoWrapper
        {
            public DriveInfo wDrive;
            public Bitmap wIcon;
            public string wDisplayName;

            /// <summary>
            /// The combo box shows this text, startButton_Click and UpdateCurrentDirectory write it
            /// to the registry, and worker_AddList_DoWork splits it on '['. A size suffix added by
            /// SetDriveDisplayText therefore appears in all of these places.
            /// </summary>
            public override string ToString()
            {
                return wDisplayName;
            }
        }
    }
}
