using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using libDiskScanner;

using meldanix.controllers;
using meldanix.models.externaltools;
using meldanix.models.properties;
using meldanix.helpers;

namespace meldanix.apps.diskutilityapp
{
    /// <summary>
    ///     This class is the main UI for the Disk Usage App.
    /// </summary>
    public partial class DiskUtilityApp : UserControl
    {
        /// <summary>
        ///     Updates the fields of a control.
        /// </summary>
        private delegate void UpdateControl();

        /// <summary>
        ///     Updates the file list with the specified items.
        /// </summary>
        private delegate void UpdateFileRow(ListViewItem[] items);

        /// <summary>
        ///     Creates a new <see cref="DiskUtilityApp"/>.
        /// </summary>
        public DiskUtilityApp()
        {
            // Set the color theme.
            MainController.Instance.ColorManager.RegisterUserControl(this);

            // Watch for drives being added/removed.
            win32APIObserver.NotifyInserted += new Win32_DriveMonitor.DriveEventDelegate(NotifyInserted);
            win32APIObserver.NotifyRemoved += new Win32_DriveMonitor.DriveEventDelegate(NotifyRemoved);

            // Watch for the DiskScanner to say that it's done scanning.
            MainController.Instance.DiskScannerManager.Done += new EventHandler(DiskScannerManager_Done);

            InitializeComponent();

        }

        /// <summary>
        ///     Adds a drive to the drive list if it is ready and of a supported type.
        ///     Selects it when no drive is selected yet.
        /// </summary>
        /// <param name="drive">Drive to add.</param>
        private void AddDrive(DriveInfo drive)
        {
            // Drive events can arrive on a thread other than the UI thread. Invoke runs this same
            // method again on the UI thread, and the return keeps the body from running twice.
            if (this.InvokeRequired)
            {
                this.Invoke(new UpdateDriveListDelegate(AddDrive), new object[] { drive });
                return;
            }

            // Drives that are not ready, such as an empty card reader, are skipped because
            // GetDiskInfo queries the drive's root directory. Network, optical and unknown drive
            // types are filtered out by IsValidDrive.
            if (drive != null && drive.IsReady && this.IsValidDrive(drive))
            {
                DriveInfoWrapper info = GetDiskInfo(drive);
                this.driveComboBox.Items.Add(info);
                // Only the first drive added is selected automatically. Later drives never change
                // an existing selection.
                if (this.driveComboBox.SelectedItem == null)
                {
                    this.driveComboBox.SelectedItem = info;
                }
            }
        }

        /// <summary>
        ///     This method will detect when a drive gets inserted in the computer.
        /// </summary>
        /// <param name="sender">Object from which the event originated.</param>
        /// <param name="driveName">Data of the newly inserted drive.</param>
        private void NotifyInserted(object sender, Win32_DriveInsertEventArgs driveName)
        {
            // A notification without a drive name cannot be turned into a DriveInfo, so it is
            // ignored.
            if (driveName.DriveName == null)
            {
                return;
            }
            try
            {
                // Create a DriveInfo object.
                DriveInfo drive = new DriveInfo(driveName.DriveName);
                AddDrive(drive);
            }
            catch (ArgumentException)
            {
                // Sometimes, this would fail if the drive name is a diskette drive
                // exists but no diskette is inserted.
            }

        }

        /// <summary>
        ///     This method will detect when a drive gets removed from the computer.
        /// </summary>
        /// <param name="sender">Object from which the event originated.</param>
        /// <param name="driveName">Data of the newly removed drive.</param>
        private void NotifyRemoved(object sender, Win32_DriveInsertEventArgs driveName)
        {
            // A notification without a drive name is ignored, so an ongoing scan is left running.
            if (driveName.DriveName == null)
            {
                return;
            }
            try
            {
                // Create a DriveInfo object.
                DriveInfo drive = new DriveInfo(driveName.DriveName);

                // The removed drive is matched against the one being scanned by name. The scan is
                // stopped before the entry leaves the combo box.
                if (this.isScanInProgress() && this.DriveScanner.Driveinfo.Name == drive.Name)
                {
                    MessageBox.Show(Localization.GetString("The drive: \"{volume} ({drive})\" has been removed. Scan process is aborted.", new Params(new string[] { "volume", driveName.VolumeName, "drive", driveName.DriveName })), Localization.GetString("Scan process stopped."), MessageBoxButtons.OK, MessageBoxIcon.Information);

                    this.DriveScanner.StopScan();
                }
                RemoveDrive(drive);
            }
            catch (ArgumentException)
            {
                // Sometimes, this would fail if the drive name is a diskette drive
                // exists but no diskette is inserted.
            }
        }

        /// <summary>
        ///     Updates the UI.
        /// </summary>
        /// <param name="sender">Object from which the event originated.</param>
        /// <param name="e">Empty <see cref="EventArgs"/>.</param>
        private void Current_Changed(object sender, EventArgs e)
        {
            UpdateOnCurrent();
        }

        /// <summary>
        ///     Updates all UI elements after a scan is complete.
        /// </summary>
        /// <param name="sender">Object from which the event originated.</param>
        /// <param name="e">Empty <see cref="EventArgs"/>.</param>
        private void DiskScannerManager_Done(object sender, EventArgs e)
        {
            DiskScannerObserverData observerData = MainController.Instance.DiskScannerManager.ObserverData;
            // If no observer data is available, the Done notification is ignored and the timer
            // state stays as it was.
            if (observerData != null)
            {
                this.summaryTimer.Enabled = false;
                // ParseDriveInfo and UpdateOnScanning both read observerData, so DeleteMemory must
                // come after them. The summary timer is off while these steps run and is restarted
                // only after the data is released.
                DriveScanner.ParseDriveInfo(observerData);
                this.UpdateOnScanning();
                MainController.Instance.DiskScannerManager.DeleteMemory(observerData);
                this.summaryTimer.Enabled = true;
            }
        }

        /// <summary>
        ///     Determines if a drive is a hard drive, ram drive, or removable drive.
        /// </summary>
        /// <param name="drive">Drive to query.</param>
        private bool IsValidDrive(DriveInfo drive)
        {
            return drive.DriveType == DriveType.Fixed || drive.DriveType == DriveType.Ram || drive.DriveType == DriveType.Removable;
        }

        /// <summary>
        ///     Categories are labeled differently depending on the os, so we need to
        ///     update the categories the first time the user chooses to scan a drive
        ///     (since the language should be set then).
        /// </summary>
        private void InitExtensions()
        {
            // Assigning through the indexer adds missing keys and overwrites existing ones, so
            // calling this more than once resets the counts instead of throwing on duplicates.
            foreach (String key in DiskHelper.Categories)
            {
                this.categorySizes[key] = 0L;
                this.categoryCounts[key] = 0L;
            }
            // Only the counts get a directory entry. The sizes hold file categories alone.
            this.categoryCounts[DiskHelper.Directory] = 0L;

            foreach (String key in DiskHelper.CategoriesExtra)
            {
                this.categorySizesExtra[key] = 0L;
            }
        }

        /// <summary>
        /// Get extra information about a diskinfo
        /// </summary>
        /// <param name="drive">information about disk like size, freespace, ...</param>
        private DriveInfoWrapper GetDiskInfo(DriveInfo drive)
        {
            // use native code to get the icon for the drive and file system type
            Win32Interop.SHFILEINFO shinfo = new Win32Interop.SHFILEINFO();
            Win32Interop.SHGFI flags =
                                 Win32Interop.SHGFI.SHGFI_ICON
                                 | Win32Interop.SHGFI.SHGFI_DISPLAYNAME
                                 | Win32Interop.SHGFI.SHGFI_TYPENAME
                                 | Win32Interop.SHGFI.SHGFI_SYSICONINDEX
                                 | Win32Interop.SHGFI.SHGFI_SMALLICON;

            IntPtr retval = Win32Interop.SHGetFileInfo(drive.RootDirectory.FullName,
                                     (uint)Win32Interop.FileAttributeFlags.FILE_ATTRIBUTE_NORMAL,
                                     out shinfo, (uint)Marshal.SizeOf(shinfo), flags);

            DriveInfoWrapper info = new DriveInfoWrapper();
            info.wDrive = drive;

            // A zero return means SHGetFileInfo failed. The wrapper then keeps only the DriveInfo,
            // with no icon or display name.
            if (!retval.Equals(IntPtr.Zero))
            {
                info.wIcon = Icon.FromHandle(shinfo.hIcon) as Icon;
                info.wDisplayName = shinfo.szDisplayName;
            }

            driveInfoList.Add(drive.Name, info);

            return info;
        }

        /// <summary>
        ///     This event occurs when the "Start" button is pressed.
        /// </summary>
        /// <param name="sender">Object from which the event originated.</param>
        /// <param name="e">Empty <see cref="EventArgs"/>.</param>
        private void startButton_Click(object sender, EventArgs e)
        {
            Scan();
        }

        /// <summary>
        ///     Stops the running scan, or starts scanning the selected drive.
        /// </summary>
        private void Scan()
        {
            // The same button both stops a running scan and starts a new one.
            if (this.isScanInProgress())
            {
                this.DriveScanner.StopScan();
            }
            else
            {
                try
                {
                    // When nothing is selected, the "as" cast gives null and reading wDrive throws
                    // a NullReferenceException. The first catch below turns that into the "Select
                    // a disk drive" message.
                    DriveInfo drive = (this.driveComboBox.SelectedItem as DriveInfoWrapper).wDrive;

                    // StartScan uses this.DriveScanner, so the scanner must be created or pointed
                    // at the new drive first.
                    InitDriveScanner(drive);
                    StartScan(drive);
                }
                catch (NullReferenceException)
                {
                    MessageBox.Show(Localization.GetString("Select a disk drive"), Localization.GetString("No drive selected."), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (IOException exc)
                {
                    LOG.Fatal("Scanning is not possible! Unable to create disks info objects.", exc);
                }
            }
        }

        /// <summary>
        ///     Fill out the <see cref="DriveStatistics"/> with the specified <see cref="DriveInfo"/>.
        /// </summary>
        /// <param name="drive">Drive to scan.</param>
        private void InitDriveScanner(DriveInfo drive)
        {
            if (drive == null)
            {
                return;
            }

            // The scanner is created once and then reused for other drives. OnScanStopped is
            // therefore subscribed only on creation, so ScanStopped runs once per stop.
            if (this.DriveScanner == null)
            {
                this.DriveScanner = new DriveStatistics(drive);
                this.DriveScanner.OnScanStopped += new DriveStatistics.UpdateEvent(ScanStopped);
            }
            else
            {
                this.DriveScanner.UpdateDriveInfo(drive);
            }
        }

        /// <summary>
        ///     Start the scan of the file system.
        /// </summary>
        /// <param name="drive">Drive to scan.</param>
        private void StartScan(DriveInfo drive)
        {
            try
            {
                // The scan is expected to cover the used space only. AvailableFreeSpace is the
                // free space open to the current user, so disk quotas can make this figure larger
                // than the space actually in use.
                long totalBytesToScan = drive.TotalSize - drive.AvailableFreeSpace;

                /* 
                     * Perform data conversion here.
                     * The meter can only handle 2^31, so we need to convert any data over that
                     * limit, and remember to record how many shifts we did.
                     */
                this.progressFactor = 1;
                // The loop picks the smallest shift, starting at 1, that brings the used byte
                // count within int.MaxValue (2,147,483,647). For 500,000,000,000 used bytes, a
                // shift of 7 still gives 3,906,250,000, but a shift of 8 gives 1,953,125,000, so
                // progressFactor ends at 8. Even a small drive is shifted at least once, so 1,000
                // used bytes gives a Maximum of 500.
                while ((totalBytesToScan >> this.progressFactor) > int.MaxValue)
                {
                    this.progressFactor++;
                }

                // disable combo box 
                this.driveComboBox.Enabled = false;

                // change start button text and image
                this.startButton.Text = Localization.GetString("Stop");
                this.startButton.Image = ImageManager.GetImage16("Stop");

                // Setup the progress bar.
                this.progressBar.Minimum = 0;
                // The loop above keeps the shifted count at or below int.MaxValue, so this cast
                // cannot wrap. Any value written to progressBar.Value must be shifted by the same
                // progressFactor to stay within this Maximum.
                this.progressBar.Maximum = (int)(totalBytesToScan >> this.progressFactor);
                this.progressBar.Value = 0;
                this.progressBar.Visible = true;

                // Clear and show the progress path.
                this.progressPath.Text = "";
                this.progressPath.Visible = true;

                // Clear the file list.
                this.listViewFiles.Items.Clear();

                // Start the scan!
                this.DriveScanner.StartScan();

                // clear & show PieChart
                this.pieChartControl1.Visible = true;

                // clear & show Treemap
                this.treemap1.Visible = true;

                // show rotation bar
                this.rotationTrackBar.Visible = true;

                // show circle (freespace representation)
                this.FreeSpace.Visible = true;

                // start the timers
                this.progressTimer.Enabled = true;
                this.summaryTimer.Enabled = true;
                // BeginInvoke queues the first progress refresh without waiting for it, before the
                // timer's first tick.
                listViewFiles.BeginInvoke(new UpdateControl(UpdateProgressBar));
            }
            catch (IOException exc)
            {
                LOG.Fatal("Error accessing diskDrive for scanning!", exc);
            }

        }

        /// <summary>
        /// Doing a scan, when the scan is stopped
        /// </summary>
        private void ScanStopped()
        {
            // The UI is reset and the timers stopped before the final summary and treemap reads,
            // so no tick can overwrite the final results. ScanStop is raised last, once everything
            // shows the finished state.
            this.UpdateOnScanStop();

            // stop the timers
            if (this.progressTimer != null)
            {
                this.progressTimer.Enabled = false;
            }

            if (this.summaryTimer != null)
            {
                this.summaryTimer.Enabled = false;
            }

            if (this.DriveScanner != null)
            {
                this.DriveScanner.ReadCacheTrigger(new DriveStatistics.ReadCacheDelegate(UpdateSummary));
                this.DriveScanner.ReadCacheTrigger(new DriveStatistics.ReadCacheDelegate(UpdateTreemap));
            }

            this.ScanStop(this, EventArgs.Empty);

        }

        /// <summary>
        ///     Refreshes the progress bar, summary and treemap while a scan is running.
        /// </summary>
        private void progressTimer_Tick()
        {
            // Ticks that fire after a scan ends do nothing. The final refresh is done by
            // ScanStopped.
            if (isScanInProgress())
            {
                this.DriveScanner.ReadCacheTrigger(new DriveStatistics.ReadCacheDelegate(UpdateProgressBar));
                this.DriveScanner.ReadCacheTrigger(new DriveStatistics.ReadCacheDelegate(UpdateSummary));
                this.DriveScanner.ReadCacheTrigger(new DriveStatistics.ReadCacheDelegate(UpdateTreemap));
            }
        }

        /// <summary>
        /// Refreshes the progress path while a scan is running.
        /// </summary>
        private void pathTimer_Tick()
        {
            if (isScanInProgress())
            {
                try
                {
                    this.UpdateCurrentDirectory();
                }
                catch (Exception exc)
                {
                    // A failure while showing the current path is only logged, so this
                    // display-only refresh never interrupts the scan.
                    LOG.Debug(exc);
                }
            }

        }

        /// <summary>
        ///     Updates the UI when a scan is complete.
        /// </summary>
        private void UpdateOnScanStop()
        {
            if (this.progressBar.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has reset the controls.
                this.progressBar.Invoke(this.updateOnScanStop);
            }
            else
            {
                MainController.Instance.AssertIsMainUIThread();
                this.progressBar.Visible = false;
                this.progressPath.Visible = false;
                this.startButton.Text = Localization.GetString("Start");
                this.startButton.Image = ImageManager.GetImage16("Start");
                this.driveComboBox.Enabled = true;
            }
        }

        /// <summary>
        ///     Updates the progress path display. Only updates the path if the
        ///     string to be displayed doesn't fit in the progress path control, and
        ///     will truncate the text in-between to maintain all shown.
        /// </summary>
        private void UpdateCurrentDirectory()
        {
            if (this.progressPath.InvokeRequired)
            {
                this.progressPath.Invoke(this.updateCurrentDirectory);
            }
            else
            {
                String currentPath = MainController.Instance.DiskScannerManager.ProgressData;
                // An empty progress string leaves the previously shown path in place.
                if (currentPath != "")
                {
                    String pathText = Localization.GetString("Scanning...") + LanguageMaps.TmpString + currentPath;
                    // With TextFormatFlags.ModifyString, MeasureText rewrites pathText in place,
                    // putting an ellipsis inside the path so the text fits the control's width.
                    // The assignment below therefore shows the shortened string, and the measured
                    // size itself is not used.
                    TextRenderer.MeasureText(pathText, this.progressPath.Font, new System.Drawing.Size(this.progressPath.Width, 0), TextFormatFlags.ModifyString | TextFormatFlags.PathEllipsis);
                    this.progressPath.Text = pathText;
                }
            }
        }

        /// <summary>
        ///     Creates a <see cref="BackgroundWorker"/> to update the file listing,
        ///     cancelling and disposing the previous worker first.
        ///     
        ///     Called by treemap on a node selection change.
        /// </summary>
        /// <param name="category">Category to display.</param>
        private void SelectExtensionsFromTreemap(String category)
        {
            if (this.worker != null)
            {
                // CancelAsync only sets CancellationPending. The old worker stops early only if
                // its DoWork handler checks that flag.
                if (this.worker.CancellationPending || this.worker.IsBusy)
                {
                    // make the thread stop NOW!
                    this.worker.CancelAsync();
                }
                this.worker.Dispose();
            }

            // The category from the treemap is mapped through DiskHelper before it is used as a
            // key into TreefilesByExtensionCategory.
            category = DiskHelper.getCategory(category);

            if (this.DriveScanner != null)
            {
                this.listViewFiles.Items.Clear();
                this.listViewFiles.Columns[0].Width = 90;
                // The trailing "..." is removed only if the localized text contains it literally.
                UpdateListNumbers(Localization.GetString("Scanning files...").Replace("...", ""));

                DriveStatistics.DirectoryDetail detail = this.DriveScanner.GetRootDetail();

                // No worker starts when there is no root detail or the category has no files. The
                // list then stays empty.
                if (detail != null && this.DriveScanner.TreefilesByExtensionCategory.ContainsKey(category))
                {
                    this.worker = new BackgroundWorker();
                    worker.WorkerReportsProgress = true;
                    worker.WorkerSupportsCancellation = true;
                    worker.RunWorkerCompleted +=
                        new RunWorkerCompletedEventHandler(worker_AddList_Completed);
                    worker.DoWork += new DoWorkEventHandler(worker_AddList_DoWork);
                    worker.RunWorkerAsync(category);
                }
            }
        }

        /// <summary>
        ///     Called by the worker after the file listing has been updated.
        /// </summary>
        /// <param name="sender">Object from which the event originated.</param>
        /// <param name="e">New data of <see cref="RunWorkerCompletedEventArgs"/>.</param>
        private void worker_AddList_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            UpdateListNumbers("");
            // The arrow is removed from the old sort column before the sort moves to the last
            // column. That column is then sorted as a number, largest first.
            this.listViewFiles.Columns[this.lvwColumnSorter.SortColumn].ImageKey = null;
            this.lvwColumnSorter.SortColumn = listViewFiles.Columns.Count - 1;
            this.listViewFiles.Columns[this.lvwColumnSorter.SortColumn].ImageKey = "Down";
            this.lvwColumnSorter.Order = SortOrder.Descending;
            this.lvwColumnSorter.ColumnType = ColumnDataType.Number;
            this.listViewFiles.Sort();
        }

        /// <summary>
        ///     Adds rows to the file listing control.
        /// </summary>
        /// <param name="items">Rows to add.</param>
        private void AddFileRows(ListViewItem[] items)
        {
            if (this.listViewFiles.InvokeRequired)
            {
                // Invoking on the form reaches the same UI thread that owns listViewFiles.
                this.Invoke(this.updateFileRow, new object[] { items });
            }
            else
            {
                MainController.Instance.AssertIsMainUIThread();
                this.listViewFiles.Items.AddRange(items);
                // New rows may arrive while the user is clicking, so any selection is cleared
                // after each batch.
                this.listViewFiles.SelectedIndices.Clear();
            }
        }

        /// <summary>
        ///     Calls <see cref="SetValues"/>, <see cref="SetPieDisplacements"/>,
        ///     <see cref="SetColors"/>, <see cref="SetTexts"/>, and
        ///     <see cref="SetToolTips"/>.
        /// </summary>
        private void UpdatePie()
        {
            SetValues();
            SetPieDisplacements();
            SetColors();
            SetTexts();
            SetToolTips();
        }

        /// <summary>
        ///     Back-end that triggers a pie chart update.
        /// </summary>
        private void SetValues()
        {
            this.pieChartControl1.Values = Values;
        }

        /// <summary>
        ///     Back-end that triggers a pie chart update.
        /// </summary>
        private void SetPieDisplacements()
        {
            this.pieChartControl1.SliceRelativeDisplacements = Displacements;
        }

        /// <summary>
        ///     Back-end that triggers a pie chart update.
        /// </summary>
        private void SetColors()
        {
            this.pieChartControl1.Colors = Colors;
        }

        /// <summary>
        ///     Back-end that triggers a pie chart update.
        /// </summary>
        private void SetTexts()
        {
            this.pieChartControl1.Texts = Texts;
        }

        /// <summary>
        ///     Back-end that triggers a pie chart update.
        /// </summary>
        private void SetToolTips()
        {
            this.pieChartControl1.ToolTips = ToolTips;
        }

        /// <summary>
        ///     Rotates the pie starting angle based on the user's choice.
        /// </summary>
        private void rotationTrackBar_ValueChanged(Object sender, EventArgs e)
        {
            this.pieChartControl1.InitialAngle = ((TrackBar)sender).Value;
        }

        /// <summary>
        ///     Shows the size figures and file system of the drive.
        /// </summary>
        /// <param name="drive">Disk being scanned.</param>
        private void SetDriveDisplayText(DriveInfo drive)
        {
            this.diskSizeLabel.Text = DiskHelper.niceBytes(drive.TotalSize);
            // Used space is computed the same way as the scan total in StartScan, as total size
            // minus available free space.
            this.usedSpaceLabel.Text = DiskHelper.niceBytes(drive.TotalSize - drive.AvailableFreeSpace);
            this.freeSpaceLabel.Text = DiskHelper.niceBytes(drive.AvailableFreeSpace);
            this.fileSystemLabel.Text = drive.DriveFormat;

            this.filesLabel.Text = "";
        }

        /// <summary>
        ///     Adds or removes the category of the check box in the pie.
        /// </summary>
        /// <param name="sender">Object that originated the event.</param>
        /// <param name="e">New information for <see cref="EventArgs"/>.</param>
        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Determine if the category exists in the pie.
            CheckBox checkbox = (CheckBox)sender;
            // The localized checkbox text is the key into both category dictionaries. When adding,
            // it must exist in categorySizesExtra, or the lookup below throws.
            String text = Localization.GetString(checkbox.Text);
            bool exists = this.categorySizes.ContainsKey(text);

            if (checkbox.Checked)
            {
                if (!exists)
                {
                    // Add the category.
                    this.categorySizes.Add(text, this.categorySizesExtra[text]);
                    this.UpdatePie();
                }
            }
            else if (exists)
            {
                // Remove the category.
                this.categorySizes.Remove(text);
                this.UpdatePie();
            }
        }

        /// <summary>
        ///     Clears the results and shows the figures of the selected drive.
        /// </summary>
        /// <param name="sender">Object that originated the event.</param>
        /// <param name="e">New information for <see cref="EventArgs"/>.</param>
        private void btnRescan_Click(Object sender, EventArgs e)
        {
            DriveInfoWrapper selected = this.driveComboBox.SelectedItem as DriveInfoWrapper;
            DriveInfo drive = selected == null ? null : selected.wDrive;

            if (drive == null)
            {
                return;
            }

            try
            {
                // Clear the listview
                this.listViewFiles.Items.Clear();

                // Hide the pie and Treemap
                this.pieChartControl1.Visible = false;
                this.treemap1.Visible = false;

                // Disabling the model detaches the nodes so we don't have to create them over again.
                this.treemap1.Model = null;

                this.treemap1.Visible = false;

                // Show the drive's figures
                this.SetDriveDisplayText(drive);
            }
            catch (IOException)
            {
                MessageBox.Show(Localization.GetString("Unhandled exception when changing drives"), Localization.GetString("Unable to Change Drive"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        ///     Sorts the list of files depending on the searched column.
        /// </summary>
        /// <param name="sender">Object that originated the event.</param>
        /// <param name="e">New data of <see cref="ColumnClickEventArgs"/>.</param>
        private void listViewFiles_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The arrow is cleared from the previous sort column before the new one gets its
            // arrow.
            this.listViewFiles.Columns[this.lvwColumnSorter.SortColumn].ImageKey = null;

            // Did the user click the same column they clicked last time?
            if (e.Column == this.lvwColumnSorter.SortColumn)
            {
                // Reverse the sort order for this column.
                if (this.lvwColumnSorter.Order == SortOrder.Ascending)
                {
                    this.lvwColumnSorter.Order = SortOrder.Descending;
                    this.listViewFiles.Columns[e.Column].ImageKey = "Down";
                }
                else
                {
                    this.lvwColumnSorter.Order = SortOrder.Ascending;
                    this.listViewFiles.Columns[e.Column].ImageKey = "Up";

                }
            }
            else
            {
                // Set the column to sort by.
                this.lvwColumnSorter.SortColumn = e.Column;
                // A newly chosen column always starts ascending. Only a repeated click on the same
                // column reverses the order.
                this.lvwColumnSorter.Order = SortOrder.Ascending;
                this.listViewFiles.Columns[e.Column].ImageKey = "Up";

            }

            ColumnHeader header = this.listViewFiles.Columns[e.Column];

            String tag = header.Tag as String;

            // The header Tag picks the comparison. A tag of "Date" or "Number" selects date or
            // numeric sorting, and any other tag, or none, falls back to text.
            if (tag != null && tag.Equals("Date"))
            {
                this.lvwColumnSorter.ColumnType = ColumnDataType.Date;
            }
            else if (tag != null && tag.Equals("Number"))
            {
                this.lvwColumnSorter.ColumnType = ColumnDataType.Number;
            }
            else
            {
                this.lvwColumnSorter.ColumnType = ColumnDataType.Text;
            }

            // Perform the sort with these new sort options.
            this.listViewFiles.Sort();
        }

        /// <summary>
        ///     This method handles the event when user double-clicks the table of files --> non_Treemap version
        /// </summary>
        /// <param name="sender">Object that originated the event.</param>
        /// <param name="e">New data of <see cref="MouseEventArgs"/>.</param>
        private void listViews_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // get the selected row and then retrieve the address
            System.Windows.Forms.ListViewItem lvItem = this.listViewFiles.SelectedItems[0];
            if (lvItem != null
                && lvItem.Tag != null)
            {
                // The row's Tag holds the full path. Rows standing for a collapsed directory carry
                // a marker instead and are ignored.
                String fullPath = lvItem.Tag as String;

                // do nothing if this file is treated as a whole
                if (String.Equals(fullPath, DiskStatistics.COLLAPSED_DIRECTORY)) return;

                FileInfo file = new FileInfo(fullPath);

                // FileInfo.Exists is false both for a directory path and for a file deleted since
                // the scan. Both cases show the "File not found" message.
                if (file.Exists)
                {
                    MainController.Instance.ActionManager.Execute(ExternalToolsUtility.EXPLORE_FILE(fullPath));
                }
                else
                    MessageBox.Show(Localization.GetString("File not found"), Localization.GetString("The file doesn't exist."), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
