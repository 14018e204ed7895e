using System;
using Microsoft.Win32;

namespace meldanix.models.properties
{
	/// <summary>
	/// A value of the program's registry key, named like the AppSetting members: read through
	/// RegistryReader, written with Microsoft.Win32.Registry.
	/// </summary>
	internal class RegistrySetting
	{
		/// <summary>
		/// The program's registry key.
		/// </summary>
		public const String KEY = @"HKEY_LOCAL_MACHINE\SOFTWARE\meldanix";

		public static RegistrySetting		ALERTS_MODAL_MESSAGE_DO_NOT_SHOW_AGAIN { get { return new RegistrySetting("ALERTS_MODAL_MESSAGE_DO_NOT_SHOW_AGAIN"); } }
		public static RegistrySetting		BOOTABLE_CD_ALERT_VIEWED { get { return new RegistrySetting("BOOTABLE_CD_ALERT_VIEWED"); } }
		public static RegistrySetting		DISKSCANNER_CACHING_ALLOW { get { return new RegistrySetting("DISKSCANNER_CACHING_ALLOW"); } }
		public static RegistrySetting		DOWNLOAD_SPEED { get { return new RegistrySetting("DOWNLOAD_SPEED"); } }
		public static RegistrySetting		INTERNETACCESS_ALLOW { get { return new RegistrySetting("INTERNETACCESS_ALLOW"); } }
		public static RegistrySetting		INTERNETACCESS_PROMPT_DO_NOT_SHOW_AGAIN { get { return new RegistrySetting("INTERNETACCESS_PROMPT_DO_NOT_SHOW_AGAIN"); } }
		public static RegistrySetting		LAST_TEST_DATE { get { return new RegistrySetting("LAST_TEST_DATE"); } }
		public static RegistrySetting		LATENCY_VALUE { get { return new RegistrySetting("LATENCY_VALUE"); } }
		public static RegistrySetting		PROFILER_OOBE_PATH { get { return new RegistrySetting("PROFILER_OOBE_PATH"); } }
		public static RegistrySetting		PROFILER_PROFILEPATH { get { return new RegistrySetting("PROFILER_PROFILEPATH"); } }
		public static RegistrySetting		PROGRAM_ROOT { get { return new RegistrySetting("PROGRAM_ROOT"); } }
		public static RegistrySetting		SAVECLOSE_PROMPT_DO_NOT_SHOW_AGAIN { get { return new RegistrySetting("SAVECLOSE_PROMPT_DO_NOT_SHOW_AGAIN"); } }
		public static RegistrySetting		SCHEDULEDMAINTENANCE_ALERT_VIEWED { get { return new RegistrySetting("SCHEDULEDMAINTENANCE_ALERT_VIEWED"); } }
		public static RegistrySetting		START_MENU_FOLDER { get { return new RegistrySetting("START_MENU_FOLDER"); } }
		public static RegistrySetting		TRACK_USAGE { get { return new RegistrySetting("TRACK_USAGE"); } }

		private readonly String name;

		private RegistrySetting(String name)
		{
			this.name = name;
		}

		/// <summary>
		/// A missing value reads as the empty string.
		/// </summary>
		public String StringValue
		{
			get { return new RegistryReader().GetString(KEY, name); }
			set { Registry.SetValue(KEY, name, value, RegistryValueKind.String); }
		}

		/// <summary>
		/// True only for a stored "True" (any case); a missing value is false.
		/// </summary>
		public bool BoolValue
		{
			get { bool b; return bool.TryParse(StringValue, out b) && b; }
			set { StringValue = value.ToString(); }
		}
	}
}
