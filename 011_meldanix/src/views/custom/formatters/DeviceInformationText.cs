using System;
using System.Text;
using meldanix.apps.diskutilityapp;
using meldanix.models.device;
using meldanix.models.version;

namespace meldanix.views.custom.formatters
{
    using DateTime = System.DateTime;
	/// <summary>
	/// CUI/Text implementation of IDeviceSysinfoHandler.
	/// </summary>
	class DeviceInformationText : IDeviceSysinfoHandler
	{
		private int indent;
		/// <summary>
		/// Spaces put before every line. It must be non-negative: zero is allowed, and a negative
		/// value throws ApplicationException.
		/// </summary>
		public int Indent
		{
			get
			{
				return indent;
			}
			set
			{
				if(value >= 0)
					indent = value;
				else
					throw new ApplicationException(ResBS.cUIArgumentMustBeNonNeg);
			}
		}

		/// <summary>
		/// Add version info to the result.
		/// Called externally after done scanning and probing in Device Info.
		/// </summary>
		public void AddVersion()
		{
			asapi.Version v = asapi.Version.engineVersion();
			result.Append("".PadLeft(Indent,' '));

			// A null version string appends nothing.
			result.Append(VersionUtility.GetMajorMinorBuildIDRevision() ?? "");
		}

		/// <summary>
		/// Returns a string representation of the device info.
		/// </summary>
		/// <returns>The DeviceInformation string.</returns>
		public override string ToString()
		{
			return result.ToString();
		}

		private StringBuilder result = new StringBuilder();
		private int deviceLevel = 0;
		private int propertyLevel = 0;

		/// <summary>
		/// No arguments constructor.
		/// </summary>
		public DeviceInformationText()
		{
		}

		/// <summary>
		/// Constructor for a title line. Used by the diskscancui class in helping the cmdlineparser 
		/// build the diskscan/info command line functional tests.
		/// </summary>
		public DeviceInformationText(string DisplayFilename)
		{
			// This runs before Indent can be set, so Indent is 0 here and the title lines are
			// never indented. The dash line matches the file name's length.
			result = new StringBuilder();
			result.Append("".PadLeft(Indent,' '));
			result.AppendLine(DisplayFilename);
			result.Append("".PadLeft(Indent, ' '));
			result.AppendLine("".PadLeft(DisplayFilename.Length,'-'));
			result.Append("".PadLeft(Indent, ' '));
			result.AppendLine(DateTime.Now.ToLongDateString()+ResBS.cUIDevScanInfoLocalTimeOfLog+DateTime.Now.ToLongTimeString());
		}

		/// <summary>
		/// Called when a device is found.
		/// </summary>
		/// <param name="deviceName">The name of the device.</param>
		/// <param name="deviceGuid">The GUID of the device.</param>
		/// <param name="icon">The icon of the device (unused here).</param>
		/// <returns>True to continue,false to stop.</returns>
		public bool OnDevice(string deviceName,string deviceGuid,string icon)
		{
			result.AppendLine();
			string text = deviceName+ResBS.cUIDeviceScanResultGuidLabel+deviceGuid+ResBS.cUIDeviceScanResultGuidLabelEnd;
			// Devices nest two spaces per level. With Indent 4 and deviceLevel 1, lines start
			// after 6 spaces. The dash lines match the text's length.
			result.Append("".PadLeft(Indent + deviceLevel*2, ' '));
			result.AppendLine("".PadLeft(text.Length,'-'));
			result.Append("".PadLeft(Indent + deviceLevel*2,' '));
			result.AppendLine(text);
			result.Append("".PadLeft(Indent + deviceLevel*2, ' '));
			result.AppendLine("".PadLeft(text.Length,'-'));
			result.AppendLine();
			deviceLevel++;
			return true;
		}

        /// <summary>
        /// Called after all property siblings for the device are sent.
        /// </summary>
        /// <returns></returns>
        public bool OnExitDevice()
        {
            result.AppendLine("");
            result.AppendLine("");
            // There is no lower bound, so unbalanced calls can drive the pad width below zero, and
            // then PadLeft throws ArgumentOutOfRangeException.
            deviceLevel--;
            return true;
        }
		/// <summary>
		/// Called when a new property is found.
		/// </summary>
		/// <param name="key">The key of the property.</param>
		/// <param name="value">The value of the property.</param>
		/// <returns>True to continue,false to stop.</returns>
		public bool OnProperty(string key,string value)
		{
			// Properties nest under both levels. Indent 0, deviceLevel 1 and propertyLevel 1 give
			// 4 spaces.
			result.Append("".PadLeft(Indent + propertyLevel*2 + deviceLevel*2,' '));
			result.Append(key);
			if(value!="")
			{
				result.Append(ResBS.cUIDeviceScanResultNotAvailLabel);
			}
			result.AppendLine(value);
			// Each property indents the next one further until OnExitProperty is called. Siblings
			// stay level only if each is followed by OnExitProperty.
			propertyLevel++;
			return true;
		}

        /// <summary>
        /// Called after all properties for this device are sent.
        /// </summary>
        /// <returns></returns>
        public bool OnExitProperty()
        {
            propertyLevel--;
            return true;
        }
    }
}
