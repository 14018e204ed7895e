using System.Windows.Forms;

namespace meldanix.views.windows.messagebox
{
    /// <summary>
    /// A message box that closes itself after three seconds if the user does not.
    /// </summary>
    public static class TimedMessageBox
    {
        public static void Show(string text)
        {
            using (Form form = new Form())
            using (Timer timer = new Timer())
            {
                Label label = new Label();
                label.Text = text;
                label.AutoSize = true;
                label.Padding = new Padding(12);
                form.Controls.Add(label);
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                form.StartPosition = FormStartPosition.CenterScreen;
                timer.Interval = 3000;
                timer.Tick += (sender, e) => { timer.Stop(); form.Close(); };
                timer.Start();
                form.ShowDialog();
            }
        }
    }
}
