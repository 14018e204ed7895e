using System.Windows.Forms;
using Microsoft.Win32;

namespace meldanix.views.windows.dialogs.cleanup
{
    /// <summary>
    /// The disk utility's "uninstall programs" tool: the installed programs that the registry's
    /// uninstall key names, with their publisher and version.
    /// </summary>
    public class UninstallProgramsForm : Form
    {
        public UninstallProgramsForm()
        {
            ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, Sorting = SortOrder.Ascending };
            list.Columns.Add("Program", 240);
            list.Columns.Add("Publisher", 140);
            list.Columns.Add("Version", 80);
            using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall"))
            {
                foreach (string name in uninstall == null ? new string[0] : uninstall.GetSubKeyNames())
                {
                    using (RegistryKey program = uninstall.OpenSubKey(name))
                    {
                        if (program != null && program.GetValue("DisplayName") != null)
                        {
                            list.Items.Add(new ListViewItem(new string[] { program.GetValue("DisplayName").ToString(), (program.GetValue("Publisher") ?? "").ToString(), (program.GetValue("DisplayVersion") ?? "").ToString() }));
                        }
                    }
                }
            }
            Controls.Add(list);
            Size = new System.Drawing.Size(500, 400);
        }
    }
}
