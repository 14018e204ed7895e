using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;

using meldanix.controllers;

#if DISKUTILITYAPP_OTHER_VERSION
using libCSharpCommonCS.RootLogging;
using libCSharpCommonCS.pcdutils;
#endif

namespace meldanix.apps.diskutilityapp
{
    // meldanix.DateTime (the common library's) would hide System.DateTime in this namespace.
    using DateTime = System.DateTime;

    /// <summary>
    /// Builds per-folder totals and per-file-type file lists from the scanner observer records
    /// passed to ParseDriveInfo.
    /// </summary>
    public class DriveStatistics
    {
        public class DirectoryDetail
        {
            public long treefilesize;
            public int treefilecount;
            public int treedirectorycount;
        }

        public class fileAttribute
        {
            public string name;
            public long size;
            public DateTime lastChanged;
            public fileAttribute(string name, long size, DateTime lastChanged)
            {
                this.name = name;
                this.size = size;
                this.lastChanged = lastChanged;
            }
        }

        public delegate void UpdateEvent();
        public delegate void ReadCacheDelegate(Dictionary<string, DirectoryDetail> cache);

        private Dictionary<string, List<fileAttribute>> treefilesByExtensionCategory = new Dictionary<string, List<fileAttribute>>();
        private Dictionary<string, long> treefilesizeByExtensionCategory = new Dictionary<string, long>();
        private Dictionary<string, long> treefilecountByExtensionCategory = new Dictionary<string, long>();
        private Dictionary<string, DirectoryDetail> cache = new Dictionary<string, DirectoryDetail>();
        private ReaderWriterLock cacheLock = new ReaderWriterLock();
        
        public DriveInfo Driveinfo
        {
            get { return driveInfo; }
        }
        private DriveInfo driveInfo;

        public bool IsProcessing
        {
            get { return isProcessing; }
            set { isProcessing = value; }
        }
        private bool isProcessing;

        public Dictionary<string, List<fileAttribute>> TreefilesByExtensionCategory
        {
            get { return treefilesByExtensionCategory; }
        }
        public Dictionary<string, long> TreefilesizeByExtensionCategory
        {
            get { return treefilesizeByExtensionCategory; }
        }
        public Dictionary<string, long> TreefilecountByExtensionCategory
        {
            get { return treefilecountByExtensionCategory; }
        }
        public Dictionary<string, DirectoryDetail> Cache
        {
            get { return cache; }
        }

        public event UpdateEvent OnScanStarted, OnScanStopped, OnScanning;

        /// <summary>
        /// Static, so these tables are shared by every instance. count and size hold only the
        /// folder most recently passed to ProcessDirectory, and extToCategory persists across
        /// scans.
        /// </summary>
        private static Dictionary<string, int> count = new Dictionary<string, int>();
        private static Dictionary<string, long> size = new Dictionary<string, long>();
        private static Dictionary<string, string> extToCategory = new Dictionary<string, string>();

        public DriveStatistics(DriveInfo DriveInfo)
        {
            UpdateDriveInfo(DriveInfo);
        }

        public void UpdateDriveInfo(DriveInfo d)
        {
            driveInfo = d;
        }

        public void StartScan()
        {
            // A running scan is stopped before its observer data is cleared and a new scan starts.
            if (meldanix.controllers.MainController.Instance.DiskScannerManager.IsScanningInternal)
            {
                meldanix.controllers.MainController.Instance.DiskScannerManager.Stop();
            }
            meldanix.controllers.MainController.Instance.DiskScannerManager.ClearObserverData();
            // Name.Substring(0, 2) turns a root such as "C:\" into "C:"; a name shorter than two
            // characters throws.
            meldanix.controllers.MainController.Instance.DiskScannerManager.Start(this.Driveinfo.Name.Substring(0, 2),
                DiskScannerManager.ScanType.ObserverScanning);
            // Handlers of OnScanStarted run before the cache and category tables are cleared
            // below, so they still see the previous scan's data.
            if (OnScanStarted != null)
                OnScanStarted();

            MainController.Instance.DiskScannerRunning = true;

            cache.Clear();
            treefilesByExtensionCategory.Clear();
            treefilesizeByExtensionCategory.Clear();
            treefilecountByExtensionCategory.Clear();
            
            isProcessing = true;
        }

        public void StopScan()
        {
            MainController.Instance.DiskScannerRunning = false;
            meldanix.controllers.MainController.Instance.DiskScannerManager.Stop();
            // OnScanStopped fires only on the first stop after processing began, so repeated calls
            // raise it once. The end record in ParseDriveInfo clears the same flag.
            if (isProcessing)
            {
                isProcessing = false;
                if (OnScanStopped != null)
                    OnScanStopped();
            }
        }

        public void ReadCacheTrigger(ReadCacheDelegate readCacheDelegate)
        {
            // Timeout -1 waits indefinitely. The delegate runs while the reader lock is held, so
            // it must not keep the dictionary for use after it returns.
            cacheLock.AcquireReaderLock(-1);
            try
            {
                if (readCacheDelegate != null)
                    readCacheDelegate(cache);
            }
            finally { cacheLock.ReleaseReaderLock(); }
        }

        public void ParseDriveInfo(libDiskScanner.DiskScannerObserverData data)
        {
            // m_key -1 is treated as the end of the scan and 0 as the top directory record. Any
            // other value is a further folder whose totals are added to the root entry.
            if (data.m_key == -1)
            {
                isProcessing = false;
                if (OnScanStopped != null)
                    OnScanStopped();
                return;
            }

            if (data.m_key == 0)
            {
                ProcessTopDirectory(data);
                if (null != OnScanning)
                    OnScanning();
                return;
            }

            cacheLock.AcquireWriterLock(-1);
            try
            {
                // If no key-0 record has created the root entry, this lookup throws and the
                // exception is discarded. Only the root totals for this record are lost; its files
                // are still processed below.
                DirectoryDetail current = cache[driveInfo.RootDirectory.FullName];
                current.treefilesize += data.m_Directory.m_totalFileSizeUnderMe;
                current.treefilecount += (int)data.m_Directory.m_totalFileCountUnderMe;
                current.treedirectorycount += GetActualDirectory((long)data.m_Directory.m_totalDirectoriesUnderMe);
            }
            catch (Exception) { }
            finally { cacheLock.ReleaseWriterLock(); }

            ProcessDirectoryFiles(data.m_Directory, data.GetDriveLetter());
            if (null != OnScanning)
                OnScanning();
        }

        private int GetActualDirectory(long reportedDirectories)
        {
            // Integer division: 7 reported gives 3, 8 gives 3 and 1 gives 0; zero or negative
            // gives 0.
            if (reportedDirectories <= 0)
                return 0;
            return (int)((reportedDirectories - 1) / 2);
        }

        private void ProcessTopDirectory(libDiskScanner.DiskScannerObserverData data)
        {
            cacheLock.AcquireWriterLock(-1);
            try
            {
                DirectoryDetail detail = new DirectoryDetail();

                // Add throws if the root is already cached, so a second key-0 record fails unless
                // StartScan has cleared the cache. The finally still releases the lock.
                cache.Add(driveInfo.RootDirectory.FullName, detail);
                detail.treefilesize = (long)data.m_FileSize;
                detail.treefilecount = (int)data.m_FileCount;
                detail.treedirectorycount = GetActualDirectory((long)data.m_Directory.m_totalDirectoriesUnderMe);

                ProcessDirectoryFiles(data.m_Directory, data.GetDriveLetter());
            }
            finally { cacheLock.ReleaseWriterLock(); }
        }

        private void ProcessDirectoryFiles(libDiskScanner.FolderData directory, string parent)
        {
            string key = parent.TrimEnd('\\') + @"\" + directory.GetDirectoryName();
            // ReaderWriterLock writer locks are reentrant on one thread, so the call from
            // ProcessTopDirectory acquires again here; each acquire has its own release.
            cacheLock.AcquireWriterLock(-1);
            try
            {
                // Sums only the tree totals of the immediate subfolders, so files lying directly
                // in this folder are not part of its entry.
                DirectoryDetail detail = new DirectoryDetail();
                for (uint i = 0; i < directory.m_folderArray.Length(); i++)
                {
                    libDiskScanner.FolderData subDir = directory.m_folderArray.GetAt(i);
                    detail.treefilesize += subDir.m_totalFileSizeUnderMe;
                    detail.treefilecount += (int)subDir.m_totalFileCountUnderMe;
                    detail.treedirectorycount += GetActualDirectory((long)subDir.m_totalDirectoriesUnderMe);

                    // Key is parent, then the subfolder name, then "\dummy", with no separator
                    // inserted after parent.
                    string subDirKey = parent + subDir.GetDirectoryName() + "\\" + "dummy";
                    meldanix.utils.UtilsMisc.setValue(cache, subDirKey, subDir);
                }
                cache[key] = detail;
            }
            finally { cacheLock.ReleaseWriterLock(); }

            libDiskScanner.FileAttributeArray arr = directory.m_fileArray;
            // Recurses depth-first after this folder's entry is written; stack depth grows with
            // folder nesting depth.
            this.ProcessDirectory(arr, meldanix.utils.UtilsMisc.fileWithoutDrive(parent + directory.GetDirectoryName() + @"\"), cache[key]);
            for (uint i = 0; i < directory.m_folderArray.Length(); i++)
                this.ProcessDirectoryFiles(directory.m_folderArray.GetAt(i), key + @"\");
        }

        private void ProcessDirectory(libDiskScanner.FileAttributeArray directory, string fullName, DirectoryDetail directoryDetail)
        {
            // Cleared on every call, so count and size hold only this folder's files, keyed by
            // category.
            DriveStatistics.count.Clear();
            DriveStatistics.size.Clear();

            for (long j = directory.Length(), i = 0; i < j; i++)
            {
                libDiskScanner.FileAttribute file = directory.GetAt((uint)i);
                string fileExtCat = "";
                // Extensions that are already mapped skip getExtensionCategory and its
                // DiskHelper lookup.
                if (DriveStatistics.extToCategory.ContainsKey(GetExtension(file.GetFileName())))
                    fileExtCat = DriveStatistics.extToCategory[GetExtension(file.GetFileName())];
                else
                    fileExtCat = getExtensionCategory(fullName + file.GetFileName());

                DriveStatistics.count[fileExtCat] = GetOrCreate(DriveStatistics.count, fileExtCat) + 1;
                DriveStatistics.size[fileExtCat] = GetOrCreate(DriveStatistics.size, fileExtCat) + (long)file.m_fileSize;
                this.treefilecountByExtensionCategory[fileExtCat] = GetOrCreate(this.treefilecountByExtensionCategory, fileExtCat) + 1;
                this.treefilesizeByExtensionCategory[fileExtCat] = GetOrCreate(this.treefilesizeByExtensionCategory, fileExtCat) + (long)file.m_fileSize;

                // lastChanged is filled with the last-access time.
                fileAttribute fileDetail = new fileAttribute(fullName + file.GetFileName(), (long)file.m_fileSize, GetSystemTime(file.m_ftLastAccess));

                // Files in the unscanned or other categories are counted above but kept in no
                // list.
                if (fileExtCat != Local.DRIVESPACE_CAT_UNSCANNED
                    && fileExtCat != Local.DRIVESPACE_CAT_OTHER
                    && !this.treefilesByExtensionCategory.ContainsKey(fileExtCat))
                        this.treefilesByExtensionCategory.Add(fileExtCat, new System.Collections.Generic.List<fileAttribute>());

                if (fileExtCat != Local.DRIVESPACE_CAT_UNSCANNED
                    && fileExtCat != Local.DRIVESPACE_CAT_OTHER)
                    this.treefilesByExtensionCategory[fileExtCat].Add(fileDetail);
            }
        }

        private string GetExtension(string name)
        {
            // Returns the extension with its period, upper-cased: "report.final.pdf" gives ".PDF",
            // and no period gives "". For a path, a period in a folder name counts: "a.b\readme"
            // gives ".B\README".
            int lastPeriod = name.LastIndexOf(".");
            if (lastPeriod >= 0)
                return name.Substring(lastPeriod).ToUpper();
            return "";
        }

        private DateTime GetSystemTime(libDiskScanner.FileTime ft)
        {
            // Seconds are dropped. Out-of-range fields such as month 0 make the constructor throw
            // ArgumentOutOfRangeException.
            return new DateTime(
                    ft.m_year,
                    ft.m_month,
                    ft.m_day,
                    ft.m_hour,
                    ft.m_minute,
                    0
                );
        }

        private static TValue GetOrCreate<TKey, TValue>(IDictionary<TKey, TValue> dictionary, TKey key) where TValue : new()
        {
            TValue result;
            if (!dictionary.TryGetValue(key, out result))
            {
                // For int and long the new value is 0, so the first count becomes 1 and the first
                // size becomes the file's size.
                result = new TValue();
                dictionary[key] = result;
            }
            return result;
        }

        private string getExtensionCategory(string file)
        {
            string ext = GetExtension(file);
            string result;

            if (DriveStatistics.extToCategory.ContainsKey(ext))
                result = DriveStatistics.extToCategory[ext];
            else
            {
                string extType = DiskHelper.getExtensionCategory(ext);
                // Empty results are not cached, so every file with such an extension is looked
                // up again.
                if (string.IsNullOrEmpty(extType))
                    result = Local.DRIVESPACE_CAT_OTHER;
                else
                {
                    // Non-empty results are cached per extension in the static table and are never
                    // removed.
                    result = extType;
                    DriveStatistics.extToCategory[ext] = result;
                }
            }

            return result;
        }

        private string AppendSlash()
        {
            return @"\";
        }

        public DirectoryDetail GetRootDetail()
        {
            // Null until the key-0 record has added the root entry.
            if (Cache != null && Cache.ContainsKey(Driveinfo.RootDirectory.FullName))
                return Cache[Driveinfo.RootDirectory.FullName];
            else
                return null;
        }
    }
}
