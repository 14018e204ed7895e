/*
 * Finds the newest cached download in a cache directory, judged by the number in file names of the
 * form cache_<n>.xml. It validates that file as DownloadedContent and passes it to the loader held
 * in ScriptletLoader.Instance, which must be set by then. When there is no directory or no
 * matching file, the callback gets an empty list at once. Fetching new content is not done here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using asapi;
using meldanix.helpers.externalinterfaces;
using asapiHelper;
using log4net;

namespace meldanix.models.scriptlet.loader
{
    internal class DownloadedContentLoader
    {
        private static ILog log_ = LogManager.GetLogger(typeof(DownloadedContentLoader));

        /// <summary>
        /// Group 1 captures the digits, so "cache_12.xml" yields "12"; the regex is applied to the
        /// bare file name without its directory.
        /// </summary>
        private Regex versionRegex_ = new Regex(@"^cache_(\d+).xml$");

        /// <summary>
        /// Loads the content from cache immediately but does not handle actual download; other
        /// code handles that.
        /// </summary>
        /// <param name="cat">Category to determine which content to load.</param>
        public void LoadDownloadedContent(Category cat, string cacheDirectory, OnCompleteDelegate onComplete)
        {
            // Check the local cache to see what we have
            string mostRecentFilename = GetMostRecentCachedFilename(cacheDirectory);

            // Null here means the directory is missing or holds no file whose name matches
            // versionRegex_.
            if (mostRecentFilename != null)
            {
                string xmlContent = File.ReadAllText(mostRecentFilename);
                // Read and validation failures throw out of this method to the caller, and
                // onComplete is then not invoked here.
                DownloadedContent dcontent = new DownloadedContent(cat, xmlContent);

                ScriptletLoader.Instance.LoadContentFromString(cat, dcontent, onComplete);
            }
            else
            {
                // Call the onComplete method with an empty list
                onComplete.Invoke(new List<ViewableScriptlet>());
            }
        }

        private string GetMostRecentCachedFilename(string cacheDirectory)
        {
            string mostRecentFilename = null;
            // Because the comparison below is >=, cache_0.xml is still chosen when it is the only
            // match. Among equal numbers, such as cache_7.xml and cache_007.xml, the one
            // enumerated last wins.
            UInt64 mostRecentVersion = 0;
            if (Directory.Exists(cacheDirectory))
            {
                string[] downloadedFileNames = Directory.GetFiles(cacheDirectory);
                foreach (var fn in downloadedFileNames)
                {
                    Match match = versionRegex_.Match(Path.GetFileName(fn));
                    if (match != null && match.Success)
                    {
                        string versionStr = match.Groups[1].Value;

                        // A digit run too large for UInt64 throws OverflowException, which ends
                        // the whole search.
                        UInt64 version = Convert.ToUInt64(versionStr);
                        if (version >= mostRecentVersion)
                        {
                            mostRecentFilename = fn;
                            mostRecentVersion = version;
                        }
                    }
                }
            }
            return mostRecentFilename;
        }
    }
}
