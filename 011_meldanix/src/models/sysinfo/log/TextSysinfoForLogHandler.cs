/*
 * Builds a plain-text log of devices and their properties as the handler callbacks arrive, and
 * ToString returns the text gathered so far. A device whose hardware locator starts with "Host"
 * gets no header, and its properties are dropped.
 */
namespace meldanix.models.sysinfo.log
{
	using System;
	using System.Text;

	using meldanix.models.script.scriptresult;
	using asapi;

	class TextSysinfoForLogHandler : ISysinfoForLogHandler
	{
		private StringBuilder stringBuilder = new StringBuilder();
		bool includeCurrentProperties;

		public override string ToString()
		{
			return this.stringBuilder.ToString();
		}

		#region ISysinfoForLogHandler Members

		public void HandleDevice(string name, asapi.Device device)
		{
			// The flag set here gates every HandleDeviceProperty call until EndDevice, so it has
			// to be set before that device's properties arrive.
			if (device.hwLocator().StartsWith("Host"))
			{
				this.includeCurrentProperties = false;
			}
			else
			{
				this.includeCurrentProperties = true;
				
				this.stringBuilder.AppendLine("************** " + name + " **************");
			}
		}

		public void EndDevice()
		{
			// The two blank lines are added only after a device that was printed, so a skipped
			// Host device leaves no gap.
			if (this.includeCurrentProperties)
			{
				this.stringBuilder.AppendLine();
				this.stringBuilder.AppendLine();
			}

			this.includeCurrentProperties = true;
		}

		public void HandleDeviceProperty(string key, string value)
		{
			if (!this.includeCurrentProperties)
			{
				return;
			}

			this.stringBuilder.AppendLine(key + ": " + value);
		}

		public void EndDeviceProperty()
		{

		}

		#endregion
	}
}
