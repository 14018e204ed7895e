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

    /// <summary>
    /// The names the disk utility reads: the WMI event classes of a disk being added or removed,
    /// and the text of an empty tree map entry.
    /// </summary>
    static class ResourceStrings
    {
        internal static object CreationEventClass() { return "__InstanceCreationEvent"; }
        internal static object DeletionEventClass() { return "__InstanceDeletionEvent"; }
        internal static object EmptyEntryText() { return meldanix.models.properties.Localization.GetString("EmptyEntryText"); }
    }
}
