/*
 * Builds a short system-information report as an HTML page and opens it with the shell's viewer
 * for that file type. Execute runs a SysinfoPageIterator that calls back into the
 * ISysinfoPageHandler methods here. HandleSection starts a MiniSysinfoData record, HandleDevice
 * and HandleProperty append strings to it, and EndSection stores it in dataList. MakeFile then
 * writes one table holding each record's ToString output, LaunchFile opens it and waits, and
 * Execute deletes the file afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using log4net;
using meldanix.apps;
using meldanix.helpers.externalinterfaces;
using meldanix.models.sysinfo.page;

namespace meldanix.controllers.actions.utility
{
    /// <summary>
    /// An action that opens a mini sysinfo report into a web page view
    /// </summary>
    public class LaunchMiniSysinfo : IAction, ISysinfoPageHandler
    {
        private ILog LOG = LogManager.GetLogger(typeof(LaunchMiniSysinfo));

        /// <summary>
        /// Holds one record per ended section, in the order the iterator ends them; it is never
        /// cleared, so running Execute again on the same instance keeps the earlier records.
        /// </summary>
        private List<MiniSysinfoData> dataList = new List<MiniSysinfoData>();
        /// <summary>
        /// The section being filled; it is null until the first HandleSection call, so the iterator
        /// must open a section before any device or property arrives.
        /// </summary>
        private MiniSysinfoData curData;


        /// <summary>
        /// Constructor
        /// </summary>
        public LaunchMiniSysinfo()
        {
        }


        /// <summary>
        /// Has no return value, no exit condition
        /// </summary>
        public void Execute()
        {
            // using the existing sysinfo iterator, add data to the list
            SysinfoPageIterator iterator = new SysinfoPageIterator(this, DialogStrings.MINI_SYSINFO_DATA);
            iterator.Iterate(true);

            // create file and write the contents
            string fileName = MakeFile();
            LaunchFile(fileName);

            FileInfo file = new FileInfo(fileName);
            // Deletion happens only after LaunchFile returns, which takes at least five seconds,
            // giving the viewer that window to open the file.
            file.Delete();
        }


        private string MakeFile()
        {
            string dir = Directory.GetCurrentDirectory();
            Guid guid = Guid.NewGuid();

            // A fresh GUID in the name, inside the current working directory, keeps repeated
            // reports from overwriting each other; the full path is returned for launching and
            // deletion.
            string fileName = dir + "\\" + StringConstants.SYSINFO_FILENAME + guid.ToString() + StringConstants.HTML_EXTENSION;
            StreamWriter sw = File.CreateText(fileName);

            // The head holds the styles and toggle script; ToggleSection(n) looks up ids 'img'+n
            // and 'table'+n, the same pattern MiniSysinfoData uses for its ids.
            sw.WriteLine(
                @"<html><head>" +
                    @"<style type=""text/css"">" +
                        @"body{background-color:ivory;font-size:12px;color:Black;" + StringConstants.SYSINFO_FONT + @"}" +
                        @".titleDiv{border: solid 0em tan;background-color:Navy;padding-top:0.4em;padding-bottom:0.2em;padding-left:0.1em}" +
                        @".titleText{font-size:150%;text-align: center;language:en-us;color:white;" + StringConstants.SYSINFO_FONT + @"}" +
                        @".titleRange{font-size:10px;text-align: center;color:white}" +
                        @".device{color:PaleGoldenrod;background-color:slategray;padding:0.3em;font-size:115%;" + StringConstants.SYSINFO_FONT + @"}" +
                        @".section{color:#004080;background-color:Light Grey;padding:0.3em;font-size:125%;font-weight:bold;" + StringConstants.SYSINFO_FONT + @"}" +

                        @".property,.property ul {color:#000000;padding:0.3em;background-color:white;}" +
                        @".property hr {border: none 0; border-bottom: 1px solid;}" +
                    @"</style>" +
                        @"<script>" +
                            "	function ShowOrHideById(myid, tagname) " + 
                            "	{ " + 
                            "		var elem = document.getElementById(myid); " + 
                            "		var imgs = elem.getElementsByTagName(tagname); " + 
                            "		if (imgs.length == 0) return; " + 
                            "		var img = imgs[0]; " + 
                            "		elem.style.display = (((img.alt != null) &amp;&amp; (img.alt == '-')) ? ('') : ('none')); " + 
                            "	} " + 
                            " " + 
                            "	function UpdateImageType(myid, yesText) " + 
                            "	{ " + 
                            "		var elem = document.getElementById(myid); " + 
                            "		elem.alt = ((elem.alt == '+') ? ('-') : ('+')); " + 
                            "	} " + 
                            " " + 
                            "	function ToggleSection(n) " + 
                            "	{ " + 
                            "		UpdateImageType('img' + n, '-Devices|+Devices'); " + 
                            "		ShowOrHideById('table' + n, 'TR'); " + 
                            "	} " + 
                        "</script>" +
                    @"<title>" + DialogStrings.SYSINFO_TITLE + @"</title>" +
                @"</head><body>"
            );

            sw.WriteLine(@"<CENTER>");
            sw.WriteLine(
                @"<div id=""titleDivId"" class=""titleDiv"">" +
                    @"<div id=""titleTextId"" class=""titleText"">" + DialogStrings.MINI_SYSINFO_TITLE + @"</div>" +
                @"</div>"
            );
            sw.WriteLine(@"</CENTER>");
            // Build the sysinfo iteration

            sw.WriteLine(@"<table width=100%>");
            // Each record renders itself as table rows in dataList order; an empty list yields an
            // empty table.
            foreach (MiniSysinfoData data in dataList)
            {
                sw.WriteLine(data.ToString());
            }
            sw.WriteLine(@"</table>");

            sw.WriteLine(
                @"</body></html>"
            );

            // Disposing flushes and closes the writer before the path goes to the shell, so the
            // viewer sees the whole page.
            sw.Dispose();

            return fileName;
        }


        private static void LaunchFile(string fileName)
        {
            if (!string.IsNullOrEmpty(fileName))
            {
                ProcessStartInfo processInfo = new ProcessStartInfo();
                processInfo.FileName = fileName;
                // Shell execution opens the path with whatever program the system associates with
                // its extension.
                processInfo.UseShellExecute = true;
                
                Process viewerProc = new Process();
                viewerProc.StartInfo = processInfo;
                Stopwatch waitTimer = Stopwatch.StartNew();
                bool started = viewerProc.Start();

                if (started)
                {
                    viewerProc.WaitForExit(5000);
                }

                // A shell hand-off may start no process, or one that exits at once, so the rest of the 5 seconds is still waited.
                int remaining = 5000 - (int)waitTimer.ElapsedMilliseconds;
                // For example, if the viewer exits after 1,200 ms, 3,800 ms are still slept; if it
                // is still open at 5,000 ms, remaining is zero or less and nothing more is waited.
                if (remaining > 0)
                {
                    System.Threading.Thread.Sleep(remaining);
                }
            }
        }


        /// <summary>
        /// Caching is not supported on this action
        /// </summary>
        /// <returns>false</returns>
        public bool CacheAction()
        {
            return false;
        }


        /// <summary>
        /// HeaderString required by IAction
        /// </summary>
        public string HeaderString
        {
            get { return DialogStrings.MINI_SYSINFO_HEADER; }
        }


        /// <summary>
        /// CanExecute required by IAction
        /// </summary>
        /// <returns></returns>
        public bool CanExecute()
        {
            return true;
        }


        #region ISysinfoPageHandler Members

        public void IterationCompleted()
        {
        }


        public void HandleSection(string title, string imageName)
        {
            LOG.Debug(DialogStrings.MINI_SYSINFO_IN_SECTION + title + " : " + imageName);
            // Each section replaces curData with a new record; a section that is handled but never
            // ended is dropped, because only EndSection adds to dataList.
            curData = new MiniSysinfoData();
            curData.sectionName = title;
        }


        public void EndSection()
        {
            LOG.Debug(DialogStrings.MINI_SYSINFO_END_SECTION);
            LOG.Debug(curData.ToString());
            dataList.Add(curData);
        }


        public void HandleDevice(string title)
        {
            LOG.Debug(DialogStrings.MINI_SYSINFO_IN_DEVICE + title);
            // Devices and properties share one list, and ToString tells them apart by the first
            // character of each string, so how the iterator formats titles and values decides how
            // they render.
            curData.values.Add(title);
        }


        public void EndDevice()
        {
            LOG.Debug(DialogStrings.MINI_SYSINFO_END_DEVICE);
        }


        public void HandleProperty(string key, string value)
        {
            LOG.Debug(DialogStrings.MINI_SYSINFO_IN_PROPERTY + key + " : " + value);
            curData.values.Add(value);
        }


        public void EndProperty()
        {
            LOG.Debug(DialogStrings.MINI_SYSINFO_END_PROPERTY);
        }


        #endregion
    }


    /// <summary>
    /// Helper class to store iteration data
    /// </summary>
    class MiniSysinfoData
    {
        public string sectionName;
        public List<string> values = new List<string>();


        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // The image id uses the trimmed section name, so a section ' Disks ' gets the id
            // 'imgDisks'.
            sb.Append(@"<tr><td class=""section""> <img id=""img" + sectionName.Trim() + "\" src=\"" + StringConstants.IMAGE_DIR + "minus.jpg" + @""" alt=""-""/> " + sectionName + @"</td> </tr>");
            sb.Append(@"<tr> <td> <div width=100%>");

            for (int n = 0; n < values.Count; ++n)
            {
                string value = values[n];

                // Each value needs at least one character. A leading space opens a device table,
                // and a leading '-' closes it. Anything else is a property and must be at least
                // two characters long, since its first two are cut off.
                if (value[0] == ' ')
                {
                    // if it's a device, we need to update the onClick script
                    sb.Append(@"<table id=""table" + sectionName.Trim() + @""" width=100%>");
                    sb.Append(@"<tr> <td class=""device""> " + value.Trim() + @" </td> </tr>");
                    sb.Append(@"<tr> <td> <div width=100%>");
                }
                else if (value[0] == '-')
                {
                    // closing device
                    sb.Append(@"</div><hr>");
                    sb.Append(@"</td> </tr></table>");
                }
                else
                {
                    // For example, '> Size: 500' becomes 'Size: 500' inside a property div.
                    sb.Append(@"<div class=""property""> " + value.Substring(2, value.Length - 2) + @" </div>");//remove indent
                }
            }

            // Closes the div opened after the section header; each device table must already be
            // closed by its own '-' entry for the markup to nest.
            sb.Append(@"</div></td></tr>");

            return sb.ToString();
        }
    }
}
