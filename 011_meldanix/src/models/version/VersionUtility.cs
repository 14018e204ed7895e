/*
 * Builds version strings from asapi's engine version, calling Version.engineVersion() again for
 * each part. GetVersion returns the build id, or the separator plus the revision when the build id
 * is empty; the other methods join major, minor, build id and revision with dots and underscores.
 */
using System;

using asapi;

using meldanix.models.script;
using meldanix.models.script.scriptresult;

namespace meldanix.models.version
{
    using Version = asapi.Version;
	class VersionUtility
	{
		public static string GetVersion(string sSeparator)
		{
			string sVersion;

			sVersion = Version.engineVersion().buildid();

			if (string.IsNullOrEmpty(sVersion))
			{
				// The build id is empty on this branch, so with revision 42 and "_r" the result is
				// "_r42".
				return Version.engineVersion().buildid() + sSeparator +
					Version.engineVersion().revision().ToString();
			}
			else
			{
				return sVersion;
			}
		}

		public static string GetVersion()
		{
			string sVersion;

			sVersion = GetVersion("_r");
			if (sVersion.Length == 1)
			{
				sVersion = "";
			}

			return sVersion;
		}

		public static string GetMajorMinorBuildIDRevision()
		{
			return Version.engineVersion().major() + "." +
				Version.engineVersion().minor() + "_" +
				GetVersion("_r") + "." +
				Version.engineVersion().revision();
		}

		public static string GetMajorMinorBuildIDRevisionNumberOnly()
		{
			return Version.engineVersion().major() + "." +
				Version.engineVersion().minor() + "." +
				Version.engineVersion().buildid() + "." +
				Version.engineVersion().revision();
		}
	}
}
