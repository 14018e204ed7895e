using System.IO;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

using meldanix.controllers;
#if DISKUTILITYAPP_OTHER_VERSION
using meldanix.drawers;

using libCSharpCommonCS.RootLogging;
using libCSharpCommonCS.pcdutils;
#endif

namespace meldanix.apps.diskutilityapp
{
	public partial class DiskUtilityApp : System.Windows.Forms.UserControl
	{
        #region delegations

        public delegate void AddFileRowDelegate(ListViewItem[] lviArray);
        public delegate void UpdateDriveListDelegate(DriveInfo drive);
        /// <summary>
        /// Same shape as DriveStatistics.ReadCacheDelegate, so a method of this type can be handed
        /// the per-folder cache, which is keyed by folder path.
        /// </summary>
        public delegate void SetUpdateUIDelegate(Dictionary<string, DriveStatistics.DirectoryDetail> cache);
        public delegate void SetUpdateOnStopDelegate();
        public delegate void SetUpdateCurrentDelegate();

        #endregion
    }
}
