using System;
using System.Text;
using System.IO;
using System.Web;
using meldanix.apps.diskutilityapp;
using meldanix.models.device;
using meldanix.models.version;
using meldanix.models.properties;
using meldanix.views.custom.utilities;

namespace meldanix.views.custom.formatters
{
    using DateTime = System.DateTime;
	/// <summary>
	/// CUI/HTML implementation of IDeviceSysinfoHandler.
	/// </summary>
	class DeviceInformationHTML : IDeviceSysinfoHandler
	{
		StringBuilder result;
		bool useImages;
		private bool footerAdded;
		private bool bInsertUFT;	    //bool indicating whether or not to insert UFT
        private String[] propertyBackColors;
        private int propertyBackColorsIdx;

        /// <summary>
        /// Overloaded constructor to include argument to bool determining whether or not to add UFT sidebar.
        /// </summary>
        /// <param name="bInsertUFT">bool indicating whether or not to insert the sidebar for UFT.</param>
		public DeviceInformationHTML(bool bInsertUFT, bool useImages)
		{
			result = new StringBuilder();
            this.bInsertUFT = bInsertUFT;
		    this.useImages = useImages;
            // Two row colours are read once from settings. OnProperty alternates between them.
            propertyBackColors = new string[2];
            propertyBackColors[0] = ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_SYSINFO_LOGS_ROW_BACKCOLOR.ColorValue);
            propertyBackColors[1] = ColorFormatUtility.ColorToHtmlHexCode(AppSetting.COLOR_SYSINFO_LOGS_ROW_BACKCOLOR_ALT.ColorValue);
           if(bInsertUFT)
           {
			    result.Append(UFT.OPEN_PLACEHOLDER);
			    result.Append(UFT.OPEN_SCRIPT);
			    result.Append(UFT.START_INJECTION_HEADER);
			    result.Append(UFT.UFT_CSS);
			    result.Append(Localization.GetString(UFT.UFT_HEADER_LOGS));
			    result.Append(UFT.TAB_STRING);
			    result.Append(UFT.UFT_IMG);
			    result.Append(UFT.CLOSE_HEADER);
			    // Right-to-left languages get their own div style, so the header lays out from the
			    // right.
			    result.Append(UFT.OPEN_UFT_DIV + (Localization.IsRTLLanguage ? UFT.UFT_DIV_STYLE_ID_RTL : UFT.UFT_DIV_STYLE_ID) + UFT.UFT_DIV_END_STYLE_ID);
						//adding local time of log
			    result.Append(UFT.PTAG_STRING + DateTime.Now.ToLongDateString() + UFT.DATE_STRING + DateTime.Now.ToLongTimeString() + UFT.CLOSE_PTAG);
                result.Append(UFT.CLOSE_DIV);
            }
			// This is appended whether or not the header above was inserted.
			result.Append(UFT.CLOSE_SCRIPT);
		}

		public DeviceInformationHTML(bool bInsertUFT) : this(bInsertUFT, true)
		{
			
		}

		/// <summary>
		/// No arguments constructor.
		/// </summary>
		public DeviceInformationHTML() : this(false)
		{

		}

		/// <summary>
		/// Add version info to the result.
		/// Called externally after done scanning and probing in Device Info.
		/// </summary>
		public void AddVersion()
		{
			result.Append(UFT.CLOSE_DIV);
			result.Append(UFT.PTAG_STRING + VersionUtility.GetMajorMinorBuildIDRevision() + UFT.CLOSE_PTAG);
			result.Append(UFT.CLOSE_DIV);
		}

		/// <summary>
		/// Returns a string representation of the device info.
		/// </summary>
		/// <returns>The DeviceInformation string.</returns>
		public override string ToString()
		{
			// The footer is added on the first call only, so repeated calls return the same text.
			// Anything appended after that first call lands behind the footer.
			if(!footerAdded)
			{
				footerAdded = true;
                result.Append(UFT.OPEN_SYSINFO_TABLE);
                if (bInsertUFT)
                {
                    result.Append(UFT.CLOSE_TABLE + UFT.UFT_TABLE_CELL_END);
                    result.Append(UFT.END_INJECTION_FOOTER);
                }
			}
			return result.ToString();
		}

		/// <summary>
		/// Called when a device is found.
		/// </summary>
		/// <param name="deviceName">The name of the device.</param>
		/// <param name="deviceGuid">The GUID of the device.</param>
		/// <param name="icon">The icon of the device.</param>
		/// <returns>True to continue,false to stop.</returns>
		public bool OnDevice(string deviceName,string deviceGuid,string icon)
		{
			result.Append(UFT.OPEN_CATEGORY_HEADING_CELL);
			result.Append(string.Format(UFT.OPEN_CATEGORY_HEADING_CELL_STYLE_BGCOLOR, AppSetting.COLOR_SYSINFO_LOGS_CATEGORY_BODY_BACKCOLOR.StringValue));
			// The icon path is built from the process's current directory at the time of the call.
			// Its backslashes are turned into forward slashes.
			if(useImages)
				result.Append(
					UFT.IMG_DEVICES +
					Directory.GetCurrentDirectory().Replace(UFT.BACKSLASH, UFT.SLASH) + UFT.IMGS_DIR + icon +
					UFT.IMG_DEVICES_CLOSE
					);
			result.Append(UFT.PTAG_STRING + deviceName + UFT.CLOSE_PTAG);
			result.Append(UFT.CLOSE_CELL_AND_ROW);

            // Each device starts its rows on the first colour, whatever colour the previous device
            // ended on.
            propertyBackColorsIdx = 0;
			return true;
		}

        /// <summary>
        /// Called after all property siblings for the device are sent.
        /// </summary>
        /// <returns></returns>
        public bool OnExitDevice()
        {
            result.Append(UFT.OPEN_SYSINFO_TABLE);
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
            // The post-increment picks this row's colour. The modulo below wraps 2 back to 0, so
            // rows go 0, 1, 0, 1.
            result.Append(UFT.OPEN_PROPERTY_ROW + propertyBackColors[propertyBackColorsIdx++] + UFT.SYSINFO_TABLE_DATA_CELL_STRING + key);
			if(value!="")
			{
			    result.Append(UFT.SYSINFO_NOT_AVAIL);
			}
			// The value is HTML-encoded, so characters such as < and & in it show as text.
			result.Append(UFT.OPEN_CELL + HttpUtility.HtmlEncode(value) + UFT.CLOSE_CELL_AND_ROW);
            propertyBackColorsIdx = propertyBackColorsIdx % propertyBackColors.Length;
			return true;
		}

        /// <summary>
        /// Called after all properties for this device are sent.
        /// </summary>
        /// <returns></returns>
        public bool OnExitProperty()
        {
            return true;
        }
    }
}
