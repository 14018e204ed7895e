namespace meldanix.models.cleanup
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// One entry found by EnumerateDir: a file (FileStore) or a folder (DirectoryStore).
    /// </summary>
    public abstract class DataStore
    {
        public string Name;
        public System.DateTime AccessedDate;
        public string FileType;
    }

    /// <summary>A file; Name is its full path.</summary>
    public class FileStore : DataStore
    {
        public string DirectoryName;
        public long FileSize;
    }

    /// <summary>A folder; Name is the folder's own name.</summary>
    public class DirectoryStore : DataStore
    {
        public string ParentDirectory;
        public int SubFolders;
    }

    /// <summary>
    /// Walks a drive's folder tree for the files that match any of the patterns ("*.mp3"),
    /// listing each folder it enters and each matching file. Folders it may not read are passed
    /// over.
    /// </summary>
    public class EnumerateDir
    {
        private string root;
        private string[] patterns;

        /// <summary>drive is a drive's shown name ("C:" or "C:[100 GB]") or a folder.</summary>
        public EnumerateDir(string drive, string[] patterns)
        {
            root = drive.Split('[')[0];
            if (root.EndsWith(":"))
                root += Path.DirectorySeparatorChar;
            this.patterns = patterns;
        }

        public DataStore[] GetFilesData()
        {
            List<DataStore> found = new List<DataStore>();
            Stack<DirectoryInfo> folders = new Stack<DirectoryInfo>();
            folders.Push(new DirectoryInfo(root));
            while (folders.Count > 0)
            {
                DirectoryInfo folder = folders.Pop();
                DirectoryInfo[] subs;
                try
                {
                    subs = folder.GetDirectories();
                    foreach (string pattern in patterns)
                    {
                        foreach (FileInfo f in folder.GetFiles(pattern))
                        {
                            FileStore file = new FileStore();
                            file.Name = f.FullName;
                            file.DirectoryName = f.DirectoryName;
                            file.FileSize = f.Length;
                            file.AccessedDate = f.LastAccessTime;
                            file.FileType = f.Extension.TrimStart('.').ToUpperInvariant();
                            found.Add(file);
                        }
                    }
                }
                catch (UnauthorizedAccessException) { continue; }
                catch (IOException) { continue; }

                DirectoryStore dir = new DirectoryStore();
                dir.Name = folder.Name;
                dir.ParentDirectory = folder.Parent == null ? folder.FullName : folder.Parent.FullName;
                dir.SubFolders = subs.Length;
                dir.AccessedDate = folder.LastAccessTime;
                dir.FileType = "";
                found.Add(dir);
                foreach (DirectoryInfo sub in subs)
                {
                    if ((sub.Attributes & FileAttributes.ReparsePoint) == 0)
                        folders.Push(sub);
                }
            }
            return found.ToArray();
        }
    }
}
