using System.IO;
using System.Windows.Forms;
using meldanix.models.cleanup;

namespace meldanix.views.windows.dialogs.cleanup
{
    /// <summary>
    /// The disk utility's "disk clean-up" tool: the files in the temporary folder, found by the
    /// clean-up model's EnumerateDir, with their sizes.
    /// </summary>
    public class DiskCleanUp : Form
    {
        public DiskCleanUp()
        {
            ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            list.Columns.Add("File", 320);
            list.Columns.Add("Size", 100, HorizontalAlignment.Right);
            foreach (DataStore found in new EnumerateDir(Path.GetTempPath(), new string[] { "*" }).GetFilesData())
            {
                FileStore file = found as FileStore;
                if (file != null)
                {
                    list.Items.Add(new ListViewItem(new string[] { file.Name, file.FileSize.ToString() }));
                }
            }
            Controls.Add(list);
            Size = new System.Drawing.Size(460, 400);
        }
    }
}
