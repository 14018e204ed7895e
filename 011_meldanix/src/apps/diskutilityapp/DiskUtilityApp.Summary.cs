using System.Collections.Generic;
using System.Drawing;
using System.Drawing.PieChart;
using System.IO;

namespace meldanix.apps.diskutilityapp
{
    public partial class DiskUtilityApp
    {
        /// <summary>
        /// Colours given to the categories in the order they first appear.
        /// </summary>
        private static readonly Color[] categoryPalette = {
            Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.IndianRed, Color.MediumPurple,
            Color.Goldenrod, Color.CadetBlue, Color.Sienna, Color.OliveDrab, Color.HotPink };

        /// <summary>
        /// Shows the drive's figures and, from the files scanned so far, the size and count of
        /// each category in the pie (with the free space when that box is checked).
        /// </summary>
        /// <param name="cache">the directory detail Dictionary</param>
        private void UpdateSummary(Dictionary<string, DriveStatistics.DirectoryDetail> cache)
        {
            // Migrate this method execution to the main thread of Winform
            if (this.InvokeRequired == true)
            {
                Invoke(updateSummary, new object[] { cache });
                return;
            }
            if (DriveScanner == null)
                return;

            DriveInfo drive = DriveScanner.Driveinfo;
            DriveStatistics.DirectoryDetail root = DriveScanner.GetRootDetail();
            this.diskSizeLabel.Text = ComputerStatistics.FormatBigSize(drive.TotalSize);
            this.usedSpaceLabel.Text = ComputerStatistics.FormatBigSize(drive.TotalSize - drive.TotalFreeSpace);
            this.freeSpaceLabel.Text = ComputerStatistics.FormatBigSize(drive.TotalFreeSpace);
            this.fileSystemLabel.Text = drive.DriveFormat;
            this.filesLabel.Text = root == null ? "" : root.treefilecount.ToString(nfi);

            categorySizes.Clear();
            categoryCounts.Clear();
            this.pieChartControl1.pieList.Clear();
            foreach (KeyValuePair<string, List<DriveStatistics.fileAttribute>> category in DriveScanner.TreefilesByExtensionCategory)
            {
                long size = 0;
                foreach (DriveStatistics.fileAttribute file in category.Value)
                    size += file.size;
                categorySizes[category.Key] = size;
                categoryCounts[category.Key] = category.Value.Count;
                AddPiePlot(category.Key, size);
            }
            if (this.FreeSpace.Checked)
                AddPiePlot("Free Space", drive.TotalFreeSpace);

            if (this.pieChartControl1.pieList.Count == 0)
                return;
            SetValues();
            SetPieDisplacements();
            SetColors();
            SetTexts();
            SetToolTips();
            UpdatePie();
        }

        private void AddPiePlot(string name, long size)
        {
            if (!categoryColor.ContainsKey(name))
                categoryColor[name] = categoryPalette[categoryColor.Count % categoryPalette.Length];
            PiePlot plot = new PiePlot();
            plot.name = name;
            plot.value = size;
            plot.pieColor = categoryColor[name];
            this.pieChartControl1.pieList.Add(plot);
        }
    }
}
