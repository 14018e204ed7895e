namespace meldanix.utils
{
    using System.Collections.Generic;
    using meldanix.apps.diskutilityapp;

    /// <summary>
    /// Helpers of the disk statistics: a folder's totals as a cache entry, and paths without
    /// their drive.
    /// </summary>
    static class UtilsMisc
    {
        /// <summary>Stores the folder's tree totals under key.</summary>
        public static void setValue(Dictionary<string, DriveStatistics.DirectoryDetail> cache, string key, libDiskScanner.FolderData folder)
        {
            DriveStatistics.DirectoryDetail detail = new DriveStatistics.DirectoryDetail();
            detail.treefilesize = folder.m_totalFileSizeUnderMe;
            detail.treefilecount = (int)folder.m_totalFileCountUnderMe;
            // The scanner counts each folder below twice and the folder itself once.
            detail.treedirectorycount = (int)((folder.m_totalDirectoriesUnderMe - 1) / 2);
            cache[key] = detail;
        }

        /// <summary>The path without a leading drive ("C:"): "C:\a\b" gives "\a\b".</summary>
        public static string fileWithoutDrive(string path)
        {
            if (path.Length >= 2 && path[1] == ':')
                return path.Substring(2);
            return path;
        }
    }
}
