// Stand-in for the touch service's client library (the device vendor's, not in the commit).
// It holds the members that 001_Disable calls: the client keeps the touch device's state that the
// program sets and reports each change back through OnPocketChange, on a thread of its own as a
// service's notification would arrive. No touch device or service is contacted.
using System.Threading;

namespace HP.CPC.TS.USR
{
    /// <summary>Properties of the touch service.</summary>
    public enum PKTID : ushort
    {
        PROP_APP_TOUCH_DEVICE_TOGGLE
    }

    public static class CMN_DEFS
    {
        public static class PACKET_DATA
        {
            public static class REPORT
            {
                /// <summary>Report modes; the numbers are those of Disable.exe -setmodeN.</summary>
                public enum MODE : ushort
                {
                    ENABLE = 0,
                    STUB = 1,
                    DISABLE_WITH_REPORTS = 2,
                    LOCK = 3,
                    DIAGNOSTIC_MODE = 4,
                    DISABLE_WITH_REPORTS_PLUS_HID = 6
                }
            }
        }
    }
}

namespace HP.CPC.TS.ClientIPC
{
    using HP.CPC.TS.USR;

    /// <summary>One property of the touch device and its value.</summary>
    public class Pocket
    {
        public Pocket(PKTID propertyId, ushort currentValue)
        {
            PropertyId = (ushort)propertyId;
            CurrentValue = currentValue;
        }

        public ushort PropertyId { get; private set; }
        public ushort CurrentValue { get; private set; }
    }

    public delegate void PocketChange(Pocket pocket);

    public class ClientIPCImpl
    {
        static readonly object deviceLock = new object();
        static readonly System.Collections.Generic.Dictionary<PKTID, ushort> device = new System.Collections.Generic.Dictionary<PKTID, ushort>();
        bool initialized;
        bool registered;

        public event PocketChange OnPocketChange;

        public bool Init()
        {
            initialized = true;
            return true;
        }

        /// <summary>Registers for notifications; only an initialised client can.</summary>
        public bool Register()
        {
            registered = initialized;
            return registered;
        }

        /// <summary>Sets a property of the device; a changed value is reported to OnPocketChange.</summary>
        public bool SetPocket(PKTID propertyId, ushort value)
        {
            if (!registered)
            {
                return false;
            }
            lock (deviceLock)
            {
                ushort current;
                if (device.TryGetValue(propertyId, out current) && current == value)
                {
                    return true;
                }
                device[propertyId] = value;
            }
            PocketChange handler = OnPocketChange;
            if (handler != null)
            {
                Pocket pocket = new Pocket(propertyId, value);
                new Thread(() => handler(pocket)).Start();
            }
            return true;
        }
    }
}
