using System;
using System.Management;
using System.Windows.Forms;

namespace meldanix.views.windows.dialogs.cleanup
{
    /// <summary>
    /// The disk utility's "manage services" tool: the system's services with their state and start
    /// mode, read from WMI. Where WMI can't be read the list stays empty.
    /// </summary>
    public class MELDANIXWindowsServices : Form
    {
        public MELDANIXWindowsServices()
        {
            ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            list.Columns.Add("Name", 200);
            list.Columns.Add("State", 100);
            list.Columns.Add("Start mode", 100);
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT DisplayName, State, StartMode FROM Win32_Service"))
                {
                    foreach (ManagementObject service in searcher.Get())
                    {
                        list.Items.Add(new ListViewItem(new string[] { (string)service["DisplayName"], (string)service["State"], (string)service["StartMode"] }));
                    }
                }
            }
            catch (Exception)
            {
            }
            Controls.Add(list);
            Size = new System.Drawing.Size(440, 400);
        }
    }
}
