using System;
using System.IO;
using meldanix.apps.diskutilityapp;
using meldanix.controllers;
using Xunit;

namespace meldanix.tests.MeldanixApps
{
    // The disk utility of 011, on the paths that run without the hidden string table (a scanned
    // file's category reads it, so the scan here holds folders only).
    public class AppsTests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "meldanix-" + Guid.NewGuid().ToString("N"));

        public void Dispose() { if (Directory.Exists(root)) Directory.Delete(root, true); }

        // Disk utility scan: a folder below a top-level folder gets its entry under its own path
        // (the top-level folder's key, a separator, its name), where the treemap looks it up.
        [Fact]
        public void ScanStoresANestedFolderUnderItsPath()
        {
            Directory.CreateDirectory(Path.Combine(root, "a", "b"));

            var manager = new DiskScannerManager();
            manager.Start(root, DiskScannerManager.ScanType.ObserverScanning);
            var stats = new DriveStatistics(new DriveInfo("/"));
            bool ended = false;
            for (int i = 0; i < 200 && !ended; i++)
            {
                var data = manager.ObserverData;
                if (data == null) { System.Threading.Thread.Sleep(50); continue; }
                ended = data.m_key == -1;
                stats.ParseDriveInfo(data);
            }

            Assert.True(ended);
            Assert.Contains(root + @"\a", stats.Cache.Keys);
            Assert.Contains(root + @"\a\b", stats.Cache.Keys);
        }
    }
}
