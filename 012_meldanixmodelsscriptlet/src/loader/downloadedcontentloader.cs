/*
 * Loads the Message category from the highest-numbered cache file in a directory.
 * GetMostRecentCachedFilename picks the file, and its text is parsed and validated as
 * DownloadedContent and then handed to the shared ScriptletLoader. If there is no cache file, the
 * callback receives an empty list right away.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using log4net;

namespace meldanix.models.scriptlet.loader
{
    internal class DownloadedContentLoader
    {
        private Regex versionRegex_ = new Regex(@"^cache_(\d+).xml$");

        public DownloadedContentLoader()
        {
        }

        public void LoadDownloadedContent(Category cat, string cacheDirectory, OnCompleteDelegate onComplete)
        {
            // Null when the directory is missing or holds no file matching the cache name pattern.
            string fullFilename = GetMostRecentCachedFilename(cacheDirectory);

            if (fullFilename != null)
            {
                // Exceptions from reading the file or from validation propagate to the caller, and
                // onComplete is not called here in that case.
                string content = File.ReadAllText(fullFilename);
                DownloadedContent dc = new DownloadedContent(cat, content);
                ScriptletLoader.Instance.LoadContentFromString(cat, dc, onComplete);
            }
            else
            {
                onComplete(new System.Collections.Generic.List<ViewableScriptlet>());
            }
        }

        private string GetMostRecentCachedFilename(string cacheDirectory)
        {
            string mostRecentFilename = null;
            ulong bestFileVersion = 0;
            if (Directory.Exists(cacheDirectory))
            {
                string[] filenames = Directory.GetFiles(cacheDirectory);
                foreach (string filename in filenames)
                {
                    Match regexMatch = versionRegex_.Match(Path.GetFileName(filename));
                    if (regexMatch != null && regexMatch.Success)
                    {
                        string version = regexMatch.Groups[1].Value;
                        // A digit run too long for a ulong makes Convert throw, and the exception
                        // escapes the search.
                        ulong versionValue = Convert.ToUInt64(version);
                        // Versions are compared as numbers, so cache_12.xml beats cache_3.xml even
                        // though it sorts first as text; with >=, a lone cache_0.xml is still
                        // chosen.
                        if (versionValue >= bestFileVersion)
                        {
                            mostRecentFilename = filename;
                            bestFileVersion = versionValue;
                        }
                    }
                }
            }
            return mostRecentFilename;
        }

        private static readonly ILog log = LogManager.GetLogger(typeof(DownloadedContentLoader));
    }
}
