// Stand-in for the disk-scanner binding (libDiskScanner, assembly DiskScannerCSharp), which is
// outside code and not in the commit. It is a small replacement written from its callers
// (DiskScannerManager, DiskObserver, ProgressObserver, DriveStatistics), compiled into meldanix:
// it walks the folder tree for real on a thread of its own and hands the observers what it finds.
//   ScanDrive(root, false): record key 0 = the root folder with its own files; then one record a
//   top-level folder (key 1, 2, ...) holding that folder's whole tree and its totals; then key -1.
//   Progress updates are "nnn%" followed by the folder being scanned.
//   ScanDrive(root, true): a caching walk that tells no observer; StopCaching ends it.
//   A folder's m_totalDirectoriesUnderMe counts each folder below it twice (listed and entered)
//   plus the folder itself, which DriveStatistics.GetActualDirectory turns back into a count.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace DiskScannerCSharp { }

namespace libDiskScanner
{
    public class FileTime
    {
        public ushort m_year, m_month, m_day, m_hour, m_minute, m_second;

        internal FileTime(DateTime t)
        {
            m_year = (ushort)t.Year; m_month = (ushort)t.Month; m_day = (ushort)t.Day;
            m_hour = (ushort)t.Hour; m_minute = (ushort)t.Minute; m_second = (ushort)t.Second;
        }
    }

    public class FileAttribute
    {
        private string name;
        public long m_fileSize;
        public FileTime m_ftLastAccess;

        internal FileAttribute(FileInfo f)
        {
            name = f.Name;
            m_fileSize = f.Length;
            m_ftLastAccess = new FileTime(f.LastAccessTime);
        }

        public string GetFileName() { return name; }
    }

    public class FileAttributeArray
    {
        internal List<FileAttribute> items = new List<FileAttribute>();
        public uint Length() { return (uint)items.Count; }
        public FileAttribute GetAt(uint i) { return items[(int)i]; }
    }

    public class FolderArray
    {
        internal List<FolderData> items = new List<FolderData>();
        public uint Length() { return (uint)items.Count; }
        public FolderData GetAt(uint i) { return items[(int)i]; }
    }

    public class FolderData
    {
        private string name;
        public long m_totalFileSizeUnderMe;
        public uint m_totalFileCountUnderMe;
        public uint m_totalDirectoriesUnderMe = 1;
        public FolderArray m_folderArray = new FolderArray();
        public FileAttributeArray m_fileArray = new FileAttributeArray();

        internal FolderData(string name) { this.name = name; }

        public string GetDirectoryName() { return name; }

        /// <summary>Adds this folder's own files; a file that can't be read is left out.</summary>
        internal void AddFiles(DirectoryInfo dir)
        {
            foreach (FileInfo f in Safe(dir.GetFiles))
            {
                try { m_fileArray.items.Add(new FileAttribute(f)); }
                catch (IOException) { continue; }
                m_totalFileSizeUnderMe += f.Length;
                m_totalFileCountUnderMe++;
            }
        }

        /// <summary>Reads the whole tree below dir; stops early when cancel is set.</summary>
        internal static FolderData Read(DirectoryInfo dir, Func<bool> cancel)
        {
            FolderData folder = new FolderData(dir.Name);
            folder.AddFiles(dir);
            foreach (DirectoryInfo sub in Safe(dir.GetDirectories))
            {
                if (cancel()) break;
                // A symbolic link or junction is not followed, so a loop can't recurse forever.
                if ((sub.Attributes & FileAttributes.ReparsePoint) != 0) continue;
                FolderData child = Read(sub, cancel);
                folder.m_folderArray.items.Add(child);
                folder.m_totalFileSizeUnderMe += child.m_totalFileSizeUnderMe;
                folder.m_totalFileCountUnderMe += child.m_totalFileCountUnderMe;
                folder.m_totalDirectoriesUnderMe += child.m_totalDirectoriesUnderMe + 1;
            }
            return folder;
        }

        internal static T[] Safe<T>(Func<T[]> list)
        {
            try { return list(); }
            catch (UnauthorizedAccessException) { return new T[0]; }
            catch (IOException) { return new T[0]; }
        }
    }

    public class DiskScannerObserverData : IDisposable
    {
        public int m_key;
        public FolderData m_Directory;
        public long m_FileSize;
        public uint m_FileCount;
        private string driveLetter;
        private bool memOwn;

        internal DiskScannerObserverData(int key, string driveLetter, FolderData directory)
        {
            m_key = key;
            this.driveLetter = driveLetter;
            m_Directory = directory;
            if (directory != null)
            {
                m_FileSize = directory.m_totalFileSizeUnderMe;
                m_FileCount = directory.m_totalFileCountUnderMe;
            }
        }

        public string GetDriveLetter() { return driveLetter; }

        public void setMemOwn(bool own) { memOwn = own; }

        /// <summary>Drops the folder tree when the caller owns the record.</summary>
        public void Dispose()
        {
            if (memOwn) m_Directory = null;
        }
    }

    public class ProgressObserverData
    {
        private string update;
        internal ProgressObserverData(string update) { this.update = update; }
        public string GetUpdate() { return update; }
    }

    public class NamedDiskScannerObserver
    {
        public virtual void ReceiveData(DiskScannerObserverData data) { }
    }

    public class NamedProgresssObserver
    {
        public virtual void ReceiveData(ProgressObserverData data) { }
    }

    public class DiskScanner
    {
        private List<NamedDiskScannerObserver> observers = new List<NamedDiskScannerObserver>();
        private List<NamedProgresssObserver> progressObservers = new List<NamedProgresssObserver>();
        private Thread scanThread, cacheThread;
        private volatile bool stopScan, stopCache;

        public void Add(NamedDiskScannerObserver observer) { observers.Add(observer); }

        public void AddProgress(NamedProgresssObserver observer) { progressObservers.Add(observer); }

        /// <summary>
        /// Starts a scan of the drive ("C:") or folder on a thread of its own and returns. A scan
        /// already running of the same kind is stopped first.
        /// </summary>
        public void ScanDrive(string driveLetter, bool cache)
        {
            if (cache)
            {
                StopCaching();
                stopCache = false;
                cacheThread = new Thread(() => Walk(driveLetter, () => stopCache, false));
                cacheThread.IsBackground = true;
                cacheThread.Start();
            }
            else
            {
                Stop();
                stopScan = false;
                scanThread = new Thread(() => Walk(driveLetter, () => stopScan, true));
                scanThread.IsBackground = true;
                scanThread.Start();
            }
        }

        /// <summary>Stops the observer scan and waits for its thread.</summary>
        public void Stop()
        {
            stopScan = true;
            if (scanThread != null && scanThread != Thread.CurrentThread) scanThread.Join();
        }

        /// <summary>Stops the caching walk and waits for its thread.</summary>
        public void StopCaching()
        {
            stopCache = true;
            if (cacheThread != null && cacheThread != Thread.CurrentThread) cacheThread.Join();
        }

        private void Walk(string driveLetter, Func<bool> cancel, bool notify)
        {
            string root = driveLetter.EndsWith(":") ? driveLetter + Path.DirectorySeparatorChar : driveLetter;
            DirectoryInfo rootDir = new DirectoryInfo(root);
            FolderData top = new FolderData("");
            if (rootDir.Exists) top.AddFiles(rootDir);
            if (notify) Notify(new DiskScannerObserverData(0, driveLetter, top));

            DirectoryInfo[] subs = rootDir.Exists ? FolderData.Safe(rootDir.GetDirectories) : new DirectoryInfo[0];
            for (int i = 0; i < subs.Length && !cancel(); i++)
            {
                if ((subs[i].Attributes & FileAttributes.ReparsePoint) != 0) continue;
                if (notify) Progress(i * 100 / subs.Length, subs[i].FullName);
                FolderData folder = FolderData.Read(subs[i], cancel);
                if (notify && !cancel()) Notify(new DiskScannerObserverData(i + 1, driveLetter, folder));
            }
            if (notify && !cancel())
            {
                Progress(100, root);
                Notify(new DiskScannerObserverData(-1, driveLetter, null));
            }
        }

        private void Notify(DiskScannerObserverData data)
        {
            foreach (NamedDiskScannerObserver o in observers.ToArray()) o.ReceiveData(data);
        }

        private void Progress(int percent, string path)
        {
            ProgressObserverData data = new ProgressObserverData(string.Format("{0,3}%", percent) + path);
            foreach (NamedProgresssObserver o in progressObservers.ToArray()) o.ReceiveData(data);
        }
    }
}
