// Stand-in for the Core Audio wrapper (namespace Win32AudioVista) over the Windows MMDevice API,
// which does not exist on Linux. It is a stand-in, not that wrapper: only the members that
// 008_libAudioVistaCSharp calls, answering from the ALSA devices this machine lists in
// /proc/asound/pcm (or in $ASOUND_DIR/pcm). Each ALSA PCM device is one endpoint, Active, named by
// its ALSA name; the first playback (capture) device is the default one. No file: no devices.
using System;
using System.Collections.Generic;
using System.IO;

namespace Win32AudioVista
{
    public enum DataFlow { Render, Capture }

    public enum Role { Multimedia }

    [Flags]
    public enum DeviceState { Active = 1, Disabled = 2, NotPresent = 4 }

    public struct PropertyKey
    {
        public Guid formatId;
        public int propertyId;
        public PropertyKey(Guid formatId, int propertyId) { this.formatId = formatId; this.propertyId = propertyId; }
    }

    public static class PKEY
    {
        public static readonly PropertyKey PKEY_Device_FriendlyName = new PropertyKey(new Guid("a45c254e-df1c-4efd-8020-67d146a850e0"), 14);
        public static readonly PropertyKey PKEY_DeviceInterface_FriendlyName = new PropertyKey(new Guid("026e516e-b814-414b-83cd-856d6fef4822"), 2);
    }

    public class PropertyStoreProperty
    {
        public object Value { get; }
        internal PropertyStoreProperty(object value) { Value = value; }
    }

    public class PropertyStore
    {
        readonly Dictionary<PropertyKey, object> values;
        internal PropertyStore(Dictionary<PropertyKey, object> values) { this.values = values; }
        public bool Contains(PropertyKey key) { return values.ContainsKey(key); }
        public PropertyStoreProperty this[PropertyKey key] { get { return new PropertyStoreProperty(values[key]); } }
    }

    public class MMDevice
    {
        // ALSA knows none of the Windows endpoint properties below but the id: they are null.
        internal MMDevice(string id, string name, string cardId)
        {
            GUID = id;
            State = DeviceState.Active;
            Properties = new PropertyStore(new Dictionary<PropertyKey, object>
            {
                { PKEY.PKEY_Device_FriendlyName, name },
                { PKEY.PKEY_DeviceInterface_FriendlyName, cardId },
            });
        }
        public PropertyStore Properties { get; }
        public DeviceState State { get; }
        public string FriendlyName { get { return (string)Properties[PKEY.PKEY_Device_FriendlyName].Value; } }
        public string GUID { get; }
        public string Association { get { return null; } }
        public string ControlPanelPageProvider { get { return null; } }
        public string DeviceFormat { get { return null; } }
        public string FormFactor { get { return null; } }
        public string FullRangeSpeakers { get { return null; } }
        public string PhysicalSpeakers { get { return null; } }
        public string SysFx { get { return null; } }
    }

    public class MMDeviceCollection
    {
        readonly List<MMDevice> devices;
        internal MMDeviceCollection(List<MMDevice> devices) { this.devices = devices; }
        public int Count { get { return devices.Count; } }
        public MMDevice this[int index] { get { return devices[index]; } }
    }

    public class MMDeviceEnumerator
    {
        // Lines of pcm read "00-00: id : name : playback 1 : capture 1".
        static List<MMDevice> Read(DataFlow flow)
        {
            var devices = new List<MMDevice>();
            string pcm = Path.Combine(Environment.GetEnvironmentVariable("ASOUND_DIR") ?? "/proc/asound", "pcm");
            if (!File.Exists(pcm)) return devices;
            foreach (string line in File.ReadAllLines(pcm))
            {
                string[] fields = line.Split(':');
                if (fields.Length < 3) continue;
                bool playback = line.Contains(": playback"), capture = line.Contains(": capture");
                if ((flow == DataFlow.Render && !playback) || (flow == DataFlow.Capture && !capture)) continue;
                string[] numbers = fields[0].Trim().Split('-');
                string id = "hw:" + int.Parse(numbers[0]) + "," + int.Parse(numbers[1]);
                devices.Add(new MMDevice(id, fields[2].Trim(), fields[1].Trim()));
            }
            return devices;
        }

        public MMDeviceCollection EnumerateAudioEndPoints(DataFlow dataFlow, DeviceState stateMask)
        {
            return new MMDeviceCollection(Read(dataFlow).FindAll(d => (d.State & stateMask) != 0));
        }

        public MMDevice GetDefaultAudioEndpoint(DataFlow dataFlow, Role role)
        {
            List<MMDevice> devices = Read(dataFlow);
            if (devices.Count == 0) throw new InvalidOperationException("Element not found: no audio endpoint");
            return devices[0];
        }
    }
}
