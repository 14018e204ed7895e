using System.Collections.Generic;
using asapi;

namespace meldanix.models.properties
{
	partial class OptionalDeviceIcons
	{
		/// <summary>
		/// The icon rules written for the device's type, in file order.
		/// </summary>
		private List<OptionalIconData> FindDeviceByType(Device d)
		{
			string deviceType = d.deviceType().toString();
			return m_cachedIconData.FindAll(data => data.DeviceType == deviceType);
		}

		/// <summary>
		/// The icon of the first rule whose conditions the device meets, or "".
		/// </summary>
		private string CompareDeviceProperties(Device d, List<OptionalIconData> candidates)
		{
			foreach (OptionalIconData data in candidates)
			{
				string icon = data.FindDevice(d);
				if (!string.IsNullOrEmpty(icon))
				{
					return icon;
				}
			}
			return "";
		}
	}
}
