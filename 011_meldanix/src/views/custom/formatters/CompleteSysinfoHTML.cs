/*
 * Builds a text report of the device tree from the root device returned by asapi, entirely inside
 * the constructor, and returns it through ToString. The constructor reads two row colours from the
 * settings, writes a header, walks the devices, then writes a footer. AddDevice writes each
 * device's name, description and top properties, then recurses into its first child one level
 * deeper and into its next sibling at the same level. AddProperty recurses through child
 * properties. Both methods share propertyBackColorsIdx, so the row colour alternates in the order
 * rows are written across the whole report.
 */
using System;
using System.Text;
using meldanix.models.properties;

using meldanix.views.custom.utilities;
using meldanix.models.version;
using meldanix.apps.diskutilityapp;
using asapi;

namespace meldanix.views.custom.formatters
{
    internal class CompleteSysinfoHTML
    {
        private string[] propertyBackColors;
        private int propertyBackColorsIdx;

        public CompleteSysinfoHTML()
            : this(true)
        {
        }
        /// <summary>
        /// Field initializers run before the constructor body, so sb is ready when the constructor
        /// calls AddHeader even though it is declared after it. The private methods take a
        /// parameter also named sb, which hides this field; the constructor passes the field in.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// When includeHtmlBodyTags is false, the head, body and footer-body fragments are left
        /// out, but the generated-by line and the footer marker line are still written.
        /// </summary>
        public CompleteSysinfoHTML(bool includeHtmlBodyTags)
        {
            // set the colors
            propertyBackColors = new string[2];
            propertyBackColors[0] = meldanix.views.custom.utilities.ColorFormatUtility.ColorToHtmlHexCode (
                                    meldanix.models.properties.AppSetting.COLOR_SYSINFO_LOGS_ROW_BACKCOLOR.ColorValue);
            propertyBackColors[1] = meldanix.views.custom.utilities.ColorFormatUtility.ColorToHtmlHexCode(
                                    meldanix.models.properties.AppSetting.COLOR_SYSINFO_LOGS_ROW_BACKCOLOR_ALT.ColorValue);

            AddHeader(sb, includeHtmlBodyTags);
            AddDevice(sb, asapi.asapicsharp.rootDevice(), 0);
            AddFooter(sb, includeHtmlBodyTags);
        }

        private void AddHeader(StringBuilder sb, bool includeHtmlBodyTags)
        {
            sb.AppendLine (string.Format (Localized.StringGeneratedBy, VersionUtility.GetMajorMinorBuildIDRevision (), Localized.Product));

            if (includeHtmlBodyTags)
            {
                sb.AppendLine (Localized.SysinfoHTMLHead);
                sb.AppendLine (Localized.SysinfoHTMLBody);
            }
        }
        private void AddFooter(StringBuilder sb, bool includeHtmlBodyTags)
        {
            sb.AppendLine (Localized.SysinfoHTMLFooterMarker + VersionUtility.GetMajorMinorBuildIDRevision () + Localized.SysinfoHTMLFooterMarker);

            if (includeHtmlBodyTags)
            {
                sb.AppendLine (Localized.SysinfoHTMLFooterBody);
                sb.AppendLine (Localized.SysinfoHTMLFooterEnd);
            }
        }

        public override string ToString()
        {
            return sb.ToString();
        }

        private void AddDevice(StringBuilder sb, asapi.Device d, int level)
        {
            // add device open
            sb.AppendLine (("").PadLeft (level*2) + String.Format (Localized.SysinfoHTMLDiv, propertyBackColors[propertyBackColorsIdx]));
            // Increments and then wraps the index, so with two colours it goes 0, 1, 0, 1 over the
            // rows written.
            propertyBackColorsIdx = (++propertyBackColorsIdx % propertyBackColors.Length);

            // name
            sb.AppendLine (("").PadLeft ((level + 1) * 2) + Localized.SysinfoHTMLDivSpan);
            // PadLeft on an empty string yields level*2 spaces. At level 1 the div opens at 2
            // spaces, its span at 4 and the name at 6.
            sb.AppendLine (("").PadLeft ((level + 2) * 2) + d.name ());
            sb.AppendLine (("").PadLeft ((level + 1) * 2) + Localized.SysinfoHTMLSpanClose);
            // value
            sb.AppendLine (("").PadLeft ((level + 2) * 2) + d.description());
            // device close
            sb.AppendLine (("").PadLeft ((level + 1) * 2) + Localized.SysinfoHTMLBlockClose);
            // add index
            sb.AppendLine (("").PadLeft (level*2) + Localized.SysinfoHTMLParagraph);

            // The wrapper around the property list is written only when there is at least one
            // property. The block at 92 closes it under the same test, so the two must stay
            // paired.
            if (d.topPropertyCount() > 0)
            {
                sb.AppendLine (("").PadLeft ((level * 2)) + Localized.SysinfoHTMLUlListDivSpan);
                sb.AppendLine (("").PadLeft ((level + 1) * 2) + Localized.SysinfoHTMLSpanClose);
                sb.AppendLine (("").PadLeft ((level + 2) * 2) + Localized.SysinfoHTMLProperties);
            }
            for (int i = 0; i < d.topPropertyCount(); i++)
            {
                DeviceProperty dp = d.topProperty ((uint)i);
                // Properties are indented three levels deeper than their device, which places them
                // inside the wrapper opened above.
                AddProperty(dp, sb, level + 3);
            }
            if (d.topPropertyCount() > 0)
            {
                sb.AppendLine (("").PadLeft ((level + 2) * 2) + Localized.SysinfoHTMLSpanClose);
                sb.AppendLine (("").PadLeft ((level + 1) * 2) + Localized.SysinfoHTMLParagraph);
                sb.AppendLine (("").PadLeft ((level) * 2) + Localized.SysinfoHTMLBlockClose);
            }
            if (d.firstChild() != null)
            {

                // The first child goes one level deeper; its own siblings are then reached through
                // the nextChild call inside that nested call.
                AddDevice(sb, d.firstChild(), level+1);
            }
            // add device close
            if (d.nextChild() != null)
            {
                // The next sibling is written at the same level, after this device's whole
                // subtree.
                AddDevice(sb, d.nextChild(), level);
            }
        }

        private void AddProperty(DeviceProperty dp, StringBuilder sb, int level)
        {
            // Internal properties are dropped together with all their children, and they do not
            // advance the colour index.
            if (dp.category().isCapable(asapi.PropertyCategory.Internal()))
            {
                // internal properties are not displayed
                return;
            }

            // add device open
            sb.AppendLine (("").PadLeft (level*2) + string.Format (Localized.SysinfoHTMLDiv, propertyBackColors[propertyBackColorsIdx]));
            propertyBackColorsIdx = (++propertyBackColorsIdx % propertyBackColors.Length);

            // name
            sb.AppendLine (("").PadLeft ((level + 1) * 2) + Localized.SysinfoHTMLDivSpan);
            sb.AppendLine (("").PadLeft ((level + 2) * 2) + dp.localizedName());
            sb.AppendLine (("").PadLeft ((level + 1) * 2) + Localized.SysinfoHTMLSpanClose);
            // value
            sb.AppendLine (("").PadLeft ((level + 1) * 2) + Localized.SysinfoHTMLSpan);
            sb.AppendLine (("").PadLeft ((level + 2) * 2) + dp.value().toString());
            sb.AppendLine (("").PadLeft ((level + 1) * 2) + Localized.SysinfoHTMLSpanClose);
            // device close
            sb.AppendLine (("").PadLeft ((level) * 2) + Localized.SysinfoHTMLBlockClose);

            if (dp.childPropertyCount() > 0)
            {
                sb.AppendLine (("").PadLeft ((level) * 2) + Localized.SysinfoHTMLUlDivSpan);
                sb.AppendLine (("").PadLeft ((level + 1) * 2) + Localized.SysinfoHTMLListSpanClose);
                sb.AppendLine (("").PadLeft ((level + 2) * 2) + Localized.SysinfoHTMLProperties);
            }
            for (int i = 0; i < dp.childPropertyCount(); i++)
            {
                DeviceProperty child = dp.childProperty (i);
                AddProperty(child, sb, level + 3);
            }
            if (dp.childPropertyCount() > 0)
            {
                sb.AppendLine (("").PadLeft ((level + 2) * 2) + Localized.SysinfoHTMLListClose);
                sb.AppendLine (("").PadLeft ((level + 1) * 2) + Localized.SysinfoHTMLSpanClose);
                sb.AppendLine (("").PadLeft ((level) * 2) + Localized.SysinfoHTMLBlockClose);
            }

        }

        // Data Members
        static log4net.ILog LOG =
             log4net.LogManager.GetLogger (typeof (CompleteSysinfoHTML));

    }
}
