using System.Drawing;
using System.Windows.Forms;

namespace meldanix.apps.testapp
{
  /// <summary>
  /// A label the user moves within its parent by dragging it with the left mouse button.
  /// </summary>
  public class DraggableLabel : Label
  {
    private Point grip;
    private bool dragging;

    protected override void OnMouseDown(MouseEventArgs e)
    {
      base.OnMouseDown(e);
      if (e.Button == MouseButtons.Left)
      {
        dragging = true;
        grip = e.Location;
        BringToFront();
      }
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);
      if (dragging)
        Location = new Point(Left + e.X - grip.X, Top + e.Y - grip.Y);
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      base.OnMouseUp(e);
      dragging = false;
    }
  }
}
