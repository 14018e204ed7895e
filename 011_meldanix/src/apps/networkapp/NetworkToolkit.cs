namespace meldanix.apps.networkapp
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Management;
    using System.Net.NetworkInformation;
    using Microsoft.Win32;

    /// <summary>
    /// Carries one tick of an adapter's byte counters (NetworkAdapterInfo.CheckBytesTransferred).
    /// </summary>
    public class BytesTransferredEventArgs : EventArgs
    {
        public long oldBytesSent, oldBytesReceived, newBytesSent, newBytesReceived;
        public long deltaSent, deltaReceived;
        public OperationalStatus OperationStatusValue;
        public string adapterID, adapterName;
    }

    /// <summary>
    /// Carries the result of one ping of the internet (NetworkAdapterInfo.CheckPingInternet).
    /// </summary>
    public class InternetPingEventArgs : EventArgs
    {
        public bool pingSuccess;
        public string internetURL;
        public PingReply reply;
    }

    /// <summary>
    /// The network facts the network app shows: the adapters (System.Net.NetworkInformation),
    /// network availability and its changes, the firewall state and the default web browser.
    /// </summary>
    class NetworkToolkit
    {
        public delegate void UpdateNetworkAvailability(NetworkItems items);
        public event UpdateNetworkAvailability UpdateNetworkAvailabilityEvent;

        /// <summary>The adapters of this machine, read when the toolkit is created.</summary>
        public ArrayList alNetworkInterfaces = new ArrayList(NetworkInterface.GetAllNetworkInterfaces());

        public NetworkToolkit()
        {
            NetworkChange.NetworkAvailabilityChanged += new NetworkAvailabilityChangedEventHandler(NetworkAvailabilityChanged);
        }

        public bool IsNetworkAvailable
        {
            get { return NetworkInterface.GetIsNetworkAvailable(); }
        }

        private void NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            NetworkItems items = new NetworkItems();
            items.IsNetworkAvailable = e.IsAvailable;
            if (UpdateNetworkAvailabilityEvent != null)
                UpdateNetworkAvailabilityEvent(items);
        }

        /// <summary>
        /// The adapter whose Id is nicID, or null. The adapter list shows descriptions, so a
        /// description is matched too.
        /// </summary>
        public NetworkAdapterInfo FindAdapterByID(string nicID)
        {
            foreach (NetworkInterface ni in alNetworkInterfaces)
            {
                if (ni.Id == nicID || ni.Description == nicID)
                    return new NetworkAdapterInfo(ni);
            }
            return null;
        }

        /// <summary>
        /// Reads the firewall products that the security center lists: how many there are,
        /// whether one is on, and their names. Where the security center can't be asked, nothing
        /// is found.
        /// </summary>
        public void IsFirewallEnabled(ref string message, ref bool bIsEnabled, ref int nFirewallCount)
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\SecurityCenter2", "SELECT * FROM FirewallProduct");
                foreach (ManagementObject firewall in searcher.Get())
                {
                    nFirewallCount++;
                    message = (string)firewall["displayName"];
                    // Bits 12 and 13 of productState are set while the product is on.
                    if (((Convert.ToInt32(firewall["productState"]) >> 12) & 3) != 0)
                        bIsEnabled = true;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// The program that opens web pages, its version and home page, or null when none is
        /// registered.
        /// </summary>
        public WebbrowserItems GetASAPIDefaultWebBrowser()
        {
            string command = null;
            try
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command"))
                {
                    if (key != null)
                        command = key.GetValue("") as string;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message);
            }
            if (string.IsNullOrEmpty(command))
                return null;

            // The command is the program's path, quoted or not, followed by its arguments.
            string path = command.StartsWith("\"") ? command.Substring(1, command.IndexOf('"', 1) - 1) : command.Split(' ')[0];
            WebbrowserItems wbi = new WebbrowserItems();
            wbi.browserName = System.IO.Path.GetFileNameWithoutExtension(path);
            if (System.IO.File.Exists(path))
            {
                FileVersionInfo info = FileVersionInfo.GetVersionInfo(path);
                wbi.browserName = info.ProductName ?? wbi.browserName;
                wbi.version = info.ProductVersion ?? "";
            }
            wbi.DefaultHomePageFromRegistry();
            return wbi;
        }
    }
}
