using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace meldanix.apps.testapp
{
  /// <summary>
  /// A pane that draws a line between the centres of each pair of child controls joined with
  /// AddConnection, and redraws when a child moves.
  /// </summary>
  public class IconPane : Panel
  {
    private List<KeyValuePair<Control, Control>> connections = new List<KeyValuePair<Control, Control>>();

    public IconPane()
    {
      this.DoubleBuffered = true;
    }

    /// <summary>True when a and b are joined, in either order.</summary>
    public bool HasConnection(Control a, Control b)
    {
      foreach (KeyValuePair<Control, Control> c in connections)
      {
        if ((c.Key == a && c.Value == b) || (c.Key == b && c.Value == a))
          return true;
      }
      return false;
    }

    public void AddConnection(Control a, Control b)
    {
      connections.Add(new KeyValuePair<Control, Control>(a, b));
      Invalidate();
    }

    protected override void OnControlAdded(ControlEventArgs e)
    {
      base.OnControlAdded(e);
      e.Control.LocationChanged += delegate { Invalidate(); };
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      foreach (KeyValuePair<Control, Control> c in connections)
      {
        e.Graphics.DrawLine(Pens.Black, Centre(c.Key), Centre(c.Value));
      }
    }

    private static Point Centre(Control c)
    {
      return new Point(c.Left + c.Width / 2, c.Top + c.Height / 2);
    }
  }
}
