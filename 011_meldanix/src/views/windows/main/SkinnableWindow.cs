#region using
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using meldanix.controllers;
using meldanix.controllers.actions.utility;
using meldanix.controllers.keyboard;
using meldanix.controllers.logocompliance;
using meldanix.helpers;
using meldanix.models.properties;
using meldanix.models.version;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;

#endregion

namespace meldanix.views.windows.main
{
	public class SkinnableWindow : Form, IMainWindow, IMessageFilter
	{
		private bool bIsLogoComplianceShutdown;
		
		//Logger
		private static readonly ILog LOG = LogManager.GetLogger(typeof(SkinnableWindow));
		
		#region private variables
		
		#region skinning variables
		
		//Number of pixels for the border
		private int numPixelsForBorder = 2;
		
		//Color of one of the borders
		private Color pixelsBorderColor = Color.FromArgb(11, 157, 221);
		
		//Color of the other border
		private Color innerPixelBorderColor = Color.FromArgb(208, 208, 208);
		
		//Extra height needed for the blue border image so it looks rounded at the bottom
		private int extraHeightForCircle = 15;
		
		#endregion 
		
		#region common variables
		
		//By default will allow resize unless changed to prevent resize
		private bool allowResize = true;
		#endregion
		
		#region images declaration
		
		//Minimize image
		private Image minimizeImage = ImageManager.GetImage("ui.scan.windows.main.minimize");
		
		//Maximize image
		private Image maximizeImage = ImageManager.GetImage("ui.scan.windows.main.maximize");
		
		//Close image
		private Image closeImage = ImageManager.GetImage("ui.scan.windows.main.close");
		
		//Restore image
		private Image restoreImage = ImageManager.GetImage("ui.scan.windows.main.restore");
		
		#endregion
		
		#region FixedSize variables
		
		/// <summary>
		/// Determines if the window should have a fixed size
		/// </summary>
		private Size? fixedSize = null;
		
		#endregion
		
		#region window drag variables
		
		/// <summary>
		/// The drag-start X and Y coordinates. Null indicates dragging is not in progress.
		/// </summary>
		private Point? dragOffset = null;
		
		/// <summary>
		/// Whether or not to show the window's contents while dragging or just a white silhouette
		/// </summary>
		private bool showContentsWhileDragging = true;
		
		#endregion
		
		#region resizing variables
		
		private void DisableMenuMoveItem(Message m)
	    {
	        const int WM_INITMENUPOPUP = 0x0117;
	        const uint MF_BYCOMMAND = 0x0;
	        const uint MF_GRAYED = 0x1;
	
	        SysMenuItems menuItem = SysMenuItems.Move;
	
	        if (m.Msg == WM_INITMENUPOPUP)
	        {
	            Int32 sysmenu = (int)Win32Interop.GetSystemMenu(m.HWnd, false);
	            Win32Interop.EnableMenuItem(ref sysmenu, (long)menuItem, MF_BYCOMMAND | MF_GRAYED);
	        }
	    }
		
		/// <summary>
		/// The window that shows the resizing border
		/// </summary>
		private Form borderForm;
		
		/// <summary>
		/// The margin in pixels to create around the edge of the form to resize the form
		/// </summary>
		private int resizemargin = 8;
		
		/// <summary>
		/// To respond to left clicks only once until we re-enter resize mode
		/// </summary>
		private bool resizing = false;
		
		/// <summary>
		/// The point where the mouse was clicked at to resize
		/// </summary>
		private Point resizeOffset = new Point(-1, -1);
		
		/// <summary>
		/// The enum to indicate the edge we're on
		/// </summary>
		private edge resizeEdge;
		
		/// <summary>
		/// The edges the window can be resized by
		/// </summary>
		private enum edge
		{
			/// <summary>
			/// The values are powers of two so edges can be combined. For example, Top | Left = 9
			/// marks the top-left corner.
			/// </summary>
			Top = 1,
			Right = 2,
			Bottom = 4,
			Left = 8,
			None = 0
		}
		
		#endregion
		
		#region form elements
		
		//This is required for the 'InitializeComponent'
		private System.ComponentModel.IContainer components;
		
		//This is the main table layout panel that contains 2 rows (first one is the header and the second one is the main panel)
		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel bodyLayoutPanel;
		
		//This is the table layout panel that contains the header
		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel headerTablePanel;
		
		//This is where the main controls for the displayed windows reside
		private meldanix.views.custom.controls.DoubleBufferedPanel mainPanel;
		
		//This will be the picture box of the minimize button
		private meldanix.views.custom.controls.DynamicPictureBox minimizeButton;
		
		//This will be the picture box of the restore button
		private meldanix.views.custom.controls.DynamicPictureBox restoreButton;
		
		//This will be the picture box of the close button
		private meldanix.views.custom.controls.DynamicPictureBox closeButton;
		
		//This is picture box of the blue circle at the header bottom
		private PictureBox pbCircle;
		
		#endregion
		
		#endregion
		
		/// <summary>
		/// Gets or sets the border color
		/// </summary>
		public Color BorderColor
		{
			// The border is simply the form's BackColor showing around the child panels.
			get { return this.BackColor; }
			set { this.BackColor = value; }
		}
		
		/// <summary>
		/// Allow the window to be able to be resized
		/// </summary>
		public bool AllowResize
		{
			get { return allowResize; }
			set
			{
				allowResize = value;
				// Hiding the restore button is backed by the AllowResize check in
				// restoreButton_Click, which also guards header double-clicks.
				restoreButton.Visible = value;
			}
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		public SkinnableWindow()
		{
			InitializeComponent();
			
			//User painting for the window
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
			
			//Set the title of the form
			this.Text = Localization.GetString("ACTION_DSP_TITLE");
			
			//Making sure it has the version number as well
			if (AppSetting.SHOW_VERSION_IN_TITLE.BoolValue)
			{
				// Appended after the localized title, so the version always comes last.
				this.Text += " - " + VersionUtility.GetMajorMinorBuildIDRevisionNumberOnly();
			}
			
			//Setting the control's fonts
			this.Font = SmartFont.DefaultFont;
			
			//Loading the buttons images to the skinnable buttons
			minimizeButton.Image = minimizeImage;
			closeButton.Image = closeImage;
			restoreButton.Image = maximizeImage;
			
			//Special windows style: no contents while dragging without desktop composition
			if (AppSetting.WINDOW_SKINNABLE_STYLE_SPECIAL.BoolValue)
			{
				// Live contents while dragging are turned off on major version 5, and on major
				// version 6 only when desktop composition is off.
				if (System.Environment.OSVersion.Version.Major == 6 && !Win32Interop.DwmIsCompositionEnabled())
				{
					showContentsWhileDragging = false;
				}
				else if (System.Environment.OSVersion.Version.Major == 5)
				{
					showContentsWhileDragging = false;
				}
			}
			
			// The touch style wins over the special style. The special branch below runs only when
			// the page style is not touch.
			if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
			{
				this.Padding = new Padding(4);
				
				this.BorderColor = Color.FromArgb(20, 20, 20);
				this.headerTablePanel.BackColor = Color.FromArgb(20, 20, 20);
				this.minimizeButton.Size = this.restoreButton.Size = this.closeButton.Size = new Size(32, 32);
				
				this.bodyLayoutPanel.AutoSize = true;
				this.bodyLayoutPanel.Dock = DockStyle.Fill;
			}
			else if (AppSetting.WINDOW_SKINNABLE_STYLE_SPECIAL.BoolValue)
			{
				BorderColor = Color.FromArgb(0, 0, 0);
				this.headerTablePanel.BackColor = Color.Black;
				
				// BorderColor and BackColor are the same property, so this value replaces the
				// black set above.
				this.BackColor = pixelsBorderColor;
				
				this.pbCircle.Visible = true;
				this.pbCircle.BackColor = System.Drawing.Color.Transparent;
				
				// Uses the pbCircle bounds and the form's current Width and Height. It must run
				// after InitializeComponent has sized them, and the region is built only once
				// here.
				SetClippingRegion();
				
				this.headerTablePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(headerTablePanel_MouseUp);
			}
			else
			{
				BorderColor = AppSetting.COLOR_HEADER_FADE_BACKCOLOR.ColorValue;
				this.headerTablePanel.BackColor = AppSetting.COLOR_HEADER_FADE_BACKCOLOR.ColorValue;
			}
			
			mainPanel.BackColor = AppSetting.COLOR_BACKCOLOR.ColorValue;
			this.ForeColor = AppSetting.COLOR_FORECOLOR_TEXT.ColorValue;
			
			// KeyPreview lets the form's KeyDown see keys before the focused control. The message
			// filter covers messages sent to any window on this thread.
			KeyPreview = true;
			Application.AddMessageFilter(this);
			MouseHook.HookRec(this);
			
			//Setting the icon from the main app executable
			this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
			
			//Localization for RTL languages
			foreach (Control c in Controls)
			{
				// Only direct children are changed. Without an RTL language each child keeps its
				// own setting.
				c.RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : c.RightToLeft;
			}
			
			RightToLeftLayout = Localization.IsRTLLanguage;
		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}
		
		protected override void OnSizeChanged(EventArgs e)
		{
			if (borderForm != null)
			{
				// Keeps the border window aligned with the form's top-left corner whenever the
				// size changes.
				borderForm.Location = this.Location;
			}
			base.OnSizeChanged(e);
			return;
		}
		
		public bool PreFilterMessage(ref Message m)
		{
			// Returning true drops the message before it reaches any control, so the dispatcher
			// sees every queued message first.
			var handled = KeyboardActionDispatcher.HandleMessages(ref m);

			return handled;
		}
		
		void headerTablePanel_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Refresh();
		}
		
		private void SetClippingRegion()
		{
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			
			System.Drawing.Drawing2D.GraphicsPath radialPath = SkinnableWindow.CreateBottomRadialPath(new Rectangle(this.pbCircle.Location.X, this.pbCircle.Location.Y, this.pbCircle.Width, this.pbCircle.Height));
			
			path.AddEllipse(new Rectangle(0, 25, this.Width - 1, this.Height - 1));
			
			this.Region = new System.Drawing.Region(path);
			
			this.pbCircle.Region = new System.Drawing.Region(radialPath);
			
		}
		
		#region Create Params
		
		/// <summary>
		/// Adds the system menu and minimize box styles and removes the maximize box style
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				
				// OR keeps the styles the base class set and adds two bits. The AND-NOT that
				// follows clears only one bit, so the rest of the style is unchanged.
				cp.Style |= 0x00080000;
				cp.Style |= 0x00020000;
				cp.Style &= ~0x00010000;
				
				return cp;
			}
		}
		
		#endregion
		
		#region image resizing
		
		/// <summary>
		/// Stretches the source to exactly x by y without keeping its aspect ratio. The returned
		/// bitmap is new and belongs to the caller, and the source is left as it was.
		/// </summary>
		private static Image resizeImage(Image source, int x, int y)
		{
			Bitmap tempBitmap = new Bitmap(x, y);
			using (Graphics g = Graphics.FromImage(tempBitmap))
			{
				g.DrawImage(source, 0, 0, x, y);
			}
			
			return tempBitmap;
		}
		
		#endregion
		
		#region main window events
		
		//Form closing event (alt-F4, X button, system shutdown)
		private void MainWindow_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//Check to see if we are already exiting
			if (!MainController.Instance.ExitInitiated)
			{
				//Stop the close from happening, ExitApplication will call it.
				e.Cancel = true;
				
				// The close is cancelled until ExitInitiated is true, and exit then closes the
				// window through ExitAction. During a shutdown detected in WndProc no ExitAction
				// is started from here.
				if (!bIsLogoComplianceShutdown)
				{
					MainController.Instance.ActionManager.Execute(new ExitAction(true));
				}
			}
		}
		
		#endregion
		
		#region keyboard and mouse events
		
		//Key event handler for alt-F4, and alt-PrintScreen and any other global-esque key actions you'd like
		private void MainWindow_KeyDown(object sender, KeyEventArgs e)
		{
			KeyboardActionDispatcher.HandleKeys(sender, e);
		}
		
		#endregion
		
		#region WndProc
		
		/// <summary>
		/// Window-mangling
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			// Once a shutdown message has been seen the flag stays set. It is updated before
			// base.WndProc so that handlers raised while the message is processed, such as
			// FormClosing, already see it.
			if (!bIsLogoComplianceShutdown)
			{
				bIsLogoComplianceShutdown = LogoComplianceManager.IsShutdown(m);
			}
			
			// Runs for every message and acts only on WM_INITMENUPOPUP. Running it before
			// base.WndProc grays Move each time a menu is about to open, so the borderless window
			// offers no keyboard move from its system menu.
			DisableMenuMoveItem(m);
			
			// An exception from default message handling is logged as fatal and not rethrown, so
			// the message loop keeps running.
			try
			{
				base.WndProc(ref m);
			}
			catch(Exception e)
			{
				LOG.Fatal("ERROR_MESSAGE_ERROR" + e.Message + e.Source + e.StackTrace);
			}
		}
		
		#endregion
		
		#region creating of the radial paths
		
		/// <summary>
		/// Create a rounded rectangle path
		/// </summary>
		private static System.Drawing.Drawing2D.GraphicsPath RoundRectanglePath(Rectangle rectangle, int radius)
		{
			// The four corner arcs each span 90 degrees inside a 2*radius square, going clockwise
			// from the top-left. For example, radius 5 uses 10x10 squares. CloseFigure joins the
			// last arc back to the first.
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			
			path.AddArc(rectangle.X, rectangle.Y, radius * 2, radius * 2, 180F, 90F);
			
			path.AddLine(radius + rectangle.X, 0, rectangle.Right - radius, 0);
			path.AddArc(rectangle.Right - radius * 2, rectangle.Y, radius * 2, radius * 2, 270F, 90F);
			
			path.AddLine(rectangle.Right, radius + rectangle.Y, rectangle.Right, rectangle.Bottom - radius);
			path.AddArc(rectangle.Right - radius * 2, rectangle.Bottom - radius * 2, radius * 2, radius * 2, 0F, 90F);
			
			path.AddLine(rectangle.Right - radius, rectangle.Bottom, rectangle.X + radius, rectangle.Bottom);
			path.AddArc(rectangle.X, rectangle.Bottom - radius * 2, radius * 2, radius * 2, 90F, 90F);
			path.CloseFigure();
			
			return path;
		}
		
		/// <summary>
		/// Create the path that's an arc along the bottom
		/// </summary>
		private static System.Drawing.Drawing2D.GraphicsPath CreateBottomRadialPath(Rectangle rectangle)
		{
			RectangleF rect = (RectangleF)rectangle;
			
			System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
			
			// An ellipse inscribed in the rectangle. The 50x50 circle box gives a circle of
			// diameter 50.
			path.AddEllipse(rect);
			
			return path;
		}
		
		#endregion
		
		#region IMainWindow Implementation
		
		Point IMainWindow.Location
		{
			get { return this.Location; }
			set { this.Location = value; }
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
		
		FormWindowState IMainWindow.WindowState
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
		
		public Control Layout
		{
			get
			{
				// Returns the content only when there is exactly one child, and null when the
				// panel is empty or holds several.
				if (this.mainPanel.Controls.Count == 1)
				{
					return this.mainPanel.Controls[0];
				}
				else
				{
					return null;
				}
			}

			set
			{
				if (value != null)
				{
					// Null is ignored. Setting the control that is already the only child does
					// nothing. Otherwise every child is removed and replaced by the new one.
					// Controls.Clear does not dispose the removed controls.
					if (this.mainPanel.Controls.Count != 1 || value != this.mainPanel.Controls[0])
					{
						this.mainPanel.Controls.Clear();
						this.mainPanel.Controls.Add(value);
						value.Dock = DockStyle.Fill;
					}
				}
			}
		}
		
		Padding IMainWindow.Margin
		{
			get { return Margin; }
			set { Margin = value; }
		}
		
		public Form AsForm()
		{
			return this as Form;
		}
		
		#endregion
		
		public Size? FixedSize
		{
			get { return fixedSize; }
			set { fixedSize = value; }
		}
		
		#region events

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

		private void pbCircle_MouseDown(object sender, MouseEventArgs e)
		{
			if (this.MouseEventOnCircleOrHeader(e.Location) && e.Button == MouseButtons.Left)
			{
				if (showContentsWhileDragging)
				{
					this.dragOffset = new Point(e.X, e.Y);
				}
				else
				{
					// Without live contents the offset is converted from circle coordinates
					// through screen coordinates into form client coordinates. With live contents
					// it stays relative to the circle.
					this.dragOffset = this.PointToClient(this.pbCircle.PointToScreen(e.Location));
				}
			}
		}
		
		private bool MouseEventOnCircleOrHeader(Point point)
		{
			return true;
		}
		
		private void pbCircle_MouseMove(object sender, MouseEventArgs e)
		{
			this.header_MouseMove(sender, e);
		}
		
		private void pbCircle_MouseUp(object sender, MouseEventArgs e)
		{
			this.header_MouseUp(sender, e);
		}
		
		private void header_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (showContentsWhileDragging)
				{
					this.dragOffset = new Point(e.X, e.Y);
				}
				else
				{
					// Same conversion as for the circle, from header coordinates to form client
					// coordinates. This keeps the two drag starts comparable.
					this.dragOffset = this.PointToClient(this.headerTablePanel.PointToScreen(e.Location));
				}
			}
		}
		
		private void header_MouseMove(object sender, MouseEventArgs e)
		{

		}
		
		private void t_Tick(object sender, System.EventArgs e)
		{

		}
		
		private void borderForm_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			
			g.DrawRectangle(new Pen(Color.Gray, 4), 0, 0, this.borderForm.Width, this.borderForm.Height);
		}

		private void header_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Null ends the drag. Only a left-button release clears it, which matches the
				// button that started it.
				this.dragOffset = null;
			}
		}

		private void SkinnableWindow_MouseDown(object sender, MouseEventArgs e)
		{

		}
		
		private void SkinnableWindow_MouseUp(object sender, MouseEventArgs e)
		{

		}
		
		private void SkinnableWindow_MouseMove(object sender, MouseEventArgs e)
		{

		}

		private void unStickCursor_Tick(object sender, System.EventArgs e)
		{

		}

		private void minimizeButton_Click(object sender, System.EventArgs e)
		{
			MouseEventArgs args = e as MouseEventArgs;
			// Click can come without mouse arguments, for example from the keyboard, and then it
			// is ignored. Only a left-button click minimizes.
			if (args != null)
			{
				if (args.Button == MouseButtons.Left)
				{
					this.WindowState = FormWindowState.Minimized;
				}
			}
		}
		
		private void restoreButton_Click(object sender, System.EventArgs e)
		{
			if (AllowResize)
			{
				// Any state other than Normal, Minimized included, goes to Normal. The image
				// always shows the action the next click will take.
				if (this.WindowState == FormWindowState.Normal)
				{
					this.WindowState = FormWindowState.Maximized;
					this.restoreButton.Image = restoreImage;
				}
				else
				{
					this.WindowState = FormWindowState.Normal;
					this.restoreButton.Image = maximizeImage;
				}
			}
		}
		
		private void closeButton_Click(object sender, System.EventArgs e)
		{
			MouseEventArgs args = e as MouseEventArgs;
			
			if (args != null)
			{
				if (args.Button == MouseButtons.Left)
				{
					MainController.Instance.ActionManager.Execute(new ExitAction(true));
				}
			}
		}
		
		private void DPB_MouseEnter(object sender, EventArgs e)
		{
			DynamicPictureBox dpb = sender as DynamicPictureBox;
			if (dpb != null)
			{
				dpb.StartGrow();
			}
		}
		
		private void DPB_MouseLeave(object sender, EventArgs e)
		{
			DynamicPictureBox dpb = sender as DynamicPictureBox;
			if (dpb != null)
			{
				dpb.StartShrink();
			}
		}
		
		private void SkinnableWindow_DoubleClick(object sender, EventArgs e)
		{

		}
		
		#region Double Buffered Drawings
		
		/// <summary>
		/// Drew the table layout cells so it creates a radial border
		/// </summary>
		private void headerTablePanel_CellPaint(object sender, System.Windows.Forms.TableLayoutCellPaintEventArgs e)
		{
			#region Spacial Fancy Windows Titlebar
			
			// Column 1 holds the minimize button. The header row is 25 px, so the bounds are 50x50
			// and the 180–270 degree arc is the top-left quarter of a radius-25 circle. The outer
			// pen is numPixelsForBorder + 1 = 3 px wide.
			if (AppSetting.WINDOW_SKINNABLE_STYLE_SPECIAL.BoolValue && e.Column == 1)
			{
				SolidBrush b = new SolidBrush(this.pixelsBorderColor);
				
				Pen p = new Pen(b, this.numPixelsForBorder + 1);
				
				e.Graphics.DrawArc(p, new Rectangle(-2, -2, this.headerTablePanel.Height * 2, this.headerTablePanel.Height * 2), 180, 90);
				
				Pen p2 = new Pen(new SolidBrush(this.innerPixelBorderColor));
				// One pixel further in and 1 px wide, so the inner colour sits inside the outer
				// stroke.
				e.Graphics.DrawArc(p2, new Rectangle(-1, -1, this.headerTablePanel.Height * 2, this.headerTablePanel.Height * 2), 180, 90);
			}
			
			#endregion
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
		}
		
		#endregion
		
		private void SkinnableWindow_Move(object sender, EventArgs e)
		{
			this.Invalidate();
		}
		
		private void SkinnableWindow_Activated(object sender, EventArgs e)
		{
			// Refresh paints at once, while Invalidate on move only queues a repaint.
			this.Refresh();
		}
		#endregion
		
		#region auto-generated code
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(SkinnableWindow));
			this.pbCircle = new System.Windows.Forms.PictureBox();
			this.bodyLayoutPanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.headerTablePanel = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.minimizeButton = new meldanix.views.custom.controls.DynamicPictureBox();
			this.restoreButton = new meldanix.views.custom.controls.DynamicPictureBox();
			this.closeButton = new meldanix.views.custom.controls.DynamicPictureBox();
			this.mainPanel = new meldanix.views.custom.controls.DoubleBufferedPanel(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pbCircle)).BeginInit();
			this.bodyLayoutPanel.SuspendLayout();
			this.headerTablePanel.SuspendLayout();
			this.SuspendLayout();
			//
			// pbCircle
			//
			this.pbCircle.Location = new System.Drawing.Point(698, 1);
			this.pbCircle.Margin = new System.Windows.Forms.Padding(0);
			this.pbCircle.Name = "pbCircle";
			this.pbCircle.Size = new System.Drawing.Size(50, 50);
			this.pbCircle.TabIndex = 1;
			this.pbCircle.TabStop = false;
			this.pbCircle.Visible = false;
			this.pbCircle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbCircle_MouseMove);
			this.pbCircle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbCircle_MouseDown);
			this.pbCircle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbCircle_MouseUp);
			//
			// bodyLayoutPanel
			//
			this.bodyLayoutPanel.ColumnCount = 1;
			this.bodyLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.bodyLayoutPanel.Controls.Add(this.headerTablePanel, 0, 0);
			this.bodyLayoutPanel.Controls.Add(this.mainPanel, 0, 1);
			this.bodyLayoutPanel.Location = new System.Drawing.Point(7, 32);
			this.bodyLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.bodyLayoutPanel.Name = "bodyLayoutPanel";
			this.bodyLayoutPanel.RowCount = 2;
			this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.bodyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.bodyLayoutPanel.Size = new System.Drawing.Size(880, 660);
			this.bodyLayoutPanel.TabIndex = 0;
			//
			// headerTablePanel
			//
			this.headerTablePanel.AutoSize = true;
			this.headerTablePanel.BackColor = System.Drawing.SystemColors.Control;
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
			this.headerTablePanel.Size = new System.Drawing.Size(880, 25);
			this.headerTablePanel.TabIndex = 0;
			this.headerTablePanel.DoubleClick += new System.EventHandler(this.restoreButton_Click);
			this.headerTablePanel.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.headerTablePanel_CellPaint);
			this.headerTablePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.header_MouseMove);
			this.headerTablePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.header_MouseDown);
			this.headerTablePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.header_MouseUp);
			//
			// minimizeButton
			//
			this.minimizeButton.AnimationInterval = 25;
			this.minimizeButton.BackColor = System.Drawing.Color.Transparent;
			this.minimizeButton.CurrentStep = 0;
			this.minimizeButton.Image = null;
			this.minimizeButton.Location = new System.Drawing.Point(817, 3);
			this.minimizeButton.Name = "minimizeButton";
			this.minimizeButton.PercentageFinal = 100D;
			this.minimizeButton.PercentageInitial = 80D;
			this.minimizeButton.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
			this.minimizeButton.Size = new System.Drawing.Size(16, 16);
			this.minimizeButton.TabIndex = 0;
			this.minimizeButton.TabStop = false;
			this.minimizeButton.TimeToFinishAnimation = 0.1D;
			this.minimizeButton.ToolTipText = "";
			this.minimizeButton.MouseLeave += new System.EventHandler(this.DPB_MouseLeave);
			this.minimizeButton.Click += new System.EventHandler(this.minimizeButton_Click);
			this.minimizeButton.MouseEnter += new System.EventHandler(this.DPB_MouseEnter);
			//
			// restoreButton
			//
			this.restoreButton.AnimationInterval = 25;
			this.restoreButton.BackColor = System.Drawing.Color.Transparent;
			this.restoreButton.CurrentStep = 0;
			this.restoreButton.Image = null;
			this.restoreButton.Location = new System.Drawing.Point(839, 3);
			this.restoreButton.Name = "restoreButton";
			this.restoreButton.PercentageFinal = 100D;
			this.restoreButton.PercentageInitial = 80D;
			this.restoreButton.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
			this.restoreButton.Size = new System.Drawing.Size(16, 16);
			this.restoreButton.TabIndex = 0;
			this.restoreButton.TabStop = false;
			this.restoreButton.TimeToFinishAnimation = 0.1D;
			this.restoreButton.ToolTipText = "";
			this.restoreButton.MouseLeave += new System.EventHandler(this.DPB_MouseLeave);
			this.restoreButton.Click += new System.EventHandler(this.restoreButton_Click);
			this.restoreButton.MouseEnter += new System.EventHandler(this.DPB_MouseEnter);
			//
			// closeButton
			//
			this.closeButton.AnimationInterval = 25;
			this.closeButton.BackColor = System.Drawing.Color.Transparent;
			this.closeButton.CurrentStep = 0;
			this.closeButton.Image = null;
			this.closeButton.Location = new System.Drawing.Point(861, 3);
			this.closeButton.Name = "closeButton";
			this.closeButton.PercentageFinal = 100D;
			this.closeButton.PercentageInitial = 80D;
			this.closeButton.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
			this.closeButton.Size = new System.Drawing.Size(16, 16);
			this.closeButton.TabIndex = 0;
			this.closeButton.TabStop = false;
			this.closeButton.TimeToFinishAnimation = 0.1D;
			this.closeButton.ToolTipText = "";
			this.closeButton.MouseLeave += new System.EventHandler(this.DPB_MouseLeave);
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			this.closeButton.MouseEnter += new System.EventHandler(this.DPB_MouseEnter);
			//
			// mainPanel
			//
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(0, 25);
			this.mainPanel.Margin = new System.Windows.Forms.Padding(0);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(880, 635);
			this.mainPanel.TabIndex = 1;
			this.mainPanel.ThisThumbScroll = true;
			//
			// SkinnableWindow
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(896, 701);
			this.Controls.Add(this.pbCircle);
			this.Controls.Add(this.bodyLayoutPanel);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SkinnableWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SkinnableWindow";
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SkinnableWindow_MouseUp);
			this.DoubleClick += new System.EventHandler(this.SkinnableWindow_DoubleClick);
			this.Activated += new System.EventHandler(this.SkinnableWindow_Activated);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SkinnableWindow_MouseDown);
			this.Move += new System.EventHandler(this.SkinnableWindow_Move);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SkinnableWindow_MouseMove);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainWindow_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.pbCircle)).EndInit();
			this.bodyLayoutPanel.ResumeLayout(false);
			this.bodyLayoutPanel.PerformLayout();
			this.headerTablePanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
