using System.Windows.Forms;
using meldanix.controllers;
using meldanix.models.externaltools;
using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;

namespace meldanix.views.pages.alerts
{
    /// <summary>
    /// The bootable disc alert: its title, and a link that starts making a new bootable disc.
    /// </summary>
    public class BootableCDAlertControl : UserControl
    {
        public BootableCDAlertControl()
        {
            DoubleBufferedTableLayoutPanel table = new DoubleBufferedTableLayoutPanel();
            table.ColumnCount = 1;
            table.Dock = DockStyle.Fill;
            table.AutoSize = true;

            SmartLabel headerLabel = new SmartLabel();
            headerLabel.AutoSize = true;
            headerLabel.SmartFont = new SmartFont(SmartFontStyle.Bold);
            headerLabel.Text = Localization.GetString(Strings.AlertBootDiskMayBeOutOfDateTitle);
            table.Controls.Add(headerLabel, 0, table.RowCount++);

            SmartLinkLabel linkLabel = new SmartLinkLabel();
            linkLabel.AutoSize = true;
            linkLabel.Text = Localization.GetString(Strings.AlertBootDiskMayBeOutOfDateHyperLink);
            linkLabel.LinkClicked += (sender, e) => MainController.Instance.ActionManager.Execute(ExternalToolsUtility.CREATE_BOOTABLE_CD);
            table.Controls.Add(linkLabel, 0, table.RowCount++);

            this.AutoSize = true;
            this.Controls.Add(table);
        }
    }
}
