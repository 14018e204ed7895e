/*
 * Wraps one network interface, reading its IP property collections once at construction, and
 * offers lookups by adapter id or IPv4 index, an image key by adapter type, and string forms of
 * its first IPv4 address, mask and gateway. Two System.Threading timers drive periodic work: one
 * samples the IPv4 byte counters and raises UpdateBytesTransferredEvent with the change since the
 * last sample, and the other pings internetURL and raises UpdateInternetPingEvent. Each Start
 * method creates a fresh AutoResetEvent and timer, and the matching Stop method disposes that
 * timer and waits on that event, so a Stop call needs its Start first.
 */
namespace meldanix.apps.networkapp
{
    using System;
    using System.Diagnostics;
    using System.Net.Sockets;
    using System.Net.NetworkInformation;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;

    using log4net;
    using meldanix.init;
    using meldanix.apps.diskutilityapp;

    class NetworkAdapterInfo
    {

        public System.Net.NetworkInformation.NetworkInterface nic;             // the actual instance of the NIC
        public IPInterfaceProperties ipProps;                       // the properties of the NIC
        public GatewayIPAddressInformationCollection gatewayAC;     // the gateway addresses of nic
        public IPAddressCollection dnsAC;                           // the dns addresses of nic
        public IPAddressCollection dhcpAC;                          // the dhcp addresses of nic
        public IPAddressCollection winsAC;                          // the wins addresses of nic
        /// <summary>
        /// Holds every unicast address on the adapter, IPv6 as well as IPv4, which is why the
        /// address and subnet getters filter on AddressFamily.InterNetwork.
        /// </summary>
        public UnicastIPAddressInformationCollection ip4AC;              // list of ip46 addresses on nic

        /// <summary>
        /// Entries from this class are logged under the NetworkToolkit type's logger name.
        /// </summary>
        private static readonly ILog LOG = LogManager.GetLogger(typeof(NetworkToolkit));
        /// <summary>
        /// ImageName returns one of these three keys, chosen by adapter type.
        /// </summary>
        private readonly string roWirelessKey = (string)pcdstr.sadly();
        private readonly string roTelephonyKey = (string)pcdstr.fool();
        private readonly string roNetworkKey = (string)pcdstr.planet();

        // for time transfer calcs
        private System.Threading.Timer timerBytesTransferred;
        private System.Threading.TimerCallback timercallbackBytesTransferred;
        private System.Threading.AutoResetEvent timerShutDownEventBytesTransferred;
        /// <summary>
        /// These are the baseline counters that each byte sample is measured against; the
        /// constructor seeds them and every raised sample replaces them.
        /// </summary>
        private long oldBytesSent = 0;
        private long oldBytesReceived = 0;
        /// <summary>
        /// The first byte sample comes 1000 ms after Start and later ones come every 500 ms.
        /// </summary>
        private int startTimeTransferBytes = 1000;  // miliseconds until 1st tick
        private int pulseTimeTransferBytes = 500;
        public delegate void UpdateBytesTransferred(object sender, BytesTransferredEventArgs e);
        public event UpdateBytesTransferred UpdateBytesTransferredEvent;

        // for pinging the internet
        private System.Threading.Timer timerPingInternet;
        private System.Threading.TimerCallback timerCallbackPingInternet;
        private System.Threading.AutoResetEvent timerShutDownEventPingInternet;
        /// <summary>
        /// While this is empty, the ping callback only logs and returns.
        /// </summary>
        private string internetURL = "";
        /// <summary>
        /// The first ping comes 1 s after Start and later ones come every 10 s, and each Send waits
        /// up to 5000 ms, so a reply or timeout normally ends before the next tick.
        /// </summary>
        private int startTimePing = 1000;              // miliseconds until 1st tick
        private int pulseTimePing = 10000;
        private int pingTimeout = 5000;
        public delegate void InternetPing(object sender, InternetPingEventArgs e);
        public event InternetPing UpdateInternetPingEvent;
        private PingReply reply = null;
        /// <summary>
        /// One Ping instance is reused for every tick.
        /// </summary>
        private Ping pinger = new Ping();
        private int ttl = 64;
        /// <summary>
        /// This is passed as PingOptions' dontFragment argument, so false lets the echo packet be
        /// fragmented.
        /// </summary>
        private bool fragment = false;
        private string mydata = (string)pcdstr.land();
        /// <summary>
        /// The same event-args object is refilled and passed to handlers on every ping, so a
        /// handler that keeps it sees its fields overwritten later.
        /// </summary>
        private InternetPingEventArgs ipe = new InternetPingEventArgs();

        /// <summary>
        /// Wraps a network adapter and its IP properties.
        /// </summary>
        public NetworkAdapterInfo(System.Net.NetworkInformation.NetworkInterface ni)
        {
            // These collections are read once here, and no other method in this class refreshes
            // them.
            nic = ni;
            ipProps = ni.GetIPProperties();
            gatewayAC = ipProps.GatewayAddresses;
            dnsAC = ipProps.DnsAddresses;
            dhcpAC = ipProps.DhcpServerAddresses;
            winsAC = ipProps.WinsServersAddresses;
            ip4AC = ipProps.UnicastAddresses;

            // Seeding the baseline here makes the first delta cover the time since construction:
            // with 1,000 bytes sent now and 1,500 at the first tick, deltaSent is 500.
            oldBytesSent = nic.GetIPv4Statistics().BytesSent;
            oldBytesReceived = nic.GetIPv4Statistics().BytesReceived;

            // The callbacks are built once, and every Start call reuses them for its new timer.
            timercallbackBytesTransferred = new System.Threading.TimerCallback(this.CheckBytesTransferred);
            timerCallbackPingInternet = new System.Threading.TimerCallback(this.CheckPingInternet);

        }       // constructor

        //#########################################################################
        // METHODS
        //#########################################################################

        /// <summary>
        /// Is current instance matches given value? (nic id)
        /// </summary>
        /// <param name="nicID"></param>
        /// <returns></returns>
        public bool IsNicMatch( string nicID)
        {
            // string.Compare here is case-sensitive, so only an exact id match returns true, and a
            // null nicID gives false unless nic.Id is also null.
            return string.Compare(nic.Id, nicID) == 0;
        }

        /// <summary>
        /// Is current instance matches given value? (nic index)
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool IsNicIndexMatch(int index)
        {
            // A null result here means the adapter has no IPv4 properties, and the method then
            // returns false.
            IPv4InterfaceProperties p = ipProps.GetIPv4Properties();
            if(p == null)
                return false;
            return (p.Index == index);
        }

        /// <summary>image name based on type</summary>
        public string ImageName
        {
            get
            {
                string retStr = "";
                // Wireless80211 maps to the wireless key and GenericModem to the telephony key,
                // and every other type, Ethernet included, maps to the network key.
                switch(nic.NetworkInterfaceType)
                {
                    case NetworkInterfaceType.Wireless80211:   retStr = roWirelessKey;    break;
                    case NetworkInterfaceType.GenericModem:   retStr = roTelephonyKey;    break;
                    default: retStr = roNetworkKey;    break;
                }

                return retStr;
            }
        }

        /// <summary>
        /// Return the v4 IP address associated with the NIC, if any
        /// </summary>
        /// <returns></returns>
        public string GetIP4Address()
        {
            // ipv4 address
            string ip4 = null;

            if (ip4AC != null)
            {
                // The first IPv4 entry in collection order wins and IPv6 entries are skipped. With
                // none found the result is null, while the subnet and gateway getters return ""
                // instead.
                foreach (UnicastIPAddressInformation uni in ip4AC)
                {
                    if(uni.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        ip4 = uni.Address.ToString();
                        break;
                    }
                }
            }

            return ip4;
        }

        public  bool IsValidInterface(bool applyFilters)
        {
            // Loopback and Tunnel adapters are rejected only when filtering is asked for, and
            // without it every adapter counts as valid.
            if (applyFilters)
            {
                NetworkInterfaceType t = nic.NetworkInterfaceType;

                // ignore lookback
                if (t == NetworkInterfaceType.Loopback)
                    return false;

                // ignore Tunnel
                if (t == NetworkInterfaceType.Tunnel)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Return the v4 IP subnet address associated with the NIC, if any
        /// </summary>
        /// <returns></returns>
        public string GetIP4Subnet()
        {
            string retStr = "";

            if (ip4AC == null)
                return retStr;

            // Only the first IPv4 entry decides the result; if its mask is null the loop stops and
            // "" is returned without trying later IPv4 entries.
            foreach (UnicastIPAddressInformation uni in ip4AC)
            {
                if (uni.Address.AddressFamily == AddressFamily.InterNetwork)
                {
                    if (uni.IPv4Mask == null)
                    {
                        break;
                    }
                    retStr = uni.IPv4Mask.ToString(); break;
                }
            }

            return retStr;
        }

        /// <summary>
        /// return GW, when available.
        /// </summary>
        /// <returns></returns>
        public string GetGateway()
        {
            string retStr = "";

            if (gatewayAC == null)
                return retStr;

            // Only the first gateway is used, whatever its address family.
            if (gatewayAC.Count > 0)
                retStr = gatewayAC[0].Address.ToString();
           

            return retStr;
        }

        /// <summary>
        /// Start timer to watch Bytes sent, rcv'd
        /// </summary>
        public void StartTimerBytesTransferred()
        {
            // A new event per Start ensures that Stop waits on the handle given to this timer.
            timerShutDownEventBytesTransferred = new System.Threading.AutoResetEvent(false);
            
            timerBytesTransferred = new System.Threading.Timer( timercallbackBytesTransferred
                                                           , timerShutDownEventBytesTransferred
                                                           , startTimeTransferBytes
                                                           , pulseTimeTransferBytes);
        }

        /// <summary>
        /// Stop the timer watching Bytes sent, rcv'd
        /// </summary>
        public void StopTimerBytesTransferred()
        {
            // Dispose(WaitHandle) signals the event once pending callbacks finish, and WaitOne
            // blocks until then, so no byte sample runs after Stop returns.
            timerBytesTransferred.Dispose(timerShutDownEventBytesTransferred);
            timerShutDownEventBytesTransferred.WaitOne();
        }

        /// <summary>
        /// What is the timer callback method? What happens time (as defined)?
        /// </summary>
        /// <param name="source"></param>
        private void CheckBytesTransferred(object source)
        {
            try
            {
                // With no subscribers the counters are not read and the baseline stays put, so the
                // first delta after someone subscribes spans all the time since the last raised
                // sample.
                if (UpdateBytesTransferredEvent != null)
                {
                    BytesTransferredEventArgs btea = new BytesTransferredEventArgs();
                    btea.oldBytesReceived = oldBytesReceived;
                    btea.oldBytesSent = oldBytesSent;
                    btea.newBytesReceived = nic.GetIPv4Statistics().BytesReceived;
                    btea.newBytesSent = nic.GetIPv4Statistics().BytesSent;
                    // For example, with 10,000 bytes received before and 12,500 now, deltaReceived
                    // is 2,500 for roughly one 500 ms period.
                    btea.deltaReceived = btea.newBytesReceived - btea.oldBytesReceived;
                    btea.deltaSent = btea.newBytesSent - btea.oldBytesSent;
                    btea.OperationStatusValue = nic.OperationalStatus;
                    btea.adapterID = nic.Id;
                    btea.adapterName = nic.Description;

                    // The baseline moves forward before the handlers run, so a handler that throws
                    // does not make the next delta count the same bytes twice.
                    oldBytesSent = btea.newBytesSent;
                    oldBytesReceived = btea.newBytesReceived;

                    UpdateBytesTransferredEvent(this, btea);
                }
            }

            catch
            {
                // This catch takes any failure from the counter reads or from a handler and logs
                // it at debug level with the adapter id and description, and the timer keeps
                // running.
                LOG.Debug(string.Format((string)pcdstr.blush(), nic.Id, nic.Description));
            }
        }

        private void CheckPingInternet(object source)
        {
            if (string.IsNullOrEmpty(internetURL))
            {
                LOG.Debug((string)pcdstr.gum());
                return;
            }

            PingOptions options = new PingOptions(ttl, fragment);

            byte[] buffer = Encoding.ASCII.GetBytes(mydata);

            // Send is synchronous, so this timer thread blocks for up to pingTimeout milliseconds.
            reply = pinger.Send(internetURL, pingTimeout, buffer, options);

            // Only IPStatus.Success counts as success, and the full reply goes along for the
            // handlers to inspect.
            ipe.pingSuccess = ( reply.Status == IPStatus.Success );
            ipe.internetURL = internetURL;
            ipe.reply = reply;

            UpdateInternetPingEvent(this, ipe);

        }

        /// <summary>
        /// Start the timer to ping the internet
        /// </summary>
        public void StartTimerPingInternet()
        {
            // This follows the same pattern as StartTimerBytesTransferred, with a fresh event for
            // each Start.
            timerShutDownEventPingInternet = new System.Threading.AutoResetEvent(false);

            timerPingInternet = new System.Threading.Timer(timerCallbackPingInternet
                                                           , timerShutDownEventPingInternet
                                                           , startTimePing
                                                           , pulseTimePing);
        }

        /// <summary>
        /// Stop the timer
        /// </summary>
        public void StopTimerPingInternet()
        {
            // Once this returns, no further ping callbacks run, because WaitOne waits until
            // Dispose signals that pending callbacks are done.
            timerPingInternet.Dispose(timerShutDownEventPingInternet);
            timerShutDownEventPingInternet.WaitOne();
        }

    }
}
