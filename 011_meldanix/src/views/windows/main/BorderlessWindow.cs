/*
 * Hosts the application's content in a Form with no system border, drawing its own 25-pixel header
 * row with minimize, maximize/restore and close picture buttons above a panel that holds one
 * swappable layout control. Pressing the left button on the header or the form records a grab
 * offset, mouse moves then place the window under the cursor, and releasing the button ends the
 * drag. Keys reach KeyboardActionDispatcher twice: through an application-wide message filter
 * registered in the constructor and removed in Dispose, and through KeyDown with KeyPreview on.
 * Close requests are cancelled until MainController reports an exit, and they start an ExitAction
 * unless WndProc has latched a logo compliance shutdown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using log4net;
using meldanix.controllers;
using meldanix.models.properties;
using meldanix.controllers.keyboard;
using meldanix.views.custom.controls;
using meldanix.controllers.actions.utility;
using meldanix.controllers.logocompliance;
namespace meldanix.views.windows.main
{
    /// <summary>
    /// Implementation of a generic borderless window (without title bar).
    /// </summary>
    public partial class BorderlessWindow : Form, IMainWindow, IMessageFilter
    {
        /// <summary>
        /// Used only by WndProc, to record exceptions thrown while the base class processes a
        /// message.
        /// </summary>
        private static readonly ILog LOG = LogManager.GetLogger(typeof(BorderlessWindow));
        /// <summary>
        /// Latched to true by WndProc and never reset; once set, FormClosing still cancels the
        /// close but no longer starts an ExitAction.
        /// </summary>
        private bool bIsLogoComplianceShutdown = false;
        private IContainer components;
        private DoubleBufferedTableLayoutPanel bodyLayoutPanel;
        private DoubleBufferedTableLayoutPanel headerTablePanel;
        private DoubleBufferedPanel mainPanel;
        private DynamicPictureBox minimizeButton;
        private DynamicPictureBox restoreButton;
        private DynamicPictureBox closeButton;
        /// <summary>
        /// Backs EnableTitleBar and holds the last value set there, which is true when the header
        /// panel is enabled and visible.
        /// </summary>
        private bool bHideTitleBar = false;
        private bool showContentsWhileDragging = false;
        private bool allowResize = true;
        private bool resizing = false;  // resizing is turned on only on edges
        private int resizemargin = 8;
        private Point resizeOffset = new Point(-1, -1);
        private BorderlessWindow.edge resizeEdge = edge.None;
        /// <summary>
        /// Null while no drag is in progress; holds the grab point in form client coordinates from
        /// a left mouse down until the matching left mouse up.
        /// </summary>
        private Point? dragOffset = null;
        private Form borderForm;
        /// <summary>
        /// Loaded once per window; the restore button switches between maximizeImage and
        /// restoreImage as the window state toggles.
        /// </summary>
        private Image minimizeImage = ImageManager.GetImage(BorderWindowConstants.MINIMIZE);
        private Image maximizeImage = ImageManager.GetImage(BorderWindowConstants.MAXIMIZE);
        private Image closeImage = ImageManager.GetImage(BorderWindowConstants.CLOSE);
        private Image restoreImage = ImageManager.GetImage(BorderWindowConstants.RESTORE);
        /// <summary>
        /// Only stored and returned by FixedSize; nothing else in this class reads it.
        /// </summary>
        private Size? fixedSize;

        // Window edges under the mouse; values can be combined (Top = 1, Right = 2, Bottom = 4, Left = 8)
        private enum edge
        {
            Top = 1,
            Right = 2,
            Bottom = 4,
            Left = 8,
            None = 0,
        }

        /// <summary>
        /// Creates a new instance of BorderlessWindow class.
        /// </summary>
        public BorderlessWindow() : base()
        {
            // Must run first, because AssignImages and the lines below use the buttons and panels
            // it creates.
            InitializeComponent();
            // AllPaintingInWmPaint makes the form skip background erasing and do all drawing in
            // WM_PAINT, which reduces flicker together with the double-buffered panels.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            AssignImages();

            // Replaces the icon that InitializeComponent loaded from resources with the
            // executable's own icon.
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // For right-to-left languages the form and its layout are mirrored; otherwise the
            // current RightToLeft value is kept.
            this.RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : RightToLeft;
            this.RightToLeftLayout = Localization.IsRTLLanguage;
            
            // Lets the form's KeyDown handler see keys before the focused child control does.
            KeyPreview = true;
            // From here on, every message in the application's message loop passes through
            // PreFilterMessage until Dispose removes the filter.
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// Assigns images to the buttons in the UI.
        /// </summary>
        private void AssignImages()
        {
            // The window starts in the Normal state, so the restore button first shows the
            // maximize image; restoreButton_Click swaps it afterwards.
            this.minimizeButton.Image = this.minimizeImage;
            this.closeButton.Image = this.closeImage;
            this.restoreButton.Image = this.maximizeImage;
        }

        /// <summary>
        /// Gets or sets the current border form layout.
        /// </summary>
        public Control Layout
        {
            get
            {
                // Returns null when mainPanel holds no child or more than one.
                return this.mainPanel.Controls.Count == 1 ? this.mainPanel.Controls[0] : null;
            }

            set
            {
                // Null is ignored, and so is the control that is already the only child, so
                // reassigning it does not remove and re-add it. Example: if the panel holds A,
                // setting A does nothing, while setting B clears A and docks B to fill.
                if (null != value && (this.mainPanel.Controls.Count != 1 || value != this.mainPanel.Controls[0]))
                {
                    this.mainPanel.Controls.Clear();
                    this.mainPanel.Controls.Add(value);
                    value.Dock = DockStyle.Fill;
                }
            }
        }

        /// <summary>
        /// Returns this instance, so callers that hold only IMainWindow can reach the full Form
        /// API.
        /// </summary>
        public Form AsForm()
        {
            return this;  
        }

        /// <summary>
        /// Gets or sets the fixed size from which the window can't get minimized from.
        /// </summary>
        public Size? FixedSize
        {
            get
            {
                
                return this.fixedSize;
            }

            set
            {
                this.fixedSize = value;
            }
        }

        /// <summary>
        /// Handled the received messages.
        /// </summary>
        /// <param name="m">The received message from the OS.</param>
        /// <returns>true if the message has been handled.</returns>
        public bool PreFilterMessage(ref Message m)
        {
            // Returning true keeps the message from being dispatched to any control; returning
            // false lets normal processing go on.
            bool handled = KeyboardActionDispatcher.HandleMessages(ref m);
            return handled;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Read when the window handle is created, so these style bits apply to the native
                // window even though FormBorderStyle is None.
                CreateParams cp = base.CreateParams;
                cp.Style |= 0x80000; // Turn on the WS_SYSMENU style flag
                cp.Style |= 0x20000;    // Turn on the WS_MINIMIZEBOX style flag 
                cp.Style &= ~0x10000;   // Turn off the WS_MAXIMIZEBOX style flag 
                return cp;
            }
        }

        /// <summary>
        /// Gets or sets the value speciffying wether the user is allowed to resize the window of the application.
        /// </summary>
        public bool AllowResize
        {
            get
            {
                return allowResize;
            }
            set
            {
                // The restore button is hidden as well; restoreButton_Click checks this property,
                // so double-clicks on the header or form also stop toggling the window state.
                this.allowResize = value;
                this.restoreButton.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets the value speciffying wether the title bar of the application should be enabled.
        /// </summary>
        public bool EnableTitleBar
        {
            get
            {
                return bHideTitleBar;
            }
            set
            {
                // The header is both disabled and hidden, so it takes no mouse input and so starts
                // no drag or double-click toggle.
                this.bHideTitleBar = value;
                this.headerTablePanel.Enabled = value;
                this.headerTablePanel.Visible = value;
            }
        }

        #region Message handling
        /// <summary>
        /// Handling closing of main window.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        private void BorderlessWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close request is cancelled until MainController reports that an exit has
            // started; after that the form closes normally.
            if (!MainController.Instance.ExitInitiated)
            {
                e.Cancel = true;
                // After a logo compliance shutdown message the close is only cancelled, and no new
                // ExitAction is queued.
                if (!this.bIsLogoComplianceShutdown) {
                    MainController.Instance.ActionManager.Execute(new ExitAction(true));
                }
            }
        }

        /// <summary>
        /// Handling key stroke input.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        private void BorderlessWindow_KeyDown(object sender, KeyEventArgs e)
        {
            // Same dispatcher as PreFilterMessage, here reached through the form's KeyDown event.
            KeyboardActionDispatcher.HandleKeys(sender, e);
        }

        private void BorderlessWindow_Move(object sender, EventArgs e)
        {
            // Repaints the whole client area after every change of location.
            Invalidate();
        }

        /// <summary>
        /// Overridden handler, designed to handle Windows messages.
        /// </summary>
        /// <param name="m">The Windows message to be handled.</param>
        protected override void WndProc(ref Message m)
        {
            //Once a logo compliance shutdown message has been received, keep this state.
            if (!bIsLogoComplianceShutdown)
            {
                // Each message is checked until one matches; after that the flag stays set.
                bIsLogoComplianceShutdown = LogoComplianceManager.IsShutdown(m);
            }
            // Exceptions from base processing are logged as fatal and swallowed, so the message
            // loop keeps running.
            try
            {
                base.WndProc(ref m);
            }
            catch (Exception e)
            {
                LOG.Fatal(Strings.MELDANIX_WINDOW_EXCEPTION + e.Message + e.Source + e.StackTrace);
            }
        }
        #endregion

        /// <summary>
        /// Handling layout painting event.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        private void headerTablePanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
        }
        
        /// <summary>
        /// Handling mouse down on the title bar.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        public void headerTablePanel_MouseDown(object sender, MouseEventArgs e)
        {
            // The sender may be the header panel or the form itself; it is needed to turn the
            // click point into form coordinates.
            Control control = sender as Control;
            if (e.Button == MouseButtons.Left)
            {
                if (showContentsWhileDragging)
                {
                    dragOffset = new Point(e.X, e.Y);
                }
                else
                {
                    // Converts the click from the sender's coordinates to screen coordinates and
                    // then to form client coordinates. Example: a click at (100, 10) in the
                    // header, which sits at the form's origin, gives an offset of (100, 10).
                    dragOffset = this.PointToClient(control.PointToScreen(e.Location));
                }
            }
        }

        /// <summary>
        /// Handling mouse move on the title bar: while the left button is down since a mouse
        /// down, the window follows the mouse.
        /// </summary>
        public void headerTablePanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragOffset.HasValue && e.Button == MouseButtons.Left)
            {
                // Uses the screen cursor position, not e.Location, because e is relative to a
                // control that moves with the window. Example: cursor at (500, 300) with offset
                // (100, 10) puts the window at (400, 290), which keeps the grabbed point under the
                // cursor.
                this.Location = new Point(Cursor.Position.X - dragOffset.Value.X, Cursor.Position.Y - dragOffset.Value.Y);
            }
        }

        /// <summary>
        /// Handling layout painting event.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        private void borderForm_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The 4-pixel pen is centred on the rectangle's edges, and the rectangle spans the
            // form's full width and height, so only the inner half of each stroke falls inside the
            // form.
            g.DrawRectangle(new Pen(Color.Gray, 4), 0, 0, this.borderForm.Width, this.borderForm.Height);
        }

        /// <summary>
        /// Handling mouse up on the title bar.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        public void headerTablePanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Clearing the offset ends the drag, because MouseMove only moves the window while
                // an offset is present.
                dragOffset = null;
            }
        }

        /// <summary>
        /// Handling minimize button click on the title bar.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        public void minimizeButton_Click(object sender, EventArgs e)
        {
            // Only left-button mouse clicks minimize; other buttons and event arguments that are
            // not mouse events are ignored.
            MouseEventArgs mouseArgs = e as MouseEventArgs;
            if (mouseArgs != null && mouseArgs.Button == MouseButtons.Left)
            {
                this.WindowState = FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Handling restore button click on the title bar.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        public void restoreButton_Click(object sender, EventArgs e)
        {
            // Shared by the restore button and by double-clicks on the header and the form. Normal
            // goes to Maximized; any other state, including Minimized, goes to Normal. The image
            // then shows what the next click will do.
            if (AllowResize)
            {
                if (this.WindowState == FormWindowState.Normal)
                {
                    this.WindowState = FormWindowState.Maximized;
                    this.restoreButton.Image = this.restoreImage;
                }
                else
                {
                    this.WindowState = FormWindowState.Normal;
                    this.restoreButton.Image = this.maximizeImage;
                }
            }
        }

        /// <summary>
        /// Handling close button clicked.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        public void closeButton_Click(object sender, EventArgs e)
        {
            MouseEventArgs mouseArgs = e as MouseEventArgs;
            if (mouseArgs != null && mouseArgs.Button == MouseButtons.Left)
            {
                // Goes through ExitAction rather than Close, the same path FormClosing takes when
                // it cancels a close request.
                MainController.Instance.ActionManager.Execute(new ExitAction(true));
            }
        }

        /// <summary>
        /// Handling mouse entering a title bar button.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        private void PictureBox_MouseEnter(object sender, EventArgs e)
        {
            DynamicPictureBox picBox = sender as DynamicPictureBox;
            if (picBox != null)
            {
                // Starts the hover animation of the title bar button; PictureBox_MouseLeave calls
                // StartShrink to reverse it.
                picBox.StartGrow();
            }
        }

        #region Protected methods
        /// <summary>
        /// Handling mouse leaving a title bar button.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        private void PictureBox_MouseLeave(object sender, EventArgs e)
        {
            DynamicPictureBox picBox = sender as DynamicPictureBox;
            if (picBox != null)
            {
                picBox.StartShrink();
            }
        }
        #endregion
        #region Component designer code
        /// <summary>
        /// Clean up all resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The filter is removed whether or not disposing is true, so the application's message
            // loop stops calling into this window.
            Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BorderlessWindow));
            this.bodyLayoutPanel = new DoubleBufferedTableLayoutPanel(this.components);
            this.headerTablePanel = new DoubleBufferedTableLayoutPanel(this.components);
            this.minimizeButton = new DynamicPictureBox();
            this.restoreButton = new DynamicPictureBox();
            this.closeButton = new DynamicPictureBox();
            this.mainPanel = new DoubleBufferedPanel(this.components);
            this.bodyLayoutPanel.SuspendLayout();
            this.headerTablePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bodyLayoutPanel
            // 
            this.bodyLayoutPanel.BackColor = System.Drawing.Color.Transparent;
            this.bodyLayoutPanel.ColumnCount = 1;
            this.bodyLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bodyLayoutPanel.Controls.Add(this.headerTablePanel, 0, 0);
            this.bodyLayoutPanel.Controls.Add(this.mainPanel, 0, 1);
            this.bodyLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.bodyLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.bodyLayoutPanel.Name = "bodyLayoutPanel";
            this.bodyLayoutPanel.RowCount = 2;
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.bodyLayoutPanel.Size = new System.Drawing.Size(896, 701);
            this.bodyLayoutPanel.TabIndex = 0;
            // 
            // headerTablePanel
            // 
            this.headerTablePanel.ColumnCount = 4;
            this.headerTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.headerTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headerTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headerTablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.headerTablePanel.Controls.Add(this.minimizeButton, 1, 0);
            this.headerTablePanel.Controls.Add(this.restoreButton, 2, 0);
            this.headerTablePanel.Controls.Add(this.closeButton, 3, 0);
            this.headerTablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerTablePanel.Location = new System.Drawing.Point(0, 0);
            this.headerTablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.headerTablePanel.Name = "headerTablePanel";
            this.headerTablePanel.RowCount = 1;
            this.headerTablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.headerTablePanel.Size = new System.Drawing.Size(896, 25);
            this.headerTablePanel.TabIndex = 0;
            this.headerTablePanel.DoubleClick += new System.EventHandler(this.restoreButton_Click);
            this.headerTablePanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.headerTablePanel_CellPaint);
            this.headerTablePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.headerTablePanel_MouseMove);
            this.headerTablePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.headerTablePanel_MouseDown);
            this.headerTablePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.headerTablePanel_MouseUp);
            // 
            // minimizeButton
            // 
            this.minimizeButton.AnimationInterval = 25;
            this.minimizeButton.BackColor = System.Drawing.Color.Transparent;
            this.minimizeButton.CurrentStep = 0;
            this.minimizeButton.Image = null;
            this.minimizeButton.Location = new System.Drawing.Point(833, 3);
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.PercentageFinal = 100D;
            this.minimizeButton.PercentageInitial = 80D;
            this.minimizeButton.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
            this.minimizeButton.Size = new System.Drawing.Size(16, 16);
            this.minimizeButton.TabIndex = 0;
            this.minimizeButton.Text = "doubleBufferedPictureBox1";
            this.minimizeButton.TimeToFinishAnimation = 0.2D;
            this.minimizeButton.ToolTipText = "";
            this.minimizeButton.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.minimizeButton.Click += new System.EventHandler(this.minimizeButton_Click);
            this.minimizeButton.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // restoreButton
            // 
            this.restoreButton.AnimationInterval = 25;
            this.restoreButton.BackColor = System.Drawing.Color.Transparent;
            this.restoreButton.CurrentStep = 0;
            this.restoreButton.Image = null;
            this.restoreButton.Location = new System.Drawing.Point(855, 3);
            this.restoreButton.Name = "restoreButton";
            this.restoreButton.PercentageFinal = 100D;
            this.restoreButton.PercentageInitial = 80D;
            this.restoreButton.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
            this.restoreButton.Size = new System.Drawing.Size(16, 16);
            this.restoreButton.TabIndex = 1;
            this.restoreButton.Text = "doubleBufferedPictureBox2";
            this.restoreButton.TimeToFinishAnimation = 0.2D;
            this.restoreButton.ToolTipText = "";
            this.restoreButton.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.restoreButton.Click += new System.EventHandler(this.restoreButton_Click);
            this.restoreButton.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // closeButton
            // 
            this.closeButton.AnimationInterval = 25;
            this.closeButton.BackColor = System.Drawing.Color.Transparent;
            this.closeButton.CurrentStep = 0;
            this.closeButton.Image = null;
            this.closeButton.Location = new System.Drawing.Point(877, 3);
            this.closeButton.Name = "closeButton";
            this.closeButton.PercentageFinal = 100D;
            this.closeButton.PercentageInitial = 80D;
            this.closeButton.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
            this.closeButton.Size = new System.Drawing.Size(16, 16);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "doubleBufferedPictureBox3";
            this.closeButton.TimeToFinishAnimation = 0.2D;
            this.closeButton.ToolTipText = "";
            this.closeButton.MouseLeave += new System.EventHandler(this.PictureBox_MouseLeave);
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            this.closeButton.MouseEnter += new System.EventHandler(this.PictureBox_MouseEnter);
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(3, 28);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(890, 670);
            this.mainPanel.TabIndex = 1;
            this.mainPanel.ThisThumbScroll = true;
            // 
            // BorderlessWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(896, 701);
            this.Controls.Add(this.bodyLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "BorderlessWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BorderlessWindow";
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.headerTablePanel_MouseUp);
            this.DoubleClick += new System.EventHandler(this.restoreButton_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.headerTablePanel_MouseDown);
            this.Move += new System.EventHandler(this.BorderlessWindow_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BorderlessWindow_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.headerTablePanel_MouseMove);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BorderlessWindow_KeyDown);
            this.bodyLayoutPanel.ResumeLayout(false);
            this.headerTablePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
        #region IMainWindow Members
        /// <summary>
        /// These explicit IMainWindow members forward directly to the Form's own properties, so
        /// reads and writes through the interface act on the real window.
        /// </summary>
        Point IMainWindow.Location
        {
            get
            {
                return this.Location;
            }
            set
            {
                this.Location = value;
            }
        }

        Size IMainWindow.Size
        {
            get
            {
                return this.Size;
            }
            set
            {
                this.Size = value;
            }
        }

        int IMainWindow.Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }

        int IMainWindow.Height
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }

        System.Windows.Forms.FormWindowState IMainWindow.WindowState
        {
            get
            {
                return this.WindowState;
            }
            set
            {
                this.WindowState = value;
            }
        }

        Padding IMainWindow.Margin
        {
            get
            {
                return this.Margin;
            }
            set
            {
                this.Margin = value;
            }
        }

        /// <summary>
        /// Handlers added through the interface are attached to the Form's own Load event.
        /// </summary>
        event EventHandler IMainWindow.Load
        {
            add { this.Load += value; }
            remove { this.Load -= value; }
        }

        Rectangle IMainWindow.Bounds
        {
            get { return this.Bounds; }
            set { this.Bounds = value; }
        }
        #endregion
    }
}
