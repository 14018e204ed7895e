using System;
using System.Management;

namespace meldanix.apps.diskutilityapp
{
    partial class RemovableDriveWatcher
    {
        /// <summary>
        /// Asks WMI for every logical disk that is added or removed, polled every pollingInterval
        /// seconds, and hands each event to EventArrived. Where WMI can't be asked, no drive
        /// change is reported.
        /// </summary>
        private void StartWatcher(int pollingInterval)
        {
            try
            {
                WqlEventQuery query = new WqlEventQuery("__InstanceOperationEvent",
                    TimeSpan.FromSeconds(pollingInterval), "TargetInstance ISA 'Win32_LogicalDisk'");
                m_watcher = new ManagementEventWatcher(query);
                m_watcher.EventArrived += new EventArrivedEventHandler(EventArrived);
                m_watcher.Start();
            }
            catch (Exception e)
            {
                LOG.Warn("Drive changes are not watched: " + e.Message);
            }
        }
    }
}
