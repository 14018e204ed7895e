using System;
using System.Drawing;
using System.Windows.Forms;

namespace meldanix.views.custom.controls.systemtools
{
    /// <summary>
    /// The title in the middle of a borderless header: the text of the window it stands in,
    /// centred.
    /// </summary>
    public class CustomTitle : Label
    {
        public CustomTitle()
        {
            TextAlign = ContentAlignment.MiddleCenter;
            BackColor = Color.Transparent;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Form form = FindForm();
            if (form != null)
            {
                Text = form.Text;
                form.TextChanged += delegate { Text = form.Text; };
            }
        }
    }
}
