/*
 * Reports the running edition and environment as boolean properties. Most of them compare the
 * asapi locale's customer string, and sometimes its variant string, with strings returned by bs.
 * The rest read command-line options, the primary screen width, the OS major version, and
 * registry-backed or app settings. Every getter works its answer out again on each access, since
 * nothing is cached in fields.
 */
namespace meldanix.models.properties
{
	using System;
	using asapi;
	using meldanix.helpers.externalinterfaces;
	using meldanix.models.scriptlet.external;
	
	public class CustomizationManager : CustomizationManagerInterface
	{
		public CustomizationManager()
		{
			// Registers the new instance with CustomizationManagerStorage during construction, so
			// any code that reads from that storage sees this object.
			CustomizationManagerStorage.Set(this);
		}


		public bool IsHP
		{
			get
			{
                if (asapi.asapicsharp.locale().customer() == (string)meldanix.apps.diskutilityapp.bs.apm())
				{
					return true;
				}
				return false;
			}
		}

		public bool IsEvritra
		{
			get
			{
                if (asapi.asapicsharp.locale().customer() == (string)meldanix.apps.diskutilityapp.bs.apq())
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// True only when IsEvritra is also true, with the variant narrowing it further.
		/// </summary>
		public bool IsEvritraHDD
		{
			get
			{
                if (asapi.asapicsharp.locale().customer() == (string)meldanix.apps.diskutilityapp.bs.apq()
                    && asapi.asapicsharp.locale().variant() == (string)meldanix.apps.diskutilityapp.bs.apr())
				{
					return true;
				}

				return false;
			}
		}

		public bool IsSolvorix
		{
			get
			{
                // Needs the same customer string as IsHP and also a manufacturer match, so a true
                // result here means IsHP is true as well.
                if (asapi.asapicsharp.locale().customer() == (string)meldanix.apps.diskutilityapp.bs.apm())
				{
					MeldanixStringReference reference = new MeldanixStringReference();
					bool results = asapi.asapicsharp.getManufacturerStr(reference);
					// A failed getManufacturerStr call gives false. The manufacturer text is
					// lowercased before the substring search, so upper or lower case in the
					// reported name makes no difference.
					if (results && reference.toString().ToLower().IndexOf((string)meldanix.apps.diskutilityapp.bs.app()) != -1)
					{
						return true;
					}
				}
				return false;
			}
		}

		public bool IsRunningAtNetbookResolution
		{
			get
			{
				System.Windows.Forms.Screen screen = System.Windows.Forms.Screen.PrimaryScreen;
				// Only the width of the primary screen is checked. For example, 800 wide gives
				// true and 1024 wide gives false, whatever the height is.
				bool isLowestResolution = screen.Bounds.Width <= 800;
				return isLowestResolution;
			}
		}

		public bool IsHPODM
		{
			get
			{
                // Narrows the IsHP customer test by also matching a variant string.
                if (asapi.asapicsharp.locale().customer() == (string)meldanix.apps.diskutilityapp.bs.apm()
                    && asapi.asapicsharp.locale().variant() == (string)meldanix.apps.diskutilityapp.bs.apn())
				{
					return true;
				}
				return false;
			}
		}

		public bool IsVeldarexService
		{
			get
			{
                if (asapi.asapicsharp.locale().customer() == (string)meldanix.apps.diskutilityapp.bs.apk()
                    && asapi.asapicsharp.locale().variant() == (string)meldanix.apps.diskutilityapp.bs.apl())
				{
					return true;
				}
				return false;
			}
		}

		public bool IsOTS
		{
			get
			{
                // A match on any one of the three customer values is enough to make this true.
                if (asapi.asapicsharp.locale().customer() == (string)meldanix.apps.diskutilityapp.bs.api()
                    || asapi.asapicsharp.locale().customer() == (string)meldanix.apps.diskutilityapp.bs.apj()
                    || asapi.asapicsharp.locale().customer() == "")
				{
					return true;
				}

				return false;
			}
		}

		public bool IsHelpAndSupport
		{
			get
			{
                // Either of the two command-line options is enough, and no locale check is made.
                if (meldanix.controllers.MainController.Instance.CommandLineManager.HasGivenOption((string)meldanix.apps.diskutilityapp.bs.apg())
                    || meldanix.controllers.MainController.Instance.CommandLineManager.HasGivenOption((string)meldanix.apps.diskutilityapp.bs.aph()))
				{
					return true;
				}

				return false;
			}
		}

		public bool BackgroundMonitorMode
		{
			get
			{
                return meldanix.controllers.MainController.Instance.CommandLineManager.HasGivenOption((string)meldanix.apps.diskutilityapp.bs.anu());
			}
		}

		public bool IsVista
		{
			get
			{
				return Environment.OSVersion.Version.Major == 6;
			}
		}

		public bool CanUseInternet
		{
			get
			{
				// Reads the setting again on every access instead of keeping a copy.
				return RegistrySetting.INTERNETACCESS_ALLOW.BoolValue;
			}
		}

		public bool CanTrackUsage
		{
			get
			{
				return RegistrySetting.TRACK_USAGE.BoolValue;
			}
		}

		public bool IsTVTUpdateAvailable
		{
			get
			{
				// Only the non-HDD Evritra edition can report an update.
				if (!IsEvritra || IsEvritraHDD)
				{
					return false;
				}
				
				// Fall back if we can't get the TVSU url
				string updateUrl = AppSetting.TVSU_APPNAME.StringValue;
				// Without a configured update app name, no update is reported, even for the
				// matching edition.
				if (string.IsNullOrEmpty(updateUrl))
				{
					return false;
				}

				// Check for the TVT, which will be in either the 32- or 64-bit registry space
				Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey((string)meldanix.apps.diskutilityapp.bs.apd());
				// The second subkey is tried only when the first cannot be opened. If neither
				// opens, there is nothing to read, so the result is false.
				if (key == null)
				{
					key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey((string)meldanix.apps.diskutilityapp.bs.ape());
				}
				if (key == null)
				{
					return false;
				}

				// Because of the `as string` cast, a value that is not a string becomes null. That
				// null counts as empty, so the getter returns true.
				string tvtPath = key.GetValue((string)meldanix.apps.diskutilityapp.bs.apf()) as string;
				if (string.IsNullOrEmpty(tvtPath) || tvtPath == (string)meldanix.apps.diskutilityapp.bs.nw())
				{
					return true;
				}
				else if (tvtPath == (string)meldanix.apps.diskutilityapp.bs.lw())
				{
					return false;
				}
				return false;
			}
		}
	}
}
