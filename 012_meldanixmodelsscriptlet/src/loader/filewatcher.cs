/*
 * Starts a FileSystemWatcher on one file's directory, filtered to that file's name, and calls the
 * given delegate whenever the file is changed or renamed. Each watcher stays in a static list for
 * the life of the process, so it remains referenced and keeps raising events.
 */
using System.Collections.Generic;
using System.IO;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.loader
{
    class FileWatcher
    {
        public static void Create(
            string path,
            ExecuteOperationDelegate onChanged)
        {
            string fullDirectoryPath = Path.GetDirectoryName(Path.GetFullPath(path));
            FileSystemWatcher fsw = new FileSystemWatcher(fullDirectoryPath, Path.GetFileName(path));
            fsw.Changed += (o, a) => { onChanged(); };
            fsw.Renamed += (o, a) => { onChanged(); };
            fsw.EnableRaisingEvents = true;

            watchers_.Add(fsw);
        }

        static List<FileSystemWatcher> watchers_ = new List<FileSystemWatcher>();
    }
}
