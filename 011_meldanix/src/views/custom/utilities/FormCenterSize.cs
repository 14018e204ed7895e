/*
 * Gives a form manual placement, sizes it to its bounds plus margins capped at the screen's
 * working area, and centres it. For example, a 1020-wide result in a 1920-wide area at Left 0 gets
 * X = 450.
 */
using System ;
using System.Drawing ;

namespace meldanix.views.custom.utilities
{
    public class FormCenterSize
    {
        public static void FitFormToScreen(System.Windows.Forms.Form f, System.Windows.Forms.Screen s)
        {
            f.StartPosition = System.Windows.Forms.FormStartPosition.Manual;

            System.Drawing.Rectangle WorkArea = s.WorkingArea;

            int new_width = Math.Min (f.Bounds.Width + f.Margin.Left + f.Margin.Right, WorkArea.Width);
            int new_height = Math.Min (f.Bounds.Height + f.Margin.Top + f.Margin.Bottom, WorkArea.Height);

            f.Bounds = new System.Drawing.Rectangle ((WorkArea.Width - new_width) / 2 + WorkArea.Left,
                         (WorkArea.Height - new_height) / 2 + WorkArea.Top,
                         new_width,
                         new_height);
        }
    }
}
