/*
 * Builds the state behind a drive-scanning page and drives its lifecycle through static helpers
 * that each take the page as their first argument. On load, it tears down any previous timers and
 * scanner, rebuilds a table of category keys with their string lists, zeroes the per-category size
 * totals, and checks each system drive on a background worker so that only ready drives reach the
 * drive combo box. The scan button toggles a DriveStatistics scan for the selected drive, sizing
 * the progress bar from the drive's used bytes, and ScanFinished puts the controls back to their
 * idle state. The remaining helpers request solution scriptlets from the main controller and
 * dispose the page's components.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.models;
using meldanix.models.scriptlet;
using meldanix.models.scriptlet.loader;

#endregion

namespace meldanix.views.pages.home {
    public partial class SandBoxPage : UserControl {
        internal partial class Impl {
            /// <summary>
            /// Can run more than once on the same page, so everything left from an earlier load is
            /// released before anything is rebuilt. Event handlers are detached before each timer
            /// is disposed or the scanner is stopped, so a late tick or OnScanStopped cannot reach
            /// the page while it is being reset.
            /// </summary>
            internal static void SandBoxPage_Load(SandBoxPage page, object sender, EventArgs e) {
                if (page.progressTimer != null) {
                    page.progressTimer.Tick -= page.progressTimer_Tick;
                    page.progressTimer.Dispose();
                }

                if (page.summaryTimer != null) {
                    page.summaryTimer.Tick -= page.summaryTimer_Tick;
                    page.summaryTimer.Dispose();
                }

                if (page.DriveScanner != null) {
                    page.DriveScanner.OnScanStopped -= page.ScanStopped;
                    page.DriveScanner.StopScan();
                    // Clearing the reference puts ScanButton_Click back on its start-a-scan path.
                    page.DriveScanner = null;
                }

                page.textBox.Text = "";
                page.driveComboBox.Items.Clear();
                page.driveComboBox.Enabled = true;
                page.scanButton.Text = (string)bs.dky();
                page.progressBar.Visible = false;
                page.progressPath.Visible = false;
                // The two timers are created here but not started; ScanButton_Click starts both,
                // and ScanFinished stops only progressTimer, so summaryTimer keeps ticking after a
                // scan ends.
                page.progressTimer = new Timer();
                page.progressTimer.Interval = 100;
                page.progressTimer.Tick += new EventHandler(page.progressTimer_Tick);
                page.summaryTimer = new Timer();
                page.summaryTimer.Interval = 1000;
                page.summaryTimer.Tick += new EventHandler(page.summaryTimer_Tick);
                // Assigning through the indexer replaces any list from a previous load with a
                // fresh one before AddRange runs, so repeated loads do not append duplicate
                // entries under the same key.
                page.extensionCategories[(string)bs.dmw()] = new List<string>();
                page.extensionCategories[(string)bs.dmw()].AddRange(new string[] {
                    (string)bs.dni(),
                    (string)bs.dnj(),
                    (string)bs.dnk(),
                    (string)bs.dnl(),
                    (string)bs.qa(),
                    (string)bs.dnm(),
                    (string)bs.dnn(),
                    (string)bs.dno(),
                    (string)bs.dnp(),
                    (string)bs.dnq(),
                    (string)bs.dnr(),
                    (string)bs.dns(),
                    (string)bs.dnt()
                }
                );
                page.extensionCategories[(string)bs.dmx()] = new List<string>();
                page.extensionCategories[(string)bs.dmx()].AddRange(new string[] {
                    (string)bs.dnu(),
                    (string)bs.dnv(),
                    (string)bs.dnw(),
                    (string)bs.dnx(),
                    (string)bs.dny(),
                    (string)bs.dnz(),
                    (string)bs.doa(),
                    (string)bs.dob(),
                    (string)bs.dod(),
                    (string)bs.doe()
                }
                );
                page.extensionCategories[(string)bs.buy()] = new List<string>();
                page.extensionCategories[(string)bs.buy()].AddRange(new string[] {
                    (string)bs.dof(),
                    (string)bs.dog(),
                    (string)bs.doh(),
                    (string)bs.doi(),
                    (string)bs.doj(),
                    (string)bs.dok(),
                    (string)bs.dol(),
                    (string)bs.dom(),
                    (string)bs.don()
                }
                );
                page.extensionCategories[(string)bs.bva()] = new List<string>();
                page.extensionCategories[(string)bs.bva()].AddRange(new string[] {
                    (string)bs.doo(),
                    (string)bs.dop(),
                    (string)bs.baz(),
                    (string)bs.doq(),
                    (string)bs.dor(),
                    (string)bs.dos(),
                    (string)bs.dot(),
                    (string)bs.dou()
                }
                );
                page.extensionCategories[(string)bs.bpu()] = new List<string>();
                page.extensionCategories[(string)bs.bpu()].AddRange(new string[] {
                    (string)bs.cxf(),
                    (string)bs.dov(),
                    (string)bs.dow(),
                    (string)bs.dox(),
                    (string)bs.doy(),
                    (string)bs.doz(),
                    (string)bs.dpa(),
                    (string)bs.dpc()
                }
                );
                page.extensionCategories[(string)bs.dmy()] = new List<string>();
                page.extensionCategories[(string)bs.dmy()].AddRange(new string[] {
                    (string)bs.dpd(),
                    (string)bs.dpe(),
                    (string)bs.dpf(),
                    (string)bs.dpg(),
                    (string)bs.dph(),
                    (string)bs.dpi(),
                    (string)bs.dpj(),
                    (string)bs.dpk(),
                    (string)bs.dpl(),
                    (string)bs.dpm(),
                    (string)bs.dpn(),
                    (string)bs.dpo()
                }
                );
                page.extensionCategories[(string)bs.dmz()] = new List<string>();
                page.extensionCategories[(string)bs.dmz()].AddRange(new string[] {
                    (string)bs.dpp()
                }
                );
                page.extensionCategories[(string)bs.dna()] = new List<string>();
                page.extensionCategories[(string)bs.dna()].AddRange(new string[] {
                    (string)bs.dpq()
                }
                );
                page.extensionCategories[(string)bs.dnb()] = new List<string>();
                page.extensionCategories[(string)bs.dnb()].AddRange(new string[] {
                    (string)bs.dps()
                }
                );
                page.extensionCategories[(string)bs.dnc()] = new List<string>();
                page.extensionCategories[(string)bs.dnc()].AddRange(new string[] {
                    (string)bs.dpt(),
                    (string)bs.dpu(),
                    (string)bs.dpv(),
                    (string)bs.dpw(),
                    (string)bs.dpx(),
                    (string)bs.dpy(),
                    (string)bs.dpz(),
                    (string)bs.dqa(),
                    (string)bs.dqb(),
                    (string)bs.dqc()
                }
                );
                page.extensionCategories[(string)bs.dnd()] = new List<string>();
                page.extensionCategories[(string)bs.dnd()].AddRange(new string[] {
                    (string)bs.dqd(),
                    (string)bs.dqe(),
                    (string)bs.dqf(),
                    (string)bs.dqg(),
                    (string)bs.dqh(),
                    (string)bs.dqi(),
                    (string)bs.dqj(),
                    (string)bs.dqk(),
                    (string)bs.dql(),
                    (string)bs.dqm(),
                    (string)bs.dqn(),
                    (string)bs.dqo(),
                    (string)bs.dqp(),
                    (string)bs.dqq(),
                    (string)bs.dqr(),
                    (string)bs.dqs(),
                    (string)bs.dqt(),
                    (string)bs.dqu(),
                    (string)bs.dqv()
                }
                );
                page.extensionCategories[(string)bs.dne()] = new List<string>();
                page.extensionCategories[(string)bs.dne()].AddRange(new string[] {
                    (string)bs.dqw(),
                    (string)bs.dqx(),
                    (string)bs.dqy(),
                    (string)bs.dqz(),
                    (string)bs.dra(),
                    (string)bs.drb(),
                    (string)bs.drc(),
                    (string)bs.drd(),
                    (string)bs.dre(),
                    (string)bs.drf(),
                    (string)bs.drg(),
                    (string)bs.drh(),
                    (string)bs.dri(),
                    (string)bs.drj(),
                    (string)bs.drk()
                }
                );
                page.extensionCategories[(string)bs.dnf()] = new List<string>();
                page.extensionCategories[(string)bs.dnf()].AddRange(new string[] {
                    (string)bs.drl(),
                    (string)bs.drm(),
                    (string)bs.drn(),
                    (string)bs.dro(),
                    (string)bs.drp(),
                    (string)bs.drq(),
                    (string)bs.drr(),
                    (string)bs.drs(),
                    (string)bs.drt(),
                    (string)bs.dru()
                }
                );
                page.extensionCategories[(string)bs.dng()] = new List<string>();
                page.extensionCategories[(string)bs.dng()].AddRange(new string[] {
                    (string)bs.drv(),
                    (string)bs.bgb(),
                    (string)bs.na(),
                    (string)bs.bzb(),
                    (string)bs.drw(),
                    (string)bs.drx(),
                    (string)bs.dry(),
                    (string)bs.drz(),
                    (string)bs.dsa()
                }
                );
                page.extensionCategories[(string)bs.dnh()] = new List<string>();
                page.extensionCategories[(string)bs.dnh()].AddRange(new string[] {
                    (string)bs.dsb(),
                    (string)bs.dsc(),
                    (string)bs.dsd()
                }
                );
                // The last key is given an empty list, so no string maps to it here, yet it still
                // gets a size slot in ResetCategoryCounts.
                page.extensionCategories[(string)bs.dmt()] = new List<string>();
                page.extensionCategories[(string)bs.dmt()].AddRange(
                    new string[] { });
                // Must run after the category table is built: ResetCategoryCounts writes the same
                // sixteen keys into categorySizes, so the two dictionaries share a key set.
                page.ResetCategoryCounts();
                // One BackgroundWorker per drive keeps the IsReady check off the UI thread. The
                // workers are started from this handler, so each RunWorkerCompleted is raised back
                // on the UI thread, which lets the completion handler touch the combo box. Drives
                // are added in the order their checks finish, not in GetDrives order.
                DriveInfo[] drives = DriveInfo.GetDrives();
                int i = 0;
                for (; i < drives.Length; i = i + 1) {
                    DriveInfo drive = drives[i];
                    BackgroundWorker worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(page.worker_DoWork);
                    worker.RunWorkerCompleted +=
                        new RunWorkerCompletedEventHandler(page.worker_RunWorkerCompleted);
                    worker.RunWorkerAsync(drive);
                }
            }

            /// <summary>
            /// Sets each of the sixteen category keys used in SandBoxPage_Load to zero, creating
            /// entries that are missing and clearing totals left over from an earlier load. A new
            /// category must be added both here and in SandBoxPage_Load to keep the key sets
            /// matched.
            /// </summary>
            internal static void ResetCategoryCounts(SandBoxPage page) {
                page.categorySizes[(string)bs.dmw()] = 0L;
                page.categorySizes[(string)bs.dmx()] = 0L;
                page.categorySizes[(string)bs.buy()] = 0L;
                page.categorySizes[(string)bs.bva()] = 0L;
                page.categorySizes[(string)bs.bpu()] = 0L;
                page.categorySizes[(string)bs.dmy()] = 0L;
                page.categorySizes[(string)bs.dmz()] = 0L;
                page.categorySizes[(string)bs.dna()] = 0L;
                page.categorySizes[(string)bs.dnb()] = 0L;
                page.categorySizes[(string)bs.dnc()] = 0L;
                page.categorySizes[(string)bs.dnd()] = 0L;
                page.categorySizes[(string)bs.dne()] = 0L;
                page.categorySizes[(string)bs.dnf()] = 0L;
                page.categorySizes[(string)bs.dng()] = 0L;
                page.categorySizes[(string)bs.dnh()] = 0L;
                page.categorySizes[(string)bs.dmt()] = 0L;
            }

            /// <summary>
            /// Runs on the UI thread once a drive check ends. A null Result, meaning the drive was
            /// missing or not ready, adds nothing, so only ready drives can be chosen.
            /// </summary>
            internal static void WorkerRunWorkerCompleted(SandBoxPage page, object sender, RunWorkerCompletedEventArgs e) {
                DriveInfo drive = e.Result as DriveInfo;
                if (drive != null) {
                    page.driveComboBox.Items.Add(drive);
                }
            }

            /// <summary>
            /// Runs on a worker thread. Result starts as null and becomes the drive only when it
            /// exists and reports IsReady, which is the signal WorkerRunWorkerCompleted tests.
            /// </summary>
            internal static void WorkerDoWork(SandBoxPage page, object sender, DoWorkEventArgs e) {
                DriveInfo drive = e.Argument as DriveInfo;
                e.Result = null;
                if (drive != null && drive.IsReady) {
                    e.Result = drive;
                }
            }

            /// <summary>
            /// Acts as a toggle: with no scanner it starts a scan for the selected drive, and
            /// otherwise it asks the running scanner to stop.
            /// </summary>
            internal static void ScanButton_Click(SandBoxPage page, object sender, EventArgs e) {
                if (page.DriveScanner == null) {
                    DriveInfo drive = page.driveComboBox.SelectedItem as DriveInfo;
                    if (drive == null) {
                        // With nothing selected the click does nothing, and no control or timer
                        // changes state.
                        return;
                    }

                    // ProgressBar values are int, so the used-byte count is scaled down by a right
                    // shift. progressFactor is the smallest shift of at least 1 that brings the
                    // count within int.MaxValue. For example, with 500,000,000,000 used bytes, a
                    // shift of 7 gives about 3.9e9, which is still too large, and a shift of 8
                    // gives 1,953,125,000, so the factor is 8. A small drive is still shifted by
                    // 1.
                    long usedBytes = drive.TotalSize - drive.TotalFreeSpace;
                    page.progressFactor = 1;
                    while (usedBytes >> page.progressFactor > int.MaxValue) {
                        page.progressFactor = page.progressFactor + 1;
                    }

                    page.scanButton.Text = (string)bs.dmv();
                    page.driveComboBox.Enabled = false;
                    page.progressBar.Minimum = 0;
                    // Any progress value given to the bar must be shifted by the same
                    // progressFactor to stay between Minimum and Maximum.
                    page.progressBar.Maximum = (int)(usedBytes >> page.progressFactor);
                    page.progressBar.Value = 0;
                    page.progressBar.Visible = true;
                    page.progressPath.Text = "";
                    page.progressPath.Visible = true;
                    page.progressTimer.Start();
                    page.summaryTimer.Start();
                    // The stop handler is attached before StartScan so that a scan which stops
                    // straight away still reaches ScanStopped.
                    page.DriveScanner = new DriveStatistics(drive);
                    page.DriveScanner.OnScanStopped += page.ScanStopped;
                    page.DriveScanner.StartScan();
                    return;
                }

                // Reached only while a scan is running. This branch only calls StopScan and leaves
                // the controls as they are; ScanFinished is where the button, combo box and
                // progress controls get restored.
                if (page.DriveScanner != null) {
                    page.DriveScanner.StopScan();
                }
            }

            /// <summary>
            /// Undoes the UI changes made when a scan starts: it hides the progress controls,
            /// restores the button caption and drive selection, and stops progressTimer. It leaves
            /// DriveScanner and summaryTimer untouched.
            /// </summary>
            internal static void ScanFinished(SandBoxPage page) {
                page.progressBar.Visible = false;
                page.progressPath.Visible = false;
                page.scanButton.Text = (string)bs.dky();
                page.driveComboBox.Enabled = true;
                page.progressTimer.Stop();
            }

            /// <summary>
            /// Has an empty body, so whatever event it is attached to has no effect on the page.
            /// </summary>
            internal static void OnIgnoredEvent(SandBoxPage page, object sender, EventArgs e) {
            }

            /// <summary>
            /// Has an empty body, just like OnIgnoredEvent.
            /// </summary>
            internal static void OnIgnoredEvent2(SandBoxPage page, object sender, EventArgs e) {
            }

            /// <summary>
            /// Requests the Solution category from the controller's scriptlet loader, with
            /// OnSolutionsLoaded as the completion callback. DisableSolutions runs once Load
            /// returns, and whether the callback has already fired by that point depends on the
            /// loader.
            /// </summary>
            internal static void LoadSolutions(SandBoxPage page, object sender, EventArgs e) {
                MainController.Instance.ScriptletLoader.Load(Category.Solution,
                    new OnCompleteDelegate(page.OnSolutionsLoaded));
                page.solutionViewer.DisableSolutions();
            }

            /// <summary>
            /// Disposes the designer's component container only when called with disposing true and
            /// the container exists. BaseDispose is called in every case, so the base class still
            /// releases its own resources.
            /// </summary>
            internal static void Dispose(SandBoxPage page, bool disposing) {
                if (disposing && page.components != null) {
                    page.components.Dispose();
                }

                BaseDispose(page, disposing);
            }
        }
    }
}
