using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using meldanix.apps.diskutilityapp;
using meldanix.models.properties;
using meldanix.views.custom.controls;
using meldanix.views.custom.utilities;
using meldanix.views.windows.dialogs;

namespace meldanix.views.windows.dialogs.carecenter
{
	public class EnumerationProgressDialog : Form, IProgressDialog
	{
		#region Member Variables
		// Colors
		private System.Drawing.Color LeftBgColor = AppSetting.DLG_PRIVACY_POLICY_BACK_COLOR.ColorValue;
		private System.Drawing.Color RightBgColor = System.Drawing.Color.FromArgb(255, 58, 58, 58);
		private System.Drawing.Color BorderColor = System.Drawing.Color.FromArgb(255, 176, 176, 176);

		GraphicsUtility.CurveType curveType;

		// Curve
		private int curveRadius = 20;

		// Wave Effect
		private int pulseInterval = 3400, aniInterval = 30;
		/// <summary>
		/// intensity maps each icon to a position b * resolution and lights it from min to max when
		/// a wave front is within width of that position.
		/// </summary>
		private int min = 0, max = 100, resolution = 10, width = 2;

		/// <summary>
		/// Seconds bounds for how long each rotating status message stays; both can be overridden
		/// by settings in initFakeit.
		/// </summary>
		private int minMessageTime = 1;
		private int maxMessageTime = 3;

		/// <summary>
		/// Icons driven by the wave animation, indexed left to right; the wave positions in steps
		/// are measured against this list.
		/// </summary>
		private List<DynamicPictureBox> boxen = new List<DynamicPictureBox>();
		/// <summary>
		/// Positions of the wave fronts currently moving across the icons; several can be active at
		/// once and are removed once past the last icon.
		/// </summary>
		private List<int> steps = new List<int>();

		private System.Windows.Forms.Timer pulseTimer = new System.Windows.Forms.Timer();
		private System.Windows.Forms.Timer aniTimer = new System.Windows.Forms.Timer();
		private bool useProgressBar = true;
		/// <summary>
		/// Tracks the Hidden property so its setter only touches window state when the value
		/// changes.
		/// </summary>
		private bool hidden = false;
		// Mouse Dragging
		private Point? dragOffset = null;

		/// <summary>
		/// Source of the random display time for each status message.
		/// </summary>
		private Random fakeRandom = new Random();
		private System.Windows.Forms.Timer fakeitTimer = new System.Windows.Forms.Timer();
		private int fakeIndex = 0;
		private string[] fakeString =
		{
			// Collecting information about your system
			Localization.GetString( (string)bs.cdj() ),
			// Checking hardware devices
			Localization.GetString( (string)bs.cdk() ),
			// Checking storage, network and peripheral devices
			Localization.GetString( (string)bs.cdl() ),
			// Filtering out unnecessary data
			Localization.GetString( (string)bs.cdm() ),
			// Analyzing your system configuration and results
			Localization.GetString( (string)bs.cdn() ),
			// Preparing the list below
			Localization.GetString( (string)bs.cdo() )
		};

		private System.ComponentModel.IContainer components;
		#endregion

		#region Constructor
		public EnumerationProgressDialog() : this(true) { }

		public EnumerationProgressDialog(bool useProgressBar)
		{
			this.useProgressBar = useProgressBar;
			InitializeComponent();
			// Must run after InitializeComponent, because the region is built from
			// ClientRectangle, which is only 565x250 once the designer code has set ClientSize.
			InitRegion();

			if ( !useProgressBar ) InitIcons();

			// Drawing
			this.applicationIcon.Image = AppSetting.APPLICATION_ICON.ImageValue;
			this.applicationIcon.PercentageInitial = 100;

			// Fonts
			this.titleLabel.SmartFont =
				new SmartFont( SmartFontSize.Header_4, SmartFontStyle.Bold );

			this.progressMessage.SmartFont = new SmartFont();

			this.copyrightLabel.SmartFont =
				new SmartFont( SmartFontSize.Small_2 );

			// Behavior - Mouse Dragging enables by MouseDown, MouseMove, MouseUp
			LocalizeText();

			if ( !useProgressBar ) initWave();
			initFakeit();

			if ( useProgressBar )
			{
				// hide animation icons
				this.dynamicPictureBox1.Visible =
				this.dynamicPictureBox2.Visible =
				this.dynamicPictureBox3.Visible =
				this.dynamicPictureBox4.Visible =
				this.dynamicPictureBox5.Visible =
				this.dynamicPictureBox7.Visible =
				this.dynamicPictureBox6.Visible = false;

				// add progress bar
				SmartProgressBar progressBatr = new SmartProgressBar();

				// The bar goes into column 1, row 1, spanning 7 columns, which is the cell row the
				// hidden icons occupy, so it takes their place in the layout.
				progressBatr.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
				progressBatr.Anchor = System.Windows.Forms.AnchorStyles.Left
									| System.Windows.Forms.AnchorStyles.Right;
				progressBatr.Margin = new System.Windows.Forms.Padding( 6, 35, 6, 0 );
				progressBatr.Height = 18;

				// Behavior - Mouse Dragging
				progressBatr.MouseDown += new MouseEventHandler( drag_MouseDown );
				progressBatr.MouseMove += new MouseEventHandler( drag_MouseMove );
				progressBatr.MouseUp += new MouseEventHandler( drag_MouseUp );

				this.doubleBufferedTableLayoutPanel1.Controls.Add(
					progressBatr, 1, 1 );

				this.doubleBufferedTableLayoutPanel1.SetColumnSpan( progressBatr, 7 );
			}

			// Replaces the designer's resource icon with the icon of the running executable.
			this.Icon = System.Drawing.Icon.ExtractAssociatedIcon( Application.ExecutablePath );

			// RTL support 
			this.RightToLeft = (Localization.IsRTLLanguage ? RightToLeft.Yes : this.RightToLeft);
			this.RightToLeftLayout = Localization.IsRTLLanguage;
		}
		#endregion

		#region Initialization
		private void InitRegion()
		{
			// Two page styles get square corners; every other style rounds only the top-left
			// corner with curveRadius. curveType is stored because the panel's Paint handler draws
			// the same shape.
			if ( AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_ots ||
				AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.system_tools_pelvitia )
			{
				curveType = GraphicsUtility.CurveType.None;
				this.Region = new Region( GraphicsUtility.RoundACorner(
					this.ClientRectangle, curveRadius, this.curveType ) );
			}
			else
			{
				curveType = GraphicsUtility.CurveType.TopLeft;
				this.Region = new Region( GraphicsUtility.RoundACorner(
					this.ClientRectangle, curveRadius, this.curveType ) );
			}
		}

		private void InitIcons()
		{
			this.dynamicPictureBox1.Image = ImageManager.GetImage48( (string)bs.qh() );
			this.dynamicPictureBox2.Image = ImageManager.GetImage48( (string)bs.qh() );
			this.dynamicPictureBox3.Image = ImageManager.GetImage48( (string)bs.qh() );
			this.dynamicPictureBox4.Image = ImageManager.GetImage48( (string)bs.qh() );
			this.dynamicPictureBox5.Image = ImageManager.GetImage48( (string)bs.qh() );
			this.dynamicPictureBox6.Image = ImageManager.GetImage48( (string)bs.qh() );
			this.dynamicPictureBox7.Image = ImageManager.GetImage48( (string)bs.qh() );

			this.dynamicPictureBox1.PercentageInitial =
				this.dynamicPictureBox2.PercentageInitial =
				this.dynamicPictureBox3.PercentageInitial =
				this.dynamicPictureBox4.PercentageInitial =
				this.dynamicPictureBox5.PercentageInitial =
				this.dynamicPictureBox7.PercentageInitial =
				this.dynamicPictureBox6.PercentageInitial = 60;
		}

		private void LocalizeText()
		{
			this.copyrightLabel.Text = Localization.GetString( (string)bs.cdi() );
		}

		// restart the NORMAL process after show
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );
			if ( !this.useProgressBar )
			{
				startWave();
			}
		}
		#endregion

		#region Mouse Dragging
		private void drag_MouseDown( object sender, MouseEventArgs e )
		{
			if ( e.Button == MouseButtons.Left )
			{
				// Stored relative to the pressed control; since children move with the form, later
				// MouseMove coordinates stay in the same frame.
				this.dragOffset = new System.Nullable<Point>( new Point( e.X, e.Y ) );
			}
		}

		private void drag_MouseMove( object sender, MouseEventArgs e )
		{
			if ( !this.dragOffset.HasValue || e.Button != MouseButtons.Left ) {
				return;
			}

			// Moves the form by how far the pointer drifted from the grab point, e.g. grabbed at
			// (10,10) and now at (15,8) shifts the form 5 right and 2 up.
			this.Left += e.X - this.dragOffset.Value.X;
			this.Top += e.Y - this.dragOffset.Value.Y;
		}

		private void drag_MouseUp( object sender, MouseEventArgs e )
		{
			if ( e.Button == MouseButtons.Left )
			{
				this.dragOffset = null;
			}
		}
		#endregion

		#region Wave Effect / Animation
		void initWave()
		{
		}

		private void startWave()
		{
			// Fires one pulse immediately so a wave starts without waiting for the first pulse
			// tick.
			this.pulseTimer_Tick( this.pulseTimer, EventArgs.Empty );
			this.pulseTimer.Start();
		}

		private void stopWave()
		{
			this.pulseTimer.Stop();
		}

		private void pulseTimer_Tick( object sender, EventArgs e )
		{
			// A new front starts at -width so it enters from just left of the first icon.
			this.steps.Add( -1 * this.width );
			this.aniTimer.Start();
		}
		private void aniTimer_Tick( object sender, EventArgs e )
		{
			// With no fronts left, the animation timer stops itself until the next pulse restarts
			// it.
			if ( this.steps.Count == 0 )
			{
				this.aniTimer.Stop();
				return;
			}

			for ( int b = 0 ; b < this.boxen.Count ; b++ )
			{
				int value = this.intensity( b * this.resolution, this.steps[ 0 ] );

				for ( int s = 1 ; s < this.steps.Count ; s++ )
				{
					// Where fronts overlap an icon, it shows the brightest of them.
					value = Math.Max( value, this.intensity( b * this.resolution, this.steps[ s ] ) );
				}

				this.boxen[ b ].CurrentStep = value;
			}

			for ( int s = 0 ; s < this.steps.Count ; s++ )
			{
				this.steps[ s ] += 1;
				// A front is dropped once it reaches boxen.Count * width + width; the s-- keeps
				// the loop from skipping the item that shifts into the removed slot.
				if ( this.steps[ s ] >= this.boxen.Count * this.width + this.width )
				{
					this.steps.RemoveAt( s );
					s--;
				}
			}
		}

		private int intensity( int mynode, int active )
		{
			// Outside a distance of width the icon rests at min. With width 2, min 0 and max 100:
			// distance 0 gives 100, distance 1 gives (100 * 1) / 2 = 50, distance 2 gives 0.
			if ( mynode + this.width <= active || mynode - this.width >= active ) return this.min;

			// lerp -> ( ( hi - lo ) * byPixel( my, there ) ) / width + lo
			return ( ( this.max - this.min ) * ( this.width - Math.Abs( active - mynode ) ) ) / this.width + this.min;
		}
		#endregion

		#region Events
		private void doubleBufferedTableLayoutPanel1_Paint( object sender, PaintEventArgs e )
		{
			if ( !Value2.SafeForScreenShot )
			{
				// Fills the panel with the back colour clipped to the rounded-corner path from
				// ClientRectangle and curveType, unless Value2.SafeForScreenShot is set.
				e.Graphics.FillPath( new SolidBrush( AppSetting.DLG_PRIVACY_POLICY_BACK_COLOR.ColorValue ), GraphicsUtility.RoundACorner(
					 ClientRectangle, curveRadius, curveType ) );
			}
		}
		#endregion

		#region Delegate Properties
		public String Title
		{
			get { return this.Text; }
			set
			{
				this.titleLabel.Text = value;
				// Keeps the visible label and the window caption, for example in the taskbar, in
				// step.
				this.Text = value;
			}
		}

		public String Caption
		{
			get { return this.progressMessage.Text; }
			set
			{
				// Fake it
				this.EndFake();
				this.progressMessage.Text = value;
				// Repaints at once so the text shows even while the UI thread is busy with the
				// enumeration.
				this.Refresh();
			}
		}

		public bool Hidden
		{
			get { return hidden; }
			set
			{
				if ( hidden != value )
				{
					hidden = value;
					if ( hidden )
					{
						// Hiding minimizes the window and removes it from the taskbar rather than
						// closing it, so the modal loop keeps running.
						this.WindowState = FormWindowState.Minimized;
						this.ShowInTaskbar = false;
					}
					else
					{
						this.WindowState = FormWindowState.Normal;
						this.ShowInTaskbar = true;
					}
				}
			}
		}

		void IProgressDialog.ShowDialog()
		{
			StartFake();
			// Inside this explicit interface method, this.ShowDialog() binds to Form.ShowDialog,
			// so it opens the modal window and does not recurse.
			this.ShowDialog();
		}

		public void CloseDialog()
		{
			// Disposing is the only way out, because OnClosing cancels every close request.
			this.Dispose();
		}
		#endregion

		protected override void OnClosing( CancelEventArgs e )
		{
			// Blocks the user and the system from closing the dialog.
			e.Cancel = true;
		}

		#region Fake it
		private void initFakeit()
		{
			this.fakeitTimer.Tick += new EventHandler( this.fakeitTimer_Tick );

			// A setting only takes effect when it has a string value; otherwise the 1 and 3 second
			// defaults stay.
			if ( AppSetting.PROGRESSDIALOG_MIN_MESSAGETIME.StringValue != null )
			{
				minMessageTime = AppSetting.PROGRESSDIALOG_MIN_MESSAGETIME.IntValue;
			}

			if ( AppSetting.PROGRESSDIALOG_MAX_MESSAGETIME.StringValue != null )
			{
				maxMessageTime = AppSetting.PROGRESSDIALOG_MAX_MESSAGETIME.IntValue;
			}

			// An inverted range falls back to both defaults rather than swapping the two values.
			if ( minMessageTime > maxMessageTime )
			{
				minMessageTime = 1;
				maxMessageTime = 3;
			}
		}

		private void StartFake()
		{
			this.fakeIndex = 0;
			// Random.Next excludes its upper bound, so with defaults each message lasts from 1000
			// to 2999 ms; equal bounds give exactly that time.
			this.fakeitTimer.Interval = this.fakeRandom.Next(
				this.minMessageTime * 1000, this.maxMessageTime * 1000 );
			this.fakeitTimer.Start();
		}

		private void EndFake()
		{
			this.fakeitTimer.Stop();
		}

		private void fakeitTimer_Tick( object sender, EventArgs e )
		{
			// Each message gets its own random duration, chosen before the message is shown.
			this.fakeitTimer.Interval = this.fakeRandom.Next(
				this.minMessageTime * 1000, this.maxMessageTime * 1000 );
			this.progressMessage.Text = this.fakeString[ this.fakeIndex++ ];
			this.Refresh();

			// Stops after the last of the six messages, leaving it on screen; fakeIndex then
			// equals the array length.
			if ( this.fakeIndex == this.fakeString.Length )
			{
				this.fakeitTimer.Stop();
			}
		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(
					typeof( EnumerationProgressDialog ) );
			this.doubleBufferedTableLayoutPanel1 =
				new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(
					this.components );
			this.dynamicPictureBox1 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.dynamicPictureBox2 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.dynamicPictureBox3 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.dynamicPictureBox4 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.dynamicPictureBox5 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.progressMessage = new meldanix.views.custom.controls.SmartLabel();
			this.dynamicPictureBox6 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.applicationIcon = new meldanix.views.custom.controls.DynamicPictureBox();
			this.titleLabel = new meldanix.views.custom.controls.SmartLabel();
			this.copyrightLabel = new meldanix.views.custom.controls.SmartLabel();
			this.dynamicPictureBox7 = new meldanix.views.custom.controls.DynamicPictureBox();
			this.doubleBufferedTableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// doubleBufferedTableLayoutPanel1
			// 
			this.doubleBufferedTableLayoutPanel1.ColumnCount = 8;
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(
				new System.Windows.Forms.ColumnStyle() );
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(
				new System.Windows.Forms.ColumnStyle(
					System.Windows.Forms.SizeType.Percent, 14.28571F ) );
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(
				new System.Windows.Forms.ColumnStyle(
					System.Windows.Forms.SizeType.Percent, 14.28571F ) );
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(
				new System.Windows.Forms.ColumnStyle(
					System.Windows.Forms.SizeType.Percent, 14.28571F ) );
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(
				new System.Windows.Forms.ColumnStyle(
					System.Windows.Forms.SizeType.Percent, 14.28571F ) );
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(
				new System.Windows.Forms.ColumnStyle(
					System.Windows.Forms.SizeType.Percent, 14.28571F ) );
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(
				new System.Windows.Forms.ColumnStyle(
					System.Windows.Forms.SizeType.Percent, 14.28571F ) );
			this.doubleBufferedTableLayoutPanel1.ColumnStyles.Add(
				new System.Windows.Forms.ColumnStyle(
					System.Windows.Forms.SizeType.Percent, 14.28571F ) );
			this.doubleBufferedTableLayoutPanel1.Controls.Add(
				this.dynamicPictureBox1, 1, 1 );
			this.doubleBufferedTableLayoutPanel1.Controls.Add(
				this.dynamicPictureBox2, 2, 1 );
			this.doubleBufferedTableLayoutPanel1.Controls.Add(
				this.dynamicPictureBox3, 3, 1 );
			this.doubleBufferedTableLayoutPanel1.Controls.Add(
				this.dynamicPictureBox4, 4, 1 );
			this.doubleBufferedTableLayoutPanel1.Controls.Add(
				this.dynamicPictureBox5, 5, 1 );
			this.doubleBufferedTableLayoutPanel1.Controls.Add(
				this.progressMessage, 1, 2 );
			this.doubleBufferedTableLayoutPanel1.Controls.Add(
				this.dynamicPictureBox6, 6, 1 );
			this.doubleBufferedTableLayoutPanel1.Controls.Add(
				this.applicationIcon, 0, 0 );
			this.doubleBufferedTableLayoutPanel1.Controls.Add(
				this.titleLabel, 1, 0 );
			this.doubleBufferedTableLayoutPanel1.Controls.Add(
				this.copyrightLabel, 1, 3 );
			this.doubleBufferedTableLayoutPanel1.Controls.Add(
				this.dynamicPictureBox7, 7, 1 );
			this.doubleBufferedTableLayoutPanel1.Dock =
				System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedTableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
			this.doubleBufferedTableLayoutPanel1.Name =
				"doubleBufferedTableLayoutPanel1";
			this.doubleBufferedTableLayoutPanel1.Padding =
				new System.Windows.Forms.Padding( 20 );
			this.doubleBufferedTableLayoutPanel1.RowCount = 4;
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(
				new System.Windows.Forms.RowStyle() );
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(
				new System.Windows.Forms.RowStyle() );
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(
				new System.Windows.Forms.RowStyle(
					System.Windows.Forms.SizeType.Percent, 100F ) );
			this.doubleBufferedTableLayoutPanel1.RowStyles.Add(
				new System.Windows.Forms.RowStyle() );
			this.doubleBufferedTableLayoutPanel1.Size = new System.Drawing.Size( 565, 230 );
			this.doubleBufferedTableLayoutPanel1.TabIndex = 0;
			this.doubleBufferedTableLayoutPanel1.Paint +=
				new System.Windows.Forms.PaintEventHandler(
					this.doubleBufferedTableLayoutPanel1_Paint );
			this.doubleBufferedTableLayoutPanel1.MouseMove +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseMove );
			this.doubleBufferedTableLayoutPanel1.MouseDown +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseDown );
			this.doubleBufferedTableLayoutPanel1.MouseUp +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseUp );
			// 
			// dynamicPictureBox1
			// 
			this.dynamicPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.dynamicPictureBox1.AnimationInterval = 25;
			this.dynamicPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox1.CurrentStep = 0;
			this.dynamicPictureBox1.Image = null;
			this.dynamicPictureBox1.Location = new System.Drawing.Point( 107, 61 );
			this.dynamicPictureBox1.Margin = new System.Windows.Forms.Padding( 3, 28, 3, 3 );
			this.dynamicPictureBox1.Name = "dynamicPictureBox1";
			this.dynamicPictureBox1.PercentageFinal = 100;
			this.dynamicPictureBox1.PercentageInitial = 80;
			this.dynamicPictureBox1.PictureAlignment =
				meldanix.views.custom.controls.PictureAlignments.BOTTOM_CENTER;
			this.dynamicPictureBox1.Size = new System.Drawing.Size( 48, 48 );
			this.dynamicPictureBox1.TabIndex = 0;
			this.dynamicPictureBox1.TimeToFinishAnimation = 0.2;
			this.dynamicPictureBox1.ToolTipText = "";
			this.dynamicPictureBox1.MouseMove +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseMove );
			this.dynamicPictureBox1.MouseDown +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseDown );
			this.dynamicPictureBox1.MouseUp +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseUp );
			// 
			// dynamicPictureBox2
			// 
			this.dynamicPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.dynamicPictureBox2.AnimationInterval = 25;
			this.dynamicPictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox2.CurrentStep = 0;
			this.dynamicPictureBox2.Image = null;
			this.dynamicPictureBox2.Location = new System.Drawing.Point( 170, 61 );
			this.dynamicPictureBox2.Margin = new System.Windows.Forms.Padding( 3, 28, 3, 3 );
			this.dynamicPictureBox2.Name = "dynamicPictureBox2";
			this.dynamicPictureBox2.PercentageFinal = 100;
			this.dynamicPictureBox2.PercentageInitial = 80;
			this.dynamicPictureBox2.PictureAlignment =
				meldanix.views.custom.controls.PictureAlignments.BOTTOM_CENTER;
			this.dynamicPictureBox2.Size = new System.Drawing.Size( 48, 48 );
			this.dynamicPictureBox2.TabIndex = 0;
			this.dynamicPictureBox2.TimeToFinishAnimation = 0.2;
			this.dynamicPictureBox2.ToolTipText = "";
			this.dynamicPictureBox2.MouseMove +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseMove );
			this.dynamicPictureBox2.MouseDown +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseDown );
			this.dynamicPictureBox2.MouseUp +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseUp );
			// 
			// dynamicPictureBox3
			// 
			this.dynamicPictureBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.dynamicPictureBox3.AnimationInterval = 25;
			this.dynamicPictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox3.CurrentStep = 0;
			this.dynamicPictureBox3.Image = null;
			this.dynamicPictureBox3.Location = new System.Drawing.Point( 233, 61 );
			this.dynamicPictureBox3.Margin = new System.Windows.Forms.Padding( 3, 28, 3, 3 );
			this.dynamicPictureBox3.Name = "dynamicPictureBox3";
			this.dynamicPictureBox3.PercentageFinal = 100;
			this.dynamicPictureBox3.PercentageInitial = 80;
			this.dynamicPictureBox3.PictureAlignment =
				meldanix.views.custom.controls.PictureAlignments.BOTTOM_CENTER;
			this.dynamicPictureBox3.Size = new System.Drawing.Size( 48, 48 );
			this.dynamicPictureBox3.TabIndex = 0;
			this.dynamicPictureBox3.TimeToFinishAnimation = 0.2;
			this.dynamicPictureBox3.ToolTipText = "";
			this.dynamicPictureBox3.MouseMove +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseMove );
			this.dynamicPictureBox3.MouseDown +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseDown );
			this.dynamicPictureBox3.MouseUp +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseUp );
			// 
			// dynamicPictureBox4
			// 
			this.dynamicPictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.dynamicPictureBox4.AnimationInterval = 25;
			this.dynamicPictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox4.CurrentStep = 0;
			this.dynamicPictureBox4.Image = null;
			this.dynamicPictureBox4.Location = new System.Drawing.Point( 296, 61 );
			this.dynamicPictureBox4.Margin = new System.Windows.Forms.Padding( 3, 28, 3, 3 );
			this.dynamicPictureBox4.Name = "dynamicPictureBox4";
			this.dynamicPictureBox4.PercentageFinal = 100;
			this.dynamicPictureBox4.PercentageInitial = 80;
			this.dynamicPictureBox4.PictureAlignment =
				meldanix.views.custom.controls.PictureAlignments.BOTTOM_CENTER;
			this.dynamicPictureBox4.Size = new System.Drawing.Size( 48, 48 );
			this.dynamicPictureBox4.TabIndex = 0;
			this.dynamicPictureBox4.TimeToFinishAnimation = 0.2;
			this.dynamicPictureBox4.ToolTipText = "";
			this.dynamicPictureBox4.MouseMove +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseMove );
			this.dynamicPictureBox4.MouseDown +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseDown );
			this.dynamicPictureBox4.MouseUp +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseUp );
			// 
			// dynamicPictureBox5
			// 
			this.dynamicPictureBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.dynamicPictureBox5.AnimationInterval = 25;
			this.dynamicPictureBox5.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox5.CurrentStep = 0;
			this.dynamicPictureBox5.Image = null;
			this.dynamicPictureBox5.Location = new System.Drawing.Point( 359, 61 );
			this.dynamicPictureBox5.Margin = new System.Windows.Forms.Padding( 3, 28, 3, 3 );
			this.dynamicPictureBox5.Name = "dynamicPictureBox5";
			this.dynamicPictureBox5.PercentageFinal = 100;
			this.dynamicPictureBox5.PercentageInitial = 80;
			this.dynamicPictureBox5.PictureAlignment =
				meldanix.views.custom.controls.PictureAlignments.BOTTOM_CENTER;
			this.dynamicPictureBox5.Size = new System.Drawing.Size( 48, 48 );
			this.dynamicPictureBox5.TabIndex = 0;
			this.dynamicPictureBox5.TimeToFinishAnimation = 0.2;
			this.dynamicPictureBox5.ToolTipText = "";
			this.dynamicPictureBox5.MouseMove +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseMove );
			this.dynamicPictureBox5.MouseDown +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseDown );
			this.dynamicPictureBox5.MouseUp +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseUp );
			// 
			// progressMessage
			// 
			this.doubleBufferedTableLayoutPanel1.SetColumnSpan(
				this.progressMessage, 7 );
			this.progressMessage.ApplyDialogStyle = true;
			this.progressMessage.AutoSizeVertical = true;
			this.progressMessage.BackColor = System.Drawing.Color.Transparent;
			this.progressMessage.ForeColor = System.Drawing.Color.White;
			this.progressMessage.Location = new System.Drawing.Point( 103, 117 );
			this.progressMessage.Margin = new System.Windows.Forms.Padding( 3, 5, 3, 0 );
			this.progressMessage.Name = "progressMessage";
			this.progressMessage.Anchor =
				System.Windows.Forms.AnchorStyles.Top |
				System.Windows.Forms.AnchorStyles.Left |
				System.Windows.Forms.AnchorStyles.Right;
			this.progressMessage.Size = new System.Drawing.Size( 439, 13 );
			this.progressMessage.TabIndex = 1;
			this.progressMessage.Text = "Analyzing your system...";
			this.progressMessage.MouseMove +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseMove );
			this.progressMessage.MouseDown +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseDown );
			this.progressMessage.MouseUp +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseUp );
			// 
			// dynamicPictureBox6
			// 
			this.dynamicPictureBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.dynamicPictureBox6.AnimationInterval = 25;
			this.dynamicPictureBox6.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox6.CurrentStep = 0;
			this.dynamicPictureBox6.Image = null;
			this.dynamicPictureBox6.Location = new System.Drawing.Point( 422, 61 );
			this.dynamicPictureBox6.Margin = new System.Windows.Forms.Padding( 3, 28, 3, 3 );
			this.dynamicPictureBox6.Name = "dynamicPictureBox6";
			this.dynamicPictureBox6.PercentageFinal = 100;
			this.dynamicPictureBox6.PercentageInitial = 80;
			this.dynamicPictureBox6.PictureAlignment =
				meldanix.views.custom.controls.PictureAlignments.BOTTOM_CENTER;
			this.dynamicPictureBox6.Size = new System.Drawing.Size( 48, 48 );
			this.dynamicPictureBox6.TabIndex = 0;
			this.dynamicPictureBox6.TimeToFinishAnimation = 0.2;
			this.dynamicPictureBox6.ToolTipText = "";
			this.dynamicPictureBox6.MouseMove +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseMove );
			this.dynamicPictureBox6.MouseDown +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseDown );
			this.dynamicPictureBox6.MouseUp +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseUp );
			// 
			// applicationIcon
			// 
			this.applicationIcon.AnimationInterval = 25;
			this.applicationIcon.BackColor = System.Drawing.Color.Transparent;
			this.applicationIcon.CurrentStep = 0;
			this.applicationIcon.Image = null;
			this.applicationIcon.Location = new System.Drawing.Point( 23, 23 );
			this.applicationIcon.Margin = new System.Windows.Forms.Padding( 3, 3, 13, 3 );
			this.applicationIcon.Name = "applicationIcon";
			this.doubleBufferedTableLayoutPanel1.SetRowSpan( this.applicationIcon, 4 );
			this.applicationIcon.PercentageFinal = 100;
			this.applicationIcon.PercentageInitial = 80;
			this.applicationIcon.PictureAlignment =
				meldanix.views.custom.controls.PictureAlignments.TOP_RIGHT;
			this.applicationIcon.Size = new System.Drawing.Size( 64, 64 );
			this.applicationIcon.TabIndex = 2;
			this.applicationIcon.TimeToFinishAnimation = 0.2;
			this.applicationIcon.ToolTipText = "";
			this.applicationIcon.MouseMove +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseMove );
			this.applicationIcon.MouseDown +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseDown );
			this.applicationIcon.MouseUp +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseUp );
			// 
			// titleLabel
			// 
			this.doubleBufferedTableLayoutPanel1.SetColumnSpan( this.titleLabel, 7 );
			this.titleLabel.ApplyDialogStyle = true;
			this.titleLabel.AutoSizeVertical = true;
			this.titleLabel.BackColor = System.Drawing.Color.Transparent;
			this.titleLabel.ForeColor = System.Drawing.Color.White;
			this.titleLabel.Location = new System.Drawing.Point( 103, 20 );
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Anchor =
				( System.Windows.Forms.AnchorStyles.Top |
				System.Windows.Forms.AnchorStyles.Left |
				System.Windows.Forms.AnchorStyles.Right );
			this.titleLabel.Size = new System.Drawing.Size( 439, 13 );
			this.titleLabel.TabIndex = 3;
			this.titleLabel.Text = "Enumerating your system";
			this.titleLabel.MouseMove +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseMove );
			this.titleLabel.MouseDown +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseDown );
			this.titleLabel.MouseUp +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseUp );
			// 
			// copyrightLabel
			// 
			this.doubleBufferedTableLayoutPanel1.SetColumnSpan( this.copyrightLabel, 7 );
			this.copyrightLabel.ApplyDialogStyle = true;
			this.copyrightLabel.AutoSizeVertical = true;
			this.copyrightLabel.BackColor = System.Drawing.Color.Transparent;
			this.copyrightLabel.ForeColor = System.Drawing.Color.White;
			this.copyrightLabel.Location = new System.Drawing.Point( 103, 197 );
			this.copyrightLabel.Name = "copyrightLabel";
			this.copyrightLabel.Anchor =
				System.Windows.Forms.AnchorStyles.Bottom |
				System.Windows.Forms.AnchorStyles.Left |
				System.Windows.Forms.AnchorStyles.Right;
			this.copyrightLabel.Size = new System.Drawing.Size( 439, 13 );
			this.copyrightLabel.TabIndex = 4;
			this.copyrightLabel.Text = "Copyright Â© 2008 PelviMex, Inc. All rights reserved.";
			this.copyrightLabel.MouseMove +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseMove );
			this.copyrightLabel.MouseDown +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseDown );
			this.copyrightLabel.MouseUp +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseUp );
			// 
			// dynamicPictureBox7
			// 
			this.dynamicPictureBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.dynamicPictureBox7.AnimationInterval = 25;
			this.dynamicPictureBox7.BackColor = System.Drawing.Color.Transparent;
			this.dynamicPictureBox7.CurrentStep = 0;
			this.dynamicPictureBox7.Image = null;
			this.dynamicPictureBox7.Location = new System.Drawing.Point( 487, 61 );
			this.dynamicPictureBox7.Margin = new System.Windows.Forms.Padding( 3, 28, 3, 3 );
			this.dynamicPictureBox7.Name = "dynamicPictureBox7";
			this.dynamicPictureBox7.PercentageFinal = 100;
			this.dynamicPictureBox7.PercentageInitial = 80;
			this.dynamicPictureBox7.PictureAlignment =
				meldanix.views.custom.controls.PictureAlignments.BOTTOM_CENTER;
			this.dynamicPictureBox7.Size = new System.Drawing.Size( 48, 48 );
			this.dynamicPictureBox7.TabIndex = 0;
			this.dynamicPictureBox7.TimeToFinishAnimation = 0.2;
			this.dynamicPictureBox7.ToolTipText = "";
			this.dynamicPictureBox7.MouseMove +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseMove );
			this.dynamicPictureBox7.MouseDown +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseDown );
			this.dynamicPictureBox7.MouseUp +=
				new System.Windows.Forms.MouseEventHandler( this.drag_MouseUp );
			// 
			// EnumerationProgressDialog
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size( 565, 250 );
			this.ControlBox = false;
			this.Controls.Add( this.doubleBufferedTableLayoutPanel1 );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
			this.KeyPreview = true;
			this.Name = "EnumerationProgressDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PelviMex";
			this.doubleBufferedTableLayoutPanel1.ResumeLayout( false );
			this.ResumeLayout( false );

		}
		#endregion

		#region member variables
		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel
			doubleBufferedTableLayoutPanel1;
		private meldanix.views.custom.controls.SmartLabel progressMessage;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox1;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox2;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox3;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox4;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox5;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox6;
		private meldanix.views.custom.controls.DynamicPictureBox applicationIcon;
		private meldanix.views.custom.controls.SmartLabel titleLabel;
		private meldanix.views.custom.controls.SmartLabel copyrightLabel;
		private meldanix.views.custom.controls.DynamicPictureBox dynamicPictureBox7;
		#endregion
	}
}
