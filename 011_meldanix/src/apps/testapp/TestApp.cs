/*
 * Test control that fills itself with an IconPane, scatters eight randomly coloured draggable
 * labels across it, then asks the pane to join fifteen randomly chosen label pairs with
 * connections.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace meldanix.apps.testapp
{
  public class TestApp : System.Windows.Forms.UserControl
  {
    private System.ComponentModel.IContainer components;
    private IconPane iconPane1;

    public TestApp()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

      MessageBox.Show("DANA OVER HERE");

      // Label positions depend on iconPane1 already having its 767 by 583 designer size, so
      // InitializeComponent must run first; with width 50, Top is drawn from 0 to 532 and Left
      // from 0 to 716, keeping each label inside the pane.
      Random rnd = new Random();
      int width = 50;

      for (int i = 0; i < 8; ++i)
      {
        DraggableLabel l = new DraggableLabel();
        l.Width = l.Height = width;
        l.BorderStyle = BorderStyle.FixedSingle;
        l.TextAlign = ContentAlignment.MiddleCenter;
        l.BackColor = Color.FromArgb(rnd.Next(255), rnd.Next(255), rnd.Next(255));
        l.Top = rnd.Next(iconPane1.Height-width);
        l.Left = rnd.Next(iconPane1.Width-width);
        l.Text = "Child " + i;
        iconPane1.Controls.Add(l);
      }

      for (int i = 0; i < 15; ++i)
      {
        Control a = iconPane1.Controls[rnd.Next(iconPane1.Controls.Count)];
        Control b = iconPane1.Controls[rnd.Next(iconPane1.Controls.Count)];

        // Both ends are redrawn until HasConnection reports the pair as unconnected, so
        // AddConnection is only reached for such a pair.
        while (iconPane1.HasConnection(a, b))
        {
           a = iconPane1.Controls[rnd.Next(iconPane1.Controls.Count)];
           b = iconPane1.Controls[rnd.Next(iconPane1.Controls.Count)];
        }
         iconPane1.AddConnection(a, b);
      }
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing && (components != null) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Designer-generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.iconPane1 = new meldanix.apps.testapp.IconPane();
      this.SuspendLayout();
      //
      // iconPane1
      //
      this.iconPane1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.iconPane1.Location = new System.Drawing.Point(0, 0);
      this.iconPane1.Name = "iconPane1";
      this.iconPane1.Size = new System.Drawing.Size(767, 583);
      this.iconPane1.TabIndex = 0;
      //
      // TestApp
      //
      this.AutoSize = true;
      this.Controls.Add(this.iconPane1);
      this.Name = "TestApp";
      this.Size = new System.Drawing.Size(767, 583);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
