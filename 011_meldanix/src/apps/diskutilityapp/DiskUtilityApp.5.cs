/*
 * Handles the disk utility control's UI events. A click on the file list opens a context menu for
 * the path held in the item's Tag, or runs the installed-programs tool for one special entry.
 * Switching tabs toggles painting of the flow panel and has the drive scanner rebuild the treemap
 * from its cache. The zoom buttons drive the treemap. Disposal stops the scanner manager, both
 * timers and the worker thread before unregistering handlers.
 */
using System;
using System.Windows.Forms;
using pcdd.engine.main;
using meldanix.models;
using meldanix.views;

using pcdd.apps;
using pcdd.storage;
using meldanix.controllers.utilities.diskscanner;
using meldanix.controllers;
using meldanix.engine.scheduler;
using pcdd.rules.base_v1;
using pcdd.handler.v1;
using pcdd.common.licensing;
using pcdd.appstudio.helper;
using pcdd.diagnostics;
using pcdd.common;
using pcdd.common.engine;
using pcdd.common.engine.rulesprocessor;
using pcdd.common.storages;
using meldanix.controllers.actions.utility;
using meldanix.models.utilities.diskscanner;
using meldanix.models.externaltools;
using pcdd.service.common;
using meldanix.views.windows.dialogs.carecenter;
using meldanix.retdecui;
using meldanix.controllers.utilities;
using pcdd.service.MELDANIXActionService;
using pcdd.collections;
using meldanix.common;
using pcdd.common.storages;
using pcdd.storage;
using meldanix.controllers.navigation;
using pcdd.common.consts;
using pcdd.util;
using pcdd.common.display;
using meldanix.common.networking;
using pcdd.common.progress;
using meldanix.apps.svnlib;
using pcdd.common.log4net;
using pcdd.common.dialogs.monitor3;
using meldanix.systeminfos.common;
using pcdd.language;
using pcdd.crypt;
using pcdd.goldenburgsettings.platformconfig;

namespace meldanix.apps.diskutilityapp
{
    public partial class DiskUtilityApp : System.Windows.Forms.UserControl
    {
        private void listViewFiles_MouseDown(object sender, MouseEventArgs e)
        {
            // Finds the item under the cursor; clicks on empty space give null and do nothing.
            ListViewItem item = listViewFiles.GetItemAt(e.X, e.Y);

            if (null != item)
            {
                if (null != item.Tag)
                {
                    // The Tag holds the item's path; a Tag that is not a string yields null here.
                    String strPath = item.Tag as String;
                    // This special entry runs the installed-programs tool on any mouse button and
                    // returns before the context-menu check.
                    if (strPath == CommonLanguage.DRES_PROGRAM_FILES32)
                    {
                        MainController.Instance.ActionManager.Execute(ExternalToolsUtility.INSTALLED_PROGRAMS);
                        return;
                    }

                    if (e.Button == MouseButtons.Right)
                    {
                        //Right click
                        ContextMenuStrip contextMenuStrip = toolsMenu.GetListFilesContextMenuStrip(strPath);
                        // Coordinates come from the mouse event, so the menu opens at the click
                        // point inside the list view that raised it.
                        contextMenuStrip.Show((Control)sender, e.X, e.Y);
                    }
                }
            }
        }

        private bool IsScanning()
        {
            // False when no scanner has been created, so callers need no separate null check.
            return DriveScanner != null && DriveScanner.IsProcessing;
        }

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Without a scanner there is no cache to build a treemap from, so the tab change
            // leaves the panel flag untouched.
            if (DriveScanner != null)
            {
                TabPage selectedTabPage = e.TabPage;
                if (selectedTabPage == TreeMapView)
                {
                    this.doubleBufferedFlowLayoutPanel1.Paint_Disable = true;
                    // UpdateTreemap is passed as the callback that ReadCacheTrigger receives for
                    // the cached scan data.
                    DriveScanner.ReadCacheTrigger(UpdateTreemap);
                }
            }
        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            TabPage selectedTabPage = e.TabPage;
            // Runs before the switch completes, so the flag is cleared while the treemap tab is
            // still being selected and set again in the Selected handler.
            if (selectedTabPage == TreeMapView)
            {
                this.doubleBufferedFlowLayoutPanel1.Paint_Disable = false;
            }
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            // A delta of 120 is one standard mouse-wheel notch; the negative sign zooms out. The
            // handler passed in calls this same method again.
            this.treemap1.Zoom(-120, userControl1_MouseWheel);
        }

        void userControl1_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.btnZoomOut_Click(null, null);
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
        
            // Mirrors zoom out with a positive delta and its own handler that re-enters zoom in.
            this.treemap1.Zoom(120, userControl2_MouseWheel);
        }

        void userControl2_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.btnZoomIn_Click(null, null);
        }

        void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An item with no matching tool gives a null action, and nothing is run.
            RunExternalToolAction action = DiskHelper.getAction(toolsComboBox.SelectedItem as String);

            if (null != action)
            {
                MainController.Instance.ActionManager.Execute(action);
            }
        }

        private void pieSettingLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each click builds a new settings object and subscribes it, replacing the one held in
            // the field.
            setting = new PieSettings();
            setting.onPieSettingUpdate += OnPieSettingsUpdate;
            setting.ShowSettingsDialog();
        }

        private void DiskUsageView_Resize(object sender, EventArgs e)
        {
        }

        private void listViewFiles_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            CustomControlHelper.DrawListViewItem(e, true);
        }

        private void listViewFiles_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            CustomControlHelper.DrawListViewSubItem(e, true);
        }

        protected override void Dispose(bool disposing)
        {
            // Only designer components depend on the disposing flag; every step below also runs
            // when called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            MainController.Instance.DiskScannerManager.Stop();

            if (progressTimer != null)
            {
                if (progressTimer.Enabled)
                {
                    // Each timer is stopped before it is disposed, then nulled so a second Dispose
                    // skips it.
                    progressTimer.Stop();
                }
                progressTimer.Dispose();
                progressTimer = null;
            }

            if (summaryTimer != null)
            {
                if (summaryTimer.Enabled)
                {
                    summaryTimer.Stop();
                }
                summaryTimer.Dispose();
                summaryTimer = null;
            }

            if (DriveScanner != null)
            {
                // Clears the shared running flag on the main controller so other code no longer
                // treats a scan as active.
                MainController.Instance.DiskScannerRunning = false;
                this.DriveScanner = null;
            }

            if (worker != null)
            {
                if (worker.IsAlive)
                {
                    // A worker thread still running is aborted rather than joined, so disposal
                    // does not wait for it.
                    worker.Abort();
                }

                worker = null;
            }

            this.UnregisterHandlers();
            this.DiskUtilityApp_Dispose(disposing);
        }
   }
}
