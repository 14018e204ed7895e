/*
 * Feeds system info page events into a DeviceSysinfoTable. The table stays hidden until a section
 * arrives; that section sets its name and its 32-pixel icon. Each property is added with an indent
 * level tracked in indentLevel: it starts at -1, HandleProperty raises it and EndProperty lowers
 * it, so a top-level property gets 0 and one reported before its parent's EndProperty gets 1.
 */
using log4net;

using meldanix.models.properties;
using meldanix.models.sysinfo.page;
using meldanix.views.custom.controls;

namespace meldanix.views.pages.profiler
{
	class SystemInfoProfilerUIHandler : ISysinfoPageHandler
	{
		private static ILog LOG = LogManager.GetLogger(typeof(SystemInfoProfilerUIHandler));

		private DeviceSysinfoTable sysinfoControl;
		private int indentLevel = -1;

		public SystemInfoProfilerUIHandler(DeviceSysinfoTable sysinfoControl)
		{
			this.sysinfoControl = sysinfoControl;
			// Kept hidden so the table is not shown when no section is ever reported.
			sysinfoControl.Visible = false;
		}

		#region ISysinfoPageHandler Members

		public void IterationCompleted()
		{

		}

		public void HandleSection(string title, string imageName)
		{
			this.sysinfoControl.Visible = true;
			this.sysinfoControl.DeviceName = title;
			SystemInfoProfilerUIHandler.LOG.Debug(imageName);
			this.sysinfoControl.Icon = ImageManager.GetImage32(imageName);
		}

		public void EndSection()
		{

		}

		public void HandleDevice(string title)
		{

		}

		public void EndDevice()
		{

		}

		public void HandleProperty(string key, string value)
		{
			this.indentLevel++;
			this.sysinfoControl.AddProperty(key, value, this.indentLevel);
		}

		public void EndProperty()
		{
			this.indentLevel--;
		}

		#endregion
	}
}
