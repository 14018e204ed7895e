using System;
using System.Management;

namespace meldanix.apps.diskutilityapp
{
    partial class RemovableDriveWatcher
    {

        /// <summary>
        /// define event delegate for drive insertion/removal
        /// </summary>
        /// <param name="sender">object that generates this event</param>
        /// <param name="e">event parameters</param>
        public delegate void DeviceEventHandler(object sender, Win32_DriveInsertEventArgs e);
        /// <summary>
        /// occurs after a drive has been inserted into the system
        /// </summary>
        public event DeviceEventHandler DeviceInserted;
        /// <summary>
        /// occurs after a drive has been removed from the system
        /// </summary>
        public event DeviceEventHandler DeviceRemoved;


        log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(RemovableDriveWatcher));

        // trap both the creation and removal operations
        ManagementEventWatcher m_watcher;


        /// <summary>
        /// create class instance
        /// </summary>
        public RemovableDriveWatcher() { }


        /// <summary>
        /// initialize watcher and start monitoring for removable device events
        /// </summary>
        /// <param name="pollingInterval">polling interval in seconds</param>
        public void Start(int pollingInterval)
        {
            StartWatcher(pollingInterval);
        }

        /// <summary>
        /// ManagementEventWatcher raises this off the UI thread, so subscribers that touch controls
        /// must marshal back themselves.
        /// </summary>
        private void EventArrived(object sender, EventArrivedEventArgs e)
        {
            string classname = e.NewEvent.ClassPath.RelativePath;
            // Only the creation and deletion event classes pass; events of any other class are
            // dropped without raising anything.
            if (!classname.Equals((string)ResourceStrings.CreationEventClass()) && !classname.Equals((string)ResourceStrings.DeletionEventClass())) return;

            // get the target object
            ManagementBaseObject obj = ((ManagementBaseObject)e.NewEvent.Properties["TargetInstance"].Value);

            Win32_DriveInsertEventArgs w32e = new Win32_DriveInsertEventArgs();
            // The guard above allows only two classes, so false here always means a deletion
            // event.
            w32e.IsCreated = classname.Equals((string)ResourceStrings.CreationEventClass());
            w32e.VolumeName = (string)obj["VolumeName"];
            w32e.DriveName = (string)obj["Name"];

            if (w32e.IsCreated)
            {
                // An event with no subscribers is null, so invoking it without this check would
                // throw NullReferenceException.
                if (DeviceInserted != null)
                    DeviceInserted(this, w32e);
            }
            else
            {
                if (DeviceRemoved != null)
                    DeviceRemoved(this, w32e);
            }
        }

    }
}
