#define LINE17

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using meldanix.models.properties;
using meldanix.models.scriptlet;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.views;
using meldanix.views.custom.controls;
using meldanix.views.custom.controls.iconslider;
using meldanix.views.windows.messagebox;

namespace meldanix.views.pages.home
{
    using DateTime = System.DateTime;
    using StringManager = meldanix.apps.diskutilityapp.bs;
    public partial class SandBoxPage : UserControl
    {
        private Timer progressTimer;
        Timer summaryTimer;
        int progressFactor = 1;
#if LINE17
        DriveStatistics DriveScanner;
        Dictionary<String, List<String>> extensionCategories = new Dictionary<string, List<string>>();
        Dictionary<String, long> categorySizes = new Dictionary<string, long>();
#endif
        public SandBoxPage()
        {
            InitializeComponent();

            {
                SlidingIcon slidingIcon = new SlidingIcon();
                slidingIcon.Image = ImageManager.GetImage64((string)bs.dsg());
                iconSliderControl1.AddSlidingIcon(slidingIcon);
            }
            {
                SlidingIcon slidingIcon = new SlidingIcon();
                slidingIcon.Image = ImageManager.GetImage64((string)bs.dsh());
                iconSliderControl1.AddSlidingIcon(slidingIcon);
            }
            {
                SlidingIcon slidingIcon = new SlidingIcon();
                slidingIcon.Image = ImageManager.GetImage64((string)bs.dsi());
                iconSliderControl1.AddSlidingIcon(slidingIcon);
            }

            {
                SlidingIcon slidingIcon = new SlidingIcon();
                slidingIcon.Image = ImageManager.GetImage64((string)bs.dsj());
                iconSliderControl1.AddSlidingIcon(slidingIcon);
            }

            {
                SlidingIcon slidingIcon = new SlidingIcon();
                slidingIcon.Image = ImageManager.GetImage64((string)bs.dsk());
                iconSliderControl1.AddSlidingIcon(slidingIcon);
            }
            {
                SlidingIcon slidingIcon = new SlidingIcon();
                slidingIcon.Image = ImageManager.GetImage64((string)bs.dsl());
                iconSliderControl1.AddSlidingIcon(slidingIcon);
            }
            {
                SlidingIcon slidingIcon = new SlidingIcon();
                slidingIcon.Image = ImageManager.GetImage64((string)bs.dsm());
                iconSliderControl1.AddSlidingIcon(slidingIcon);
            }

            {
                dynamicPictureBox1.Image = ImageManager.GetImage64((string)bs.dsm());
            }
            {
                dynamicPictureBox2.Image = ImageManager.GetImage64((string)bs.dsn());
            }
            {
                dynamicPictureBox3.Image = ImageManager.GetImage64((string)bs.dso());
            }
            {
                dynamicPictureBox4.Image = ImageManager.GetImage64(bs.cmk());
            }
            {
                dynamicPictureBox5.Image = ImageManager.GetImage64(bs.lc());
            }
            {
                dynamicPictureBox6.Image = ImageManager.GetImage64(bs.cmj());
            }
            {
                dynamicPictureBox7.Image = ImageManager.GetImage64((string)bs.dsp());
            }
            {
                dynamicPictureBox8.Image = ImageManager.GetImage64(bs.awh());
            }
            {
                dynamicPictureBox9.Image = ImageManager.GetImage64((string)bs.dsq());
            }
           

            regularImageButton.Image = ImageManager.GetImage32((string)bs.cul());
            scaledImageButton.ScaledImage = ImageManager.GetImage32((string)bs.cul());



            GlossyButton go = new GlossyButton();
            go.AutoSize = true;
            go.Size = new Size(1, 1);
            go.Padding = new Padding(8, 8, 10, 10);
            go.Location = new Point(200, 200);
            go.Image = ImageManager.GetImage32((string)bs.bvx());
            go.ImageAlign = ContentAlignment.MiddleCenter;
            go.Enabled = false;
            go.Click += new EventHandler(sb_Click);
            tabPage6.Controls.Add(go);
            GlossyButton glossyButton = new GlossyButton();
            glossyButton.Text = (string)bs.dsr();
            glossyButton.AutoSize = true;
            glossyButton.Padding = new Padding(8, 8, 10, 10);
            glossyButton.Location = new Point(100, 100);
            glossyButton.Tag = go;
            glossyButton.Click += new EventHandler(sb2_Click);
            tabPage6.Controls.Add(glossyButton);

            MainController.Instance.ScriptletLoader.LoadCategory(Category.Solution, OnSolutionsLoaded);
        }

        private void sb_Click(object sender, EventArgs e)
        {
            gimmie();
        }
        private void sb2_Click(object sender, EventArgs e)
        {
            GlossyButton button = (GlossyButton)sender;
            if (button.Tag != null)
            {
                GlossyButton tag = (GlossyButton)button.Tag;


                if (tag != null)
                {
                    tag.Enabled = true;
                }
            }
        }

        void Grow(Object sender, EventArgs e)
        {
        }

        void Shrink(Object sender, EventArgs e)
        {
        }

        void gimmie()
        {
        }

        /// <summary>
        /// Lists the loaded solutions by name in the solution viewer.
        /// </summary>
        void OnSolutionsLoaded(List<ViewableScriptlet> solutions)
        {
            solutionViewer.Controls.Clear();
            foreach (ViewableScriptlet solution in solutions)
            {
                SmartLabel label = new SmartLabel();
                label.AutoSize = true;
                label.Text = solution.Name;
                solutionViewer.Controls.Add(label);
            }
        }

        void OnOfferLoadComplete(List<ViewableScriptlet> viewableScriptlets)
        {
            int count = viewableScriptlets.Count;
        }

        private void fillLogSysinfoButton_Click(object sender, EventArgs e)
        {
            TimedMessageBox.Show(StringManager.dss());
            TimedMessageBox.Show((string)StringManager.dst());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MessageBox.Show((string)StringManager.dsu());
        }

#if LINE17
        private void ResetCategoryCounts()
        {
            categorySizes.Clear();
            foreach (string key in extensionCategories.Keys)
            {
                categorySizes.Add(key, 0);
            }


        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DriveScanner = (DriveStatistics)e.Result;
            progressBar.Value = progressBar.Maximum;
            ScanStopped();
        }

        void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            DriveInfo drive = (DriveInfo)e.Argument;
            DriveScanner = new DriveStatistics(drive);
            DriveScanner.StartScan();
            e.Result = DriveScanner;
        }

        private void scanButton_Click(object sender, EventArgs e)
        {
            // A scan needs a chosen drive, and nothing on this page fills the drive box.
            if (driveComboBox.SelectedIndex == -1)
            {
                return;
            }

            Invoke((MethodInvoker)delegate
            {

            });

            summaryTimer = new Timer();
            summaryTimer.Tick -= new EventHandler(summaryTimer_Tick);
            summaryTimer.Stop();

            summaryTimer.Interval = 75;
            summaryTimer.Tick += new EventHandler(summaryTimer_Tick);


            progressTimer = new Timer();
            progressTimer.Tick -= new EventHandler(progressTimer_Tick);
            progressTimer.Stop();

            progressTimer.Interval = 100;
            progressTimer.Tick += new EventHandler(progressTimer_Tick);
            progressTimer.Start();
            summaryTimer.Start();



            progressBar.Visible = true;
            Controls.Add(progressBar);
            String drivevar = driveComboBox.SelectedItem.ToString();
            if (progressPath != null)
            {
                progressPath.Text = drivevar;
            }
            Controls.Add(progressPath);
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            worker.RunWorkerAsync(DriveInfo.GetDrives()[driveComboBox.SelectedIndex]);

        }

        void ScanStopped()
        {
            Controls.Add(progressBar);
            progressBar.Visible = false;
            progressPath.Visible = false;
            progressTimer.Stop();
            summaryTimer.Stop();
        }

        void UpdateProgressBar(Dictionary<String, DriveStatistics.DirectoryDetail> cache)
        {
            if (DriveScanner != null)
            {
                DriveInfo drive = DriveScanner.Driveinfo;
                DriveStatistics.DirectoryDetail d = cache[drive.RootDirectory.FullName];
                if (d != null)
                {
                    progressBar.Value = (int)(d.treefilesize >> progressFactor);
                }
            }
        }

        private void progressTimer_Tick(object sender, EventArgs e)
        {

            if (driveComboBox.SelectedIndex != -1)
            {
                // Display  progress
                DriveStatistics.DirectoryDetail d =
                    DriveScanner.Cache[DriveInfo.GetDrives()[driveComboBox.SelectedIndex].RootDirectory
                        .FullName];
                if (d != null)
                {
                    if (d.treefilesize != 0)
                    {
                        progressBar.Value = (int)Math.Min(d.treefilesize >> progressFactor, progressBar.Maximum);
                    }
                }
            }
        }

        void summaryTimer_Tick(object sender, EventArgs e)
        {

            if (driveComboBox.SelectedIndex == -1)
            {
                return;
            }


            DriveInfo drive = DriveInfo.GetDrives()[driveComboBox.SelectedIndex];
            DriveStatistics.DirectoryDetail d = DriveScanner.Cache[drive.RootDirectory.FullName];

            // Build a string containing data from the scan result that we can display
            StringBuilder DiskInformationStringBuilder = new StringBuilder();

            DiskInformationStringBuilder.Append(StringManager.dsv() + niceBytes(DriveInfo.GetDrives()[driveComboBox.SelectedIndex].TotalSize) + StringManager.dsw() + niceBytes(DriveInfo.GetDrives()[driveComboBox.SelectedIndex].TotalFreeSpace) + StringManager.dsx());

            DiskInformationStringBuilder.AppendLine(StringManager.dsy() + niceBytes(d.treefilesize) + StringManager.dsz() + d.treefilecount + StringManager.dta() + d.treedirectorycount +
                                                    StringManager.dtb());


            DiskInformationStringBuilder.Append(StringManager.dtc());
            foreach (String extensionCategory in extensionCategories.Keys)
            {
                ResetCategoryCounts();
                extensionCategories[extensionCategory].ToArray();
            }

            foreach (KeyValuePair<string, List<String>> backets in extensionCategories)
            {
                {
                    DiskInformationStringBuilder.Append(
                        StringManager.dtd() + categorySizes[backets.Key].ToString() +
                        StringManager.dte());
                }
            }

            DiskInformationStringBuilder.Append(StringManager.dtf());
            long smallextensionstorage = 0;
            foreach (KeyValuePair<string, long> category in categorySizes)
            {
                long storage = category.Value;
                if (storage < ((1024 * 1024) * 2))
                {
                    smallextensionstorage += storage;
                    DiskInformationStringBuilder.Append((string)StringManager.dtg() + storage + (string)StringManager.dth() + storage +
                                                        StringManager.dti());
                }
                else
                {
                    DiskInformationStringBuilder.Append(StringManager.dtj() + Path.GetFileName(category.Key) + StringManager.dtk() +
                                                        storage + StringManager.dtl() + storage +
                                                        StringManager.dtm());
                }
            }

            DiskInformationStringBuilder.Append(StringManager.dtn());
            DiskInformationStringBuilder.Append(StringManager.dtr());
            DiskInformationStringBuilder.Append(StringManager.dts());
            DiskInformationStringBuilder.Append(smallextensionstorage);
            DiskInformationStringBuilder.Append(StringManager.dtt());
            textBox.Text = DiskInformationStringBuilder.ToString();

        }

        String niceBytes(long bytes)
        {
            if (bytes < 1024) return bytes + (string)StringManager.dtu();
            if (bytes < 1024 * 1024) return (bytes / 1024) + (string)StringManager.dtv();
            if (bytes < 1024 * 1024 * 1024) return (bytes / (1024 * 1024)) + (string)StringManager.dtw();
            if (bytes < (long)1024 * 1024 * 1024 * 1024) return (bytes / (1024 * 1024 * 1024)) + (string)StringManager.dtx();
            return (bytes / ((long)1024 * 1024 * 1024 * 1024)) + (string)StringManager.dty();
        }

#endif
        private void reloadButton_Click(object sender, EventArgs e)
        {
            // The log view is the error report form, which reads the log files again each time it
            // is built.
            MainController.Instance.ActionManager.Execute(new meldanix.controllers.actions.utility.ShowErrorReportForm());
        }
    }
}
