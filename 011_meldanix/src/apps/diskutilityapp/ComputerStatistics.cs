namespace meldanix.apps.diskutilityapp
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The machine's free memory, and the percentages and sizes the disk utility shows.
    /// </summary>
    class ComputerStatistics
    {
        public const decimal Decimal_1KB = 1024m;

        [StructLayout(LayoutKind.Sequential)]
        private struct MEMORYSTATUSEX
        {
            public uint dwLength, dwMemoryLoad;
            public ulong ullTotalPhys, ullAvailPhys, ullTotalPageFile, ullAvailPageFile, ullTotalVirtual, ullAvailVirtual, ullAvailExtendedVirtual;
        }

        [DllImport("kernel32.dll")]
        private static extern bool GlobalMemoryStatusEx(ref MEMORYSTATUSEX status);

        public static ComputerStatistics getComputerStatistics()
        {
            return new ComputerStatistics();
        }

        /// <summary>
        /// Free physical memory in bytes: from /proc/meminfo where the system has one, else
        /// from Windows.
        /// </summary>
        public long AvailableMemory
        {
            get
            {
                if (File.Exists("/proc/meminfo"))
                {
                    foreach (string line in File.ReadAllLines("/proc/meminfo"))
                    {
                        if (line.StartsWith("MemAvailable:"))
                            return long.Parse(line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[1]) * 1024;
                    }
                }
                MEMORYSTATUSEX status = new MEMORYSTATUSEX();
                status.dwLength = (uint)Marshal.SizeOf(status);
                GlobalMemoryStatusEx(ref status);
                return (long)status.ullAvailPhys;
            }
        }

        /// <summary>value as a whole percentage of max, from 0 to 100; 0 when max is 0.</summary>
        public static int Percent(int value, int max)
        {
            if (max <= 0)
                return 0;
            return (int)Math.Max(0, Math.Min(100, (long)value * 100 / max));
        }

        /// <summary>percent of range.</summary>
        public static float fgetpercent(int percent, float range)
        {
            return percent * range / 100f;
        }

        /// <summary>part as a percentage of whole, to one decimal; 0 when whole is 0.</summary>
        public static decimal fPercent(long part, decimal whole)
        {
            if (whole == 0)
                return 0;
            return Math.Round(part * 100 / whole, 1);
        }

        /// <summary>A byte count in the largest unit that keeps it at 1 or more, e.g. "1.5 GB".</summary>
        public static string FormatBigSize(long bytes)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB", "PB" };
            double size = bytes;
            int unit = 0;
            while (Math.Abs(size) >= 1024 && unit < units.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            return size.ToString(unit == 0 ? "0" : "0.##", DiskUtilityApp.nfi) + " " + units[unit];
        }

        /// <summary>A byte count in kilobytes, e.g. "1,536 KB".</summary>
        public static string FormatKilobytes(decimal bytes)
        {
            return (bytes / Decimal_1KB).ToString("#,##0", DiskUtilityApp.nfi) + " KB";
        }
    }

    /// <summary>
    /// Byte counts as text.
    /// </summary>
    static class FSHelper
    {
        public static string toNiceByteString(UInt64 bytes)
        {
            return ComputerStatistics.FormatBigSize((long)bytes);
        }
    }

    /// <summary>
    /// The icons of files and folders, one a file type, in an image list the file list shows.
    /// </summary>
    static class IconReader
    {
        public static ImageList SmallImages = new ImageList();

        /// <summary>The index of the icon for path in SmallImages, as a one-item array.</summary>
        public static int[] GetFileIconIndex(string path, bool isDirectory)
        {
            string key = isDirectory ? "\\" : Path.GetExtension(path).ToLowerInvariant();
            lock (SmallImages)
            {
                if (!SmallImages.Images.ContainsKey(key))
                {
                    Icon icon = (isDirectory || !File.Exists(path)) ? SystemIcons.Application : Icon.ExtractAssociatedIcon(path);
                    SmallImages.Images.Add(key, icon);
                }
                return new int[] { SmallImages.Images.IndexOfKey(key) };
            }
        }
    }

    /// <summary>
    /// Opens a file with the program the system gives its type.
    /// </summary>
    static class SmartProcess
    {
        public static void Run(string path, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(path, arguments);
            info.UseShellExecute = true;
            Process.Start(info);
        }
    }
}
