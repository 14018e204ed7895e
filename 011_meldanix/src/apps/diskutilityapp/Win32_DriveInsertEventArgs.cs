using System;

namespace meldanix.apps.diskutilityapp
{
    /// <summary>
    /// event arguments passed to DeviceInserted or DeviceRemoved
    /// </summary>
    public class Win32_DriveInsertEventArgs : EventArgs
    {
        /// <summary>
        /// true if device was inserted?
        /// </summary>
        public bool IsCreated;
        /// <summary>
        /// The DriveName
        /// </summary>
        public string DriveName;
        /// <summary>
        /// The VolumeName
        /// </summary>
        public string VolumeName;
    }
}
