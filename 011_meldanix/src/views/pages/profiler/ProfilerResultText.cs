/*
 * Builds a plain-text profiler report in a StringBuilder during construction, and ToString returns
 * it. The header is a localized title, a dashed underline and the current date and time. A
 * SysinfoPageIterator then runs with this object as its handler, so the section and property lines
 * come through HandleSection and HandleProperty below. For an original profile one localized line
 * ends the report. Otherwise p.Diff is visited twice by one DiffVisitor with different handlers
 * attached: the first pass writes added devices and the new side of changed or moved ones, and the
 * second writes removed devices and the old side.
 */
using asapi;
using meldanix.models.profiler;
using meldanix.models.properties;
using meldanix.models.sysinfo.page;
using System;
using System.Text;
using meldanix.apps.diskutilityapp;

namespace meldanix.views.pages.profiler
{
    using Profiler = meldanix.models.profiler.Profiler;
    using DateTime = System.DateTime;
	class ProfilerResultText : ISysinfoPageHandler
	{
		/// <summary>
		/// Holds the whole report; only the constructor and the handler callbacks append to it, and
		/// ToString reads it.
		/// </summary>
		private StringBuilder retval;
		/// <summary>
		/// Created only when the profile is not original; otherwise it stays null.
		/// </summary>
		private DiffVisitor diffVisitor;
		/// <summary>
		/// Reset to false before each diff pass and set by AddDeviceInfo, so after a pass it tells
		/// whether that pass wrote any device.
		/// </summary>
		private bool hasDeviceInfo;
		
		public ProfilerResultText(Profiler p)
		{
			this.retval = new StringBuilder();

			String title = Localization.GetString((string)bs.crw());
			DateTime now = DateTime.Now;
			this.retval.AppendLine(title);
			// Padding the empty string to title.Length with '-' gives an underline as long as the
			// title; a 12-character title gets 12 dashes.
			this.retval.AppendLine("".PadLeft(title.Length, '-'));
			this.retval.AppendLine(now.ToLongDateString() + bs.nv + now.ToLongTimeString());
			this.retval.AppendLine();
			
			this.retval.AppendLine(Localization.GetString((string)bs.beh()));
			this.retval.AppendLine();

			// Iterate must finish here so the system info block comes before the diff sections.
			SysinfoPageIterator pi = new SysinfoPageIterator(this, (string)bs.csg());
			pi.Iterate();

			this.retval.AppendLine();
		
			// An original profile has nothing to compare, so the report stops after one line and
			// no diff sections are written.
			if (p.OriginalProfile)
			{
				this.retval.AppendLine(Localization.GetString((string)bs.csa()));
				return;
			}

			this.diffVisitor = new DiffVisitor();

			this.retval.AppendLine(Localization.GetString((string)bs.csb()));
			this.hasDeviceInfo = false;
			
			// The same visitor is reused in the second pass, so these handlers are removed after
			// the visit; if they stayed, each changed or moved device would fire both its new and
			// old handler in the second pass.
			this.diffVisitor.OnDeviceAdded += new DiffVisitor.DeviceAdded(this.diffVisitor_OnDeviceAdded);
			this.diffVisitor.OnGenericDeviceAdded += new DiffVisitor.GenericDeviceAdded(this.diffVisitor_OnGenericDeviceAdded);
			this.diffVisitor.OnDeviceChanged += new DiffVisitor.DeviceChanged(this.diffVisitor_OnDeviceChanged_New);
			this.diffVisitor.OnGenericDeviceChanged += new DiffVisitor.GenericDeviceChanged(this.diffVisitor_OnGenericDeviceChanged_New);
			this.diffVisitor.OnDeviceMoved += new DiffVisitor.DeviceMoved(this.diffVisitor_OnDeviceMoved_New);

			p.Diff.visit(this.diffVisitor);

			// Removing a freshly created delegate works because delegate removal matches on target
			// and method, not on the instance.
			this.diffVisitor.OnDeviceAdded -= new DiffVisitor.DeviceAdded(this.diffVisitor_OnDeviceAdded);
			this.diffVisitor.OnGenericDeviceAdded -= new DiffVisitor.GenericDeviceAdded(this.diffVisitor_OnGenericDeviceAdded);
			this.diffVisitor.OnDeviceChanged -= new DiffVisitor.DeviceChanged(this.diffVisitor_OnDeviceChanged_New);
			this.diffVisitor.OnGenericDeviceChanged -= new DiffVisitor.GenericDeviceChanged(this.diffVisitor_OnGenericDeviceChanged_New);
			this.diffVisitor.OnDeviceMoved -= new DiffVisitor.DeviceMoved(this.diffVisitor_OnDeviceMoved_New);

			// If the pass found no device, a single localized placeholder line is written instead.
			if (!this.hasDeviceInfo)
			{
				this.retval.AppendLine();
				this.retval.Append(bs.bcn);
				this.retval.AppendLine(Localization.GetString((string)bs.csc()));
			}
			this.retval.AppendLine();

			this.retval.AppendLine(Localization.GetString((string)bs.cse()));
			// Cleared again so the removed-devices section gets its own placeholder check.
			this.hasDeviceInfo = false;

			this.diffVisitor.OnDeviceRemoved += new DiffVisitor.DeviceRemoved(this.diffVisitor_OnDeviceRemoved);
			this.diffVisitor.OnGenericDeviceRemoved += new DiffVisitor.GenericDeviceRemoved(this.diffVisitor_OnGenericDeviceRemoved);
			this.diffVisitor.OnDeviceChanged += new DiffVisitor.DeviceChanged(this.diffVisitor_OnDeviceChanged_Old);
			this.diffVisitor.OnGenericDeviceChanged += new DiffVisitor.GenericDeviceChanged(this.diffVisitor_OnGenericDeviceChanged_Old);
			this.diffVisitor.OnDeviceMoved += new DiffVisitor.DeviceMoved(this.diffVisitor_OnDeviceMoved_Old);

			p.Diff.visit(this.diffVisitor);

			this.diffVisitor.OnDeviceRemoved -= new DiffVisitor.DeviceRemoved(this.diffVisitor_OnDeviceRemoved);
			this.diffVisitor.OnGenericDeviceRemoved -= new DiffVisitor.GenericDeviceRemoved(this.diffVisitor_OnGenericDeviceRemoved);
			this.diffVisitor.OnDeviceChanged -= new DiffVisitor.DeviceChanged(this.diffVisitor_OnDeviceChanged_Old);
			this.diffVisitor.OnGenericDeviceChanged -= new DiffVisitor.GenericDeviceChanged(this.diffVisitor_OnGenericDeviceChanged_Old);
			this.diffVisitor.OnDeviceMoved -= new DiffVisitor.DeviceMoved(this.diffVisitor_OnDeviceMoved_Old);
			
			if (!this.hasDeviceInfo)
			{
				this.retval.AppendLine();
				this.retval.Append(bs.bcn);
				this.retval.AppendLine(Localization.GetString((string)bs.csf()));
			}
			this.retval.AppendLine();
		}

		private void diffVisitor_OnDeviceAdded(DeviceAdded change)
		{
			this.AddDeviceInfo(change.device());
		}

		/// <summary>
		/// The _New and _Old pairs let one change type print either side of the change, depending
		/// on which pass attached them.
		/// </summary>
		private void diffVisitor_OnDeviceChanged_New(DeviceChanged change)
		{
			this.AddDeviceInfo(change.newDevice());
		}

		private void diffVisitor_OnDeviceChanged_Old(DeviceChanged change)
		{
			this.AddDeviceInfo(change.oldDevice());
		}

		private void diffVisitor_OnDeviceMoved_New(DeviceMoved change)
		{
			this.AddDeviceInfo(change.newDevice());
		}

		private void diffVisitor_OnDeviceMoved_Old(DeviceMoved change)
		{
			this.AddDeviceInfo(change.oldDevice());
		}

		private void diffVisitor_OnDeviceRemoved(DeviceRemoved change)
		{
			this.AddDeviceInfo(change.device());
		}

		private void diffVisitor_OnGenericDeviceAdded(GenericDeviceAdded change)
		{
			this.AddDeviceInfo(change.device());
		}

		private void diffVisitor_OnGenericDeviceChanged_New(GenericDeviceChanged change)
		{
			this.AddDeviceInfo(change.newDevice());
		}

		private void diffVisitor_OnGenericDeviceChanged_Old(GenericDeviceChanged change)
		{
			this.AddDeviceInfo(change.oldDevice());
		}

		private void diffVisitor_OnGenericDeviceRemoved(GenericDeviceRemoved change)
		{
			this.AddDeviceInfo(change.device());
		}

		private void diffVisitor_OnPropertyChanged(PropertyChanged change)
		{
			throw new Exception((string)bs.bel());
		}

		/// <summary>
		/// Marks the pass as non-empty, writes the device name, then walks its properties in all
		/// categories with the device's own cursor: firstProperty starts it, nextProperty advances
		/// it, and null ends it.
		/// </summary>
		private void AddDeviceInfo(Device d)
		{
			this.hasDeviceInfo = true;
			this.retval.AppendLine(bs.bcn + d.name());
			DeviceProperty dp;
			for (dp = d.firstProperty(PropertyCategory.ALL()); dp != null; dp = d.nextProperty())
			{
				this.AddProperty(dp);
			}
		}

		private void AddProperty(DeviceProperty dp)
		{
			// Writes one line for this property, then recurses into its children depth-first in
			// index order, so a property with two children yields three lines.
			this.retval.AppendLine(bs.dfu + dp.key() + bs.ly + dp.value().toString());
			int childCount = (int)dp.childPropertyCount();
			for (int i = 0; i < childCount; i++)
			{
				this.AddProperty(dp.childProperty(i));
			}
		}

		public override string ToString()
		{
			return this.retval.ToString();
		}

		#region ISysinfoPageHandler Members

		public void IterationCompleted()
		{
		}

		/// <summary>
		/// Only section titles and properties produce text; device and end events are ignored, so
		/// properties appear directly under their section.
		/// </summary>
		public void HandleSection(string title, string imageName)
		{
			this.retval.AppendLine(bs.cqo + title);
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
			this.retval.AppendLine(bs.bcn + key + bs.ly + value);
		}

		public void EndProperty()
		{
		}

		#endregion
	}
}
