/*
 * Builds a localized HTML report of a profiler run as one string, assembled entirely in the
 * constructor and returned by ToString. The constructor writes the page header, a timestamp and a
 * system-info section. For that section it passes itself as the page handler to
 * SysinfoPageIterator, whose HandleSection, HandleProperty and EndSection callbacks append rows.
 * For a profile that is not the original, one DiffVisitor walks the profile's diff twice with
 * different event handlers, first listing changed devices and then missing ones. Every handler
 * funnels into AddDeviceInfo and AddProperty, which share the retval buffer and the hasDeviceInfo
 * flag.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using asapi;
using meldanix.models.profiler;
using meldanix.models.sysinfo.page;
using System.Drawing.Imaging;
using System.Web;
using meldanix.models.datetime;
using log4net;
using meldanix.models.properties;


namespace meldanix.views.pages.profiler
{
    using Profiler = meldanix.models.profiler.Profiler;
    using DateTime = System.DateTime;
    class ProfilerResultHtml : ISysinfoPageHandler
    {
        /// <summary>
        /// Single output buffer that every method appends to; ToString returns its contents.
        /// </summary>
        private StringBuilder retval;
        /// <summary>
        /// Only created for non-original profiles, so it stays null when the complete hardware list
        /// heading is written instead.
        /// </summary>
        private DiffVisitor diffVisitor;

		/// <summary>
		/// Reset to false before each diff pass and set by AddDeviceInfo, so after a pass it tells
		/// whether any device was written and whether the "nothing to report" message is needed.
		/// </summary>
		bool hasDeviceInfo;

        public ProfilerResultHtml(Profiler p)
        {
            retval = new StringBuilder();

            // Heading:

            retval.AppendLine(DiskInformation.HTML_HEADER());
            retval.Append(DiskInformation.HTML_BODY_HEADER());

            // The outer table opened here is closed just before the footer; its alignment follows
            // Localization.IsRTLLanguage.
            retval.Append("<div align=\"center\"><table border=\"0\"" + (Localization.IsRTLLanguage ? DiskInformation.ALIGNMENT_RIGHT() : DiskInformation.ALIGNMENT_LEFT()) + " cellspacing=\"6\" style=\"border-width: 0px\"><tr><td>");

            string devicesStr = Localization.GetString(DiskInformation.profilerResultsText_HardwareDevices());

            // Read once so the date and time parts printed below come from the same instant.
            DateTime now = DateTime.Now;
            retval.AppendLine("<br /><h3><b>" + devicesStr + "</b></h3>");
            retval.AppendLine(now.ToLongDateString() + DiskInformation.SEMI_COLON() + now.ToLongTimeString() + "<p />");


            retval.AppendLine("<h2>" + Localization.GetString(DiskInformation.sysinfotext_SYSINFO_HEADLINE()) + "</h2>");


			// sysinfo dialog box info 
			ISysinfoPageHandler handler = this;
			SysinfoPageIterator iter = new SysinfoPageIterator(handler, DiskInformation.sysInfoPage1());
			iter.Iterate();

            retval.AppendLine("<p />");

            // Headline:
            if (p.OriginalProfile)
                retval.AppendLine("<h2><b>" + Localization.GetString(DiskInformation.profilerresults_HEADING_COMPLETE_HARDWARE_LIST()) + "</b></h2>");
            else
            {
                diffVisitor = new DiffVisitor();
                retval.AppendLine("<h2><b>" + Localization.GetString(DiskInformation.profilerresults_HEADING_CHANGED_DEVICES()) + "</b></h2>");
                retval.AppendLine("<ul>");

                hasDeviceInfo = false;
				// The first pass lists added devices, and shows changed and moved devices in their
				// new state.
				diffVisitor.OnDeviceAdded += new DiffVisitor.DeviceAdded(diffVisitor_OnDeviceAdded);
				diffVisitor.OnGenericDeviceAdded += new DiffVisitor.GenericDeviceAdded(diffVisitor_OnGenericDeviceAdded);
				diffVisitor.OnDeviceChanged += new DiffVisitor.DeviceChanged(diffVisitor_OnDeviceChanged_New);
				diffVisitor.OnGenericDeviceChanged += new DiffVisitor.GenericDeviceChanged(diffVisitor_OnGenericDeviceChanged_New);
				diffVisitor.OnDeviceMoved += new DiffVisitor.DeviceMoved(diffVisitor_OnDeviceMoved_New);

                // Visiting the diff raises whichever events are currently subscribed, so the
                // handlers attached above decide what this pass writes.
                p.Diff.visit(diffVisitor);

				// Detaching before the second pass is required; otherwise that visit would also
				// run these new-side handlers and list added devices under the missing heading.
				// Removing with a fresh delegate works because delegates compare equal by target
				// and method.
				diffVisitor.OnDeviceAdded -= new DiffVisitor.DeviceAdded(diffVisitor_OnDeviceAdded);
				diffVisitor.OnGenericDeviceAdded -= new DiffVisitor.GenericDeviceAdded(diffVisitor_OnGenericDeviceAdded);
				diffVisitor.OnDeviceChanged -= new DiffVisitor.DeviceChanged(diffVisitor_OnDeviceChanged_New);
				diffVisitor.OnGenericDeviceChanged -= new DiffVisitor.GenericDeviceChanged(diffVisitor_OnGenericDeviceChanged_New);
				diffVisitor.OnDeviceMoved -= new DiffVisitor.DeviceMoved(diffVisitor_OnDeviceMoved_New);

                retval.AppendLine("</ul>");

                // No subscribed event fired during this pass, so the "no change" message replaces
                // the empty list.
                if (!hasDeviceInfo)
                    retval.AppendLine("<p><b>" + Localization.GetString(DiskInformation.profilerresults_MSG_NO_CHANGE_HAS_OCCURED()) + "</b></p>");

                retval.AppendLine("<p />");

                retval.AppendLine("<h2><b>" + Localization.GetString(DiskInformation.profilerresults_HEADING_MISSING_DEVICES()) + "</b></h2>");
                retval.AppendLine("<ul>");

                hasDeviceInfo = false;
				// The second pass lists removed devices, and shows changed and moved devices in
				// their old state, so one change appears under both headings.
				diffVisitor.OnDeviceRemoved += new DiffVisitor.DeviceRemoved(diffVisitor_OnDeviceRemoved);
				diffVisitor.OnGenericDeviceRemoved += new DiffVisitor.GenericDeviceRemoved(diffVisitor_OnGenericDeviceRemoved);
				diffVisitor.OnDeviceChanged += new DiffVisitor.DeviceChanged(diffVisitor_OnDeviceChanged_Old);
				diffVisitor.OnGenericDeviceChanged += new DiffVisitor.GenericDeviceChanged(diffVisitor_OnGenericDeviceChanged_Old);
				diffVisitor.OnDeviceMoved += new DiffVisitor.DeviceMoved(diffVisitor_OnDeviceMoved_Old);

                p.Diff.visit(diffVisitor);

				diffVisitor.OnDeviceRemoved -= new DiffVisitor.DeviceRemoved(diffVisitor_OnDeviceRemoved);
				diffVisitor.OnGenericDeviceRemoved -= new DiffVisitor.GenericDeviceRemoved(diffVisitor_OnGenericDeviceRemoved);
				diffVisitor.OnDeviceChanged -= new DiffVisitor.DeviceChanged(diffVisitor_OnDeviceChanged_Old);
				diffVisitor.OnGenericDeviceChanged -= new DiffVisitor.GenericDeviceChanged(diffVisitor_OnGenericDeviceChanged_Old);
				diffVisitor.OnDeviceMoved -= new DiffVisitor.DeviceMoved(diffVisitor_OnDeviceMoved_Old);

                retval.AppendLine("</ul>");

                if (!hasDeviceInfo)
                    retval.AppendLine("<p><b>" + Localization.GetString(DiskInformation.profilerresults_MSG_NONE_OF_LAST_TIME_DEVICES_ARE_MISSING()) + "</b></p>");

                retval.AppendLine("<p />");
            }

            retval.Append("</td></tr></table></div>");
            retval.Append(DiskInformation.HTML_FOOTER());
        }

        /// <summary>
        /// Each handler below only picks which device snapshot of the change to render, the old or
        /// the new one.
        /// </summary>
        void diffVisitor_OnDeviceAdded(DeviceAdded change)
        {
            AddDeviceInfo(change.device());
        }

		void diffVisitor_OnDeviceChanged_New(DeviceChanged change)
        {
            AddDeviceInfo(change.newDevice());
        }

		void diffVisitor_OnDeviceChanged_Old(DeviceChanged change)
        {
            AddDeviceInfo(change.oldDevice());
        }

		void diffVisitor_OnDeviceMoved_New(DeviceMoved change)
        {
            AddDeviceInfo(change.newDevice());
        }

		void diffVisitor_OnDeviceMoved_Old(DeviceMoved change)
        {
            AddDeviceInfo(change.oldDevice());
        }

		void diffVisitor_OnDeviceRemoved(DeviceRemoved change)
        {
            AddDeviceInfo(change.device());
        }

		void diffVisitor_OnGenericDeviceAdded(GenericDeviceAdded change)
        {
            AddDeviceInfo(change.device());
        }

		void diffVisitor_OnGenericDeviceChanged_New(GenericDeviceChanged change)
        {
            AddDeviceInfo(change.newDevice());
        }

		void diffVisitor_OnGenericDeviceChanged_Old(GenericDeviceChanged change)
        {
            AddDeviceInfo(change.oldDevice());
        }

		void diffVisitor_OnGenericDeviceRemoved(GenericDeviceRemoved change)
        {
            AddDeviceInfo(change.device());
        }

        /// <summary>
        /// Throws an Exception with the operation-failed text instead of writing anything.
        /// </summary>
        void diffVisitor_OnPropertyChanged(PropertyChanged change)
        {
            throw new Exception(DiskInformation.profilerresults_OPERATION_FAILED());
        }


        /// <summary>
        /// Writes a grey header row spanning two columns with the HTML-encoded device name, then
        /// one row per property, and sets the flag that suppresses the empty-list message.
        /// </summary>
        void AddDeviceInfo(Device d)
        {
            hasDeviceInfo = true;
            retval.AppendLine("<tr>");
            retval.AppendLine("<td  colspan=\"2\" bgcolor=\"#CCCCCC\"><b>" + DiskInformation.SPACES() + DiskInformation.HALF_LEFT_BRACES() + HttpUtility.HtmlEncode(d.name()) + DiskInformation.half_RIGHT_BRACES() + "</b></td>");
            retval.AppendLine("</tr>");

            // Walks the device's properties of all categories through its
            // firstProperty/nextProperty cursor; the loop ends when nextProperty returns null.
            for (DeviceProperty prop = d.firstProperty(PropertyCategory.ALL()); prop != null; prop = d.nextProperty())
            {
                AddProperty(prop);
            }
        }


        // Add a device property
        void AddProperty(DeviceProperty dp)
        {
            retval.AppendLine("<tr>");

            // Both the key and the value text are HTML-encoded, so markup characters in device
            // data appear as text.
            retval.AppendLine("<td  style=\"border-width: 0px\">" + DiskInformation.HALF_LEFT_BRACES() + HttpUtility.HtmlEncode(dp.key()) + DiskInformation.HALF__COLEN_HALF() + HttpUtility.HtmlEncode(dp.value().toString()) + DiskInformation.HALF_LEFT_RIGHT_BRACES() + "</td>");

            retval.AppendLine("</tr>");

            for (int i = 0; i < dp.childPropertyCount(); i++)
            {
                AddProperty(dp.childProperty(i));
            }
        }

        public override string ToString()
        {
            return retval.ToString();
        }

        // Sysinfo Page handler stuff:
        public void IterationCompleted()
        {
        }
        /// <summary>
        /// The section title is appended as given, without HtmlEncode, unlike the property keys and
        /// values.
        /// </summary>
        public void HandleSection(string title, string imageName)
        {
            retval.AppendLine(DiskInformation.SYSVOL_GAP_LEFT());
            retval.AppendLine("<tr>");
            retval.AppendLine(DiskInformation.TD_WIDTH_50p() + title + DiskInformation.TD_TR());
            retval.AppendLine("</tr>");
        }

        public void EndSection()
        {
            // Appended once per section, after that section's property rows.
            retval.AppendLine("</Table>");
        }

        public void HandleDevice(string title)
        {
            // Do nothing - don't show device names because even the user who inserted them does not know what they are called if he did not check subsequently.
        }

        /// <summary>
        /// Nothing to close, because HandleDevice writes nothing.
        /// </summary>
        public void EndDevice()
        {
            // do nothing
        }

        /// <summary>
        /// Same row layout as AddProperty, used for the plain key and value strings of the
        /// system-info page.
        /// </summary>
        public void HandleProperty(string key, string value)
        {
            retval.AppendLine("<tr>");
            retval.AppendLine("<td  style=\"border-width: 0px\">" + DiskInformation.HALF_LEFT_BRACES() + HttpUtility.HtmlEncode(key) + DiskInformation.HALF__COLEN_HALF() + HttpUtility.HtmlEncode(value) + DiskInformation.HALF_LEFT_RIGHT_BRACES() + "</td>");
            retval.AppendLine("</tr>");
        }

        public void EndProperty()
        {
        }

    }
}
