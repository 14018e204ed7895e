/*
 * Calls a delegate whenever one given file is changed or renamed. Each watcher is kept in the
 * static list so it stays referenced and keeps raising events.
 */
using System.Collections.Generic;
using System.IO;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.loader
{
    internal class FileWatcher
    {
        private static List<FileSystemWatcher> watchers_ = new List<FileSystemWatcher>();

        public static void Create(string path, ExecuteOperationDelegate onChanged)
        {
            string directoryPath = Path.GetDirectoryName(Path.GetFullPath(path));
            // A relative path is resolved against the current directory, and the file name acts as
            // the filter, so only that file raises events.
            FileSystemWatcher fsc = new FileSystemWatcher(directoryPath, Path.GetFileName(path));

            // The event arguments are discarded; FileSystemWatcher raises these events on
            // thread-pool threads, so onChanged runs off the caller's thread.
            fsc.Changed += new FileSystemEventHandler((object o, FileSystemEventArgs a) => { onChanged.Invoke(); });
            fsc.Renamed += new RenamedEventHandler((object o, RenamedEventArgs a) => { onChanged.Invoke(); });

            fsc.EnableRaisingEvents = true;

            watchers_.Add(fsc);
        }
    }
}
