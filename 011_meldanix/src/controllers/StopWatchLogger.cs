using System;
using System.Collections.Generic;
using System.Diagnostics;
using log4net;
using meldanix.apps.diskutilityapp;

namespace meldanix.controllers
{
    /// <summary>
    /// Times startup from construction. Marks made before logging is ready are buffered and written
    /// out later by DumpPreLogMessages.
    /// </summary>
    public class StopWatchLogger
    {
        private Stopwatch sw;
        private static readonly ILog LOG = LogManager.GetLogger(typeof(StopWatchLogger));
        private List<string> startupMilestones = new List<string>();
        private bool logInitialized;

        public StopWatchLogger()
        {
            sw = new Stopwatch();
            sw.Start();
        }

        public void AddTimeMark(String mark)
        {
            if (!logInitialized)
            {
                // The elapsed time is captured now, so buffered lines keep their original timings
                // when dumped.
                startupMilestones.Add(sw.Elapsed.ToString()+bs.nv() + mark);
            }
            else
            {
                LOG.Debug(sw.Elapsed.ToString()+bs.nv()+ mark);
            }
        }

        public void DumpPreLogMessages()
        {
            // Set before flushing so later marks go straight to the log.
            logInitialized = true;
            foreach (var milleStone in startupMilestones)
            {
                LOG.Debug(milleStone);
            }
        }
    }
}
