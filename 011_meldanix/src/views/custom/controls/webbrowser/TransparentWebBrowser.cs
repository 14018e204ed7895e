/*
 * Shows a WebBrowser inside a separate borderless Form with no taskbar entry that is kept over
 * this control's screen rectangle, so form pixels matching TransparentColor let what lies beneath
 * show through. The control itself paints transparent. Its own location and size events, plus the
 * owning window's move event, copy its screen position and size onto the form. Inside the form, a
 * scrolling panel holds a one-column table with an optional TopControl in row 0 and the browser in
 * row 1. After each load the browser is stretched to the document body's full scroll height.
 * FormFinder links the form to its owner once the control joins a window chain, and Dispose
 * unhooks those owner events.
 */
using log4net;
using meldanix.helpers;
using meldanix.models.properties;
using meldanix.views.custom.utilities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace meldanix.views.custom.controls.webbrowser
{
    class TransparentWebBrowser : UserControl
    {
        private static ILog LOG = LogManager.GetLogger(typeof(TransparentWebBrowser));

        /// <summary>
        /// Created up front and placed in the table's second row by the constructor; Dispose sets
        /// it to null, which the null checks in panel_SizeChanged and the focus timer allow for.
        /// </summary>
        WebBrowser webBrowser = new WebBrowser();

        public WebBrowser WebBrowser { get { return this.webBrowser; } }

        public string DocumentText
        {
            set
            {
                WebBrowser wb = this.webBrowser;
                wb.DocumentText = value;
                // Each assignment attaches another handler, which reads the loaded body's scroll
                // rectangle and discards the result.
                wb.DocumentCompleted += delegate (object a, WebBrowserDocumentCompletedEventArgs b)
                {
                    _ = wb.Document.Body.ScrollRectangle;
                };
            }
        }

        private Control topControl;
        public Control TopControl
        {
            get { return this.topControl; }
            set
            {
                if (this.topControl != value)
                {
                    // Layout is suspended so that removing the old top control and adding the new
                    // one reflow the table only once.
                    this.table.SuspendLayout();
                    this.table.Controls.Remove(this.topControl);

                    if (value != null)
                    {
                        // Cell (column 0, row 0) is the top row; row 1 belongs to the browser.
                        this.table.Controls.Add(value, 0, 0);
                    }

                    this.table.ResumeLayout();

                    this.topControl = value;
                }
            }
        }

        private Color transparentColor = Color.White;

        [
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Category("Appearance"),
        RefreshProperties(RefreshProperties.All),
        EditorBrowsable(EditorBrowsableState.Always)
        ]
        public Color TransparentColor
        {
            get { return this.transparentColor; }
            set
            {
                if (this.transparentColor != value)
                {
                    this.transparentColor = value;
                    // TransparencyKey acts on the overlay form, not on this control: every form
                    // pixel of this color becomes see-through.
                    this.form.TransparencyKey = this.transparentColor;
                }
            }
        }

        /// <summary>
        /// The overlay window that holds the browser; it has no owner until FormFinder finds the
        /// enclosing top-level Form, and it is first shown when a document finishes loading.
        /// </summary>
        Form form = new Form();

        DoubleBufferedPanel panel = new DoubleBufferedPanel();
        DoubleBufferedTableLayoutPanel table = new DoubleBufferedTableLayoutPanel();

        public TransparentWebBrowser()
        {
            this.form.BackColor = AppSetting.COLOR_BACKCOLOR.ColorValue;
            this.form.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT.ColorValue;
            this.form.Font = SmartFont.DefaultFont;
            // No border, no taskbar entry and manual placement let the location and size handlers
            // put the form exactly over this control.
            this.form.FormBorderStyle = FormBorderStyle.None;
            this.form.ShowInTaskbar = false;
            this.form.StartPosition = FormStartPosition.Manual;
            this.form.TransparencyKey = this.transparentColor;

            this.panel.AutoScroll = true;
            this.panel.AutoSize = false;
            this.panel.Dock = DockStyle.Fill;
            this.panel.ThisThumbScroll = true;

            // Resizing the scroll panel re-fits the browser to the page height.
            this.panel.SizeChanged += new EventHandler(this.panel_SizeChanged);

            this.table.AutoSize = false;
            this.table.ColumnCount = 1;
            this.table.ColumnStyles.Add(new ColumnStyle());
            this.table.Dock = DockStyle.Top;
            this.table.RowCount = 2;
            this.table.RowStyles.Add(new RowStyle());
            this.table.RowStyles.Add(new RowStyle());
            // With its own scroll bars off, the browser depends on being sized to the full page
            // height in panel_SizeChanged.
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Dock = DockStyle.Fill;

            this.table.Controls.Add(this.webBrowser, 0, 1);

            this.panel.Controls.Add(this.table);
            this.form.Controls.Add(this.panel);

            // The visible content comes from the overlay form, not from this control's surface.
            this.BackColor = Color.Transparent;

            // The owner lookup waits until the control has a parent, because the constructor
            // cannot yet reach the top-level window.
            this.ParentChanged += new EventHandler(this.FormFinder);
            this.LocationChanged += new EventHandler(this.FormLocationChanged);
            this.SizeChanged += new EventHandler(this.FormSizeChanged);

            this.webBrowser.GotFocus += new EventHandler(this.ThisGotFocus);
            this.webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
        }

        void panel_SizeChanged(object sender, EventArgs e)
        {
            if (this.webBrowser != null)
            {
                if (this.webBrowser.Document != null && this.webBrowser.Document.Body != null)
                {
                    // For a body with a scroll height of 1800 in a panel 600 wide, the browser
                    // becomes 600 by 1800; until a document and its body exist, nothing changes.
                    int controlHeight = this.webBrowser.Document.Body.ScrollRectangle.Height;
                    TransparentWebBrowser.LOG.Debug("webbrowsercontrol is : " + controlHeight);
                    Size size = new Size(this.panel.Width, controlHeight);
                    this.webBrowser.Size = size;

                }
            }

        }

        void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.form.Show();
            // A one-shot 100 ms UI timer delays the height fit; it stops on its first tick and
            // calls panel_SizeChanged, which ignores its arguments.
            Timer t = new Timer();
            t.Interval = 100;
            t.Tick += delegate (object a, EventArgs b)
            {
                t.Stop();
                this.panel_SizeChanged(null, null);
            };
            t.Start();
        }

        private void ThisGotFocus(object sender, EventArgs e)
        {
            // Polls every 20 ms while the left mouse button is held. Once the button is released,
            // if the browser still has focus and the overlay has an owner, focus moves to the
            // owner window and the overlay is repainted.
            Timer t = new Timer();
            t.Interval = 20;
            t.Tick += delegate (object a, EventArgs b)
            {
                if (Win32Interop.GetKeyState(Win32Interop.VirtualKey.LBUTTON) != Win32Interop.KeyState.PRESSED)
                {
                    t.Stop();
                    if (this.webBrowser != null && this.webBrowser.Focused && this.form != null && this.form.Owner != null)
                    {
                        this.form.Owner.Focus();
                        this.form.Refresh();
                    }
                }
            };
            t.Start();
        }

        private void FormFinder(object sender, EventArgs e)
        {
            // The sender is the control whose parent just changed: first this control, and later
            // possibly the root of the chain it sits in.
            Control c = sender as Control;
            if (c != null)
            {
                // Unhooked first, so each registration triggers the search at most once.
                c.ParentChanged -= this.FormFinder;
                if (c.TopLevelControl != null)
                {
                    // Once a top-level window exists, its moves reposition the overlay, its
                    // activation repaints the owner through FormGotFocus, and it becomes the
                    // overlay's Owner.
                    c.TopLevelControl.LocationChanged += this.FormLocationChanged;
                    ((Form)c.TopLevelControl).Activated += this.FormGotFocus;
                    this.form.Owner = c.TopLevelControl as Form;
                }
                else if (c.Parent != null)
                {
                    // With no top-level window yet, the topmost ancestor is watched instead, so
                    // attaching that ancestor later re-runs this search with it as the sender.
                    while (c.Parent != null)
                    {
                        c = c.Parent;
                    }
                    c.ParentChanged += this.FormFinder;
                }
            }
        }

        private void FormLocationChanged(object sender, EventArgs e)
        {
            if (this.form != null)
            {
                // PointToScreen(Point.Empty) gives this control's client origin in screen
                // coordinates, for example (310, 220) when that origin lies 310 pixels right of
                // and 220 pixels below the screen's corner.
                this.form.Location = this.PointToScreen(Point.Empty);
            }
        }

        private void FormGotFocus(object sender, EventArgs e)
        {
            if (this.form != null && this.form.Owner != null)
            {
                this.form.Owner.Refresh();
            }
        }

        private void FormSizeChanged(object sender, EventArgs e)
        {
            if (this.form != null)
            {
                // Both position and size are copied, so the overlay keeps matching the control's
                // on-screen rectangle.
                this.form.Bounds = new Rectangle(this.PointToScreen(Point.Empty), this.Size);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.form != null)
                {
                    this.form.Visible = false;
                }

                // Detaching TopControl before the form is disposed keeps it out of the form's
                // control tree, so disposing the form does not dispose it.
                this.TopControl = null;

                if (this.form != null)
                {
                    this.form.Visible = false;
                    if (this.form.Owner != null)
                    {
                        // Owner events are unhooked so the owner window no longer calls into this
                        // disposed control.
                        this.form.Owner.LocationChanged -= this.FormLocationChanged;
                        this.form.Owner.Activated -= this.FormGotFocus;
                    }
                    this.form.Dispose();
                    this.form = null;
                }

                if (this.webBrowser != null)
                {
                    this.webBrowser.GotFocus -= this.ThisGotFocus;
                    this.webBrowser.Dispose();
                    this.webBrowser = null;
                }

                this.LocationChanged -= this.FormLocationChanged;
                this.SizeChanged -= this.FormSizeChanged;
            }

            base.Dispose(disposing);
        }
    }
}
