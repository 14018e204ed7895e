/*
 * Draws an image that animates between two scales inside a WinForms control, growing or shrinking
 * on a timer and greying itself out when disabled. StartGrow, StartShrink and StartStop set the
 * animation state, start or stop the timer and raise the matching event. Each timer tick moves
 * currentStep toward 100 or 0 and invalidates the control. OnPaint passes that step to DrawStep,
 * which turns it into a size between PercentageInitial and PercentageFinal and places the scaled
 * image by PictureAlignment. Reaching either end clamps the step, stops the timer and raises Stop.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using meldanix.models.properties;

namespace meldanix.views.custom.controls
{
	[Serializable]
	internal class DynamicPictureBox : Control
	{
		#region Properties & Member Variables
		// Main image
		private System.Drawing.Image image;

		// ToolTip
		private ToolTip toolTip = new ToolTip();

		/// <summary>
		/// The actual image to use
		/// </summary>
		[
			Description("The actual image to use")
		]
		public System.Drawing.Image Image
		{
			get
			{
				return this.image;
			}
			set
			{
				// Pinning both MinimumSize and MaximumSize to the image size locks the control to
				// exactly that size; a null image leaves the previous limits in place.
				this.image = value;
				if (this.image != null)
				{
					this.MaximumSize = this.image.Size;
					this.MinimumSize = this.image.Size;
				}
			}
		}

		// This option allows the control to respond to right-button clicks
		private bool allowRightClick;
		[
		RefreshProperties( RefreshProperties.All ),
		Browsable( true ),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ),
		EditorBrowsable( EditorBrowsableState.Always ),
		DefaultValue( false )
		]
		public bool AllowRightClick
		{
			get
			{
				return this.allowRightClick;
			}
			set
			{
				this.allowRightClick = value;
			}
		}

		[
		Browsable( true ),
		EditorBrowsable( EditorBrowsableState.Always ),
		RefreshProperties( RefreshProperties.All ),
		Category( "Appearance" ),
		DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )
		]
		public string ToolTipText
		{
			get
			{
				// The text lives in the shared ToolTip instance, keyed by this control, rather
				// than in a field of its own.
				return this.toolTip.GetToolTip( this );
			}
			set
			{
				this.toolTip.SetToolTip( this, value );
			}
		}

		// Animation variables
		private double timeToFinishAnimation = 0.2;
		/// <summary>
		/// Milliseconds; the timer interval is copied from this only in the constructor, while
		/// TimerEventProcessor reads it again on every tick to size each step.
		/// </summary>
		private int animationInterval = 25;
		private System.Windows.Forms.Timer animTimer;

		/// <summary>
		/// The time in seconds to finish the animation
		/// </summary>
		[
			Description("The time in seconds to finish the animation")
		]
		public double TimeToFinishAnimation
		{
			get
			{
				return this.timeToFinishAnimation;
			}
			set
			{
				this.timeToFinishAnimation = value;
			}
		}

		/// <summary>
		/// The interval in miliseconds between animation frames
		/// </summary>
		[
			Description("The interval in miliseconds between animation frames")
		]
		public int AnimationInterval
		{
			get
			{
				return this.animationInterval;
			}
			set
			{
				this.animationInterval = value;
			}
		}

		/// <summary>
		/// Percent of the image's own size drawn at step 0 and at step 100.
		/// </summary>
		private double percentageInitial = 80;
		private double percentageFinal = 100;

		/// <summary>
		/// The initial percentage size of the original image
		/// </summary>
		[
			Description("The initial percentage size of the original image")
		]
		public double PercentageInitial
		{
			get
			{
				return this.percentageInitial;
			}
			set
			{
				try
				{
					// The value is kept only when the IMAGES_USE_DYNAMIC setting is true; if
					// reading the setting throws, the catch swallows it and the old value stays.
					if (AppSetting.IMAGES_USE_DYNAMIC.BoolValue)
					{
						this.percentageInitial = value;
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// The final percentage size of the original image
		/// </summary>
		[
			Description("The final percentage size of the original image")
		]
		public double PercentageFinal
		{
			get
			{
				return this.percentageFinal;
			}
			set
			{
				try
				{
					if (AppSetting.IMAGES_USE_DYNAMIC.BoolValue)
					{
						this.percentageFinal = value;
					}
				}
				catch
				{
				}
			}
		}

		private PictureAlignments pictureAlignment = PictureAlignments.TOP_RIGHT;
		/// <summary>
		/// The Picture Alignment type
		/// </summary>
		[
			Description("The Picture Alignment type")
		]
		public PictureAlignments PictureAlignment
		{
			get
			{
				return this.pictureAlignment;
			}
			set
			{
				this.pictureAlignment = value;
			}
		}

		/// <summary>
		/// Only changed by the three Start methods and by the timer when it hits either end.
		/// </summary>
		private AnimationStates animationState = AnimationStates.STOPPED;
		public AnimationStates AnimationState
		{
			get
			{
				return this.animationState;
			}
		}
		/// <summary>
		/// Animation progress from 0 to 100; the timer writes the field directly and so skips the
		/// range check and the Invalidate in the setter.
		/// </summary>
		private int currentStep;
		public int CurrentStep
		{
			get
			{
				return this.currentStep;
			}
			set
			{
				// Values outside 0 to 100, or equal to the current one, are ignored, so a repaint
				// happens only on a real change.
				if (this.currentStep != value && value >= 0 && value <= 100)
				{
					this.currentStep = value;
					this.Invalidate();
				}
			}
		}
		#endregion
		#region Методы
		public DynamicPictureBox()
		{
			// Create the timer object
			this.animTimer = new System.Windows.Forms.Timer();
			this.animTimer.Interval = this.AnimationInterval;
			this.animTimer.Tick += new EventHandler( TimerEventProcessor );
			
			this.animationState = AnimationStates.STOPPED;

			// Painting is done entirely in OnPaint and double-buffered, so the frequent Invalidate
			// calls from the timer do not flicker.
			this.SetStyle(ControlStyles.UserPaint |  
				ControlStyles.SupportsTransparentBackColor |
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.OptimizedDoubleBuffer, true );

			// Needs SupportsTransparentBackColor, set just above, before a transparent BackColor
			// is accepted.
			this.BackColor = Color.Transparent;
			this.toolTip.ShowAlways = true;
			
			try
			{
				if (!AppSetting.IMAGES_USE_DYNAMIC.BoolValue)
				{
					// With the dynamic setting off, both ends are 100, so every step draws the
					// image at full size and the animation has no visible effect.
					this.percentageFinal = this.percentageInitial = 100;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Public method to grow the component
		/// </summary>
		public void StartGrow()
		{
			// The state and alignment are read before the change so the event arguments report
			// what the control was doing before this call.
			AnimationStates _previousState = this.animationState;
			PictureAlignments _previousAlignment = this.pictureAlignment;
			this.animationState = AnimationStates.GROWING;
			this.animTimer.Start();			
			this.OnGrow(new DynamicPictureBoxEventArgs(_previousState,_previousAlignment));
		}
		/// <summary>
		/// Public method to shrink the component
		/// </summary>
		public void StartShrink()
		{
			AnimationStates _previousState = this.animationState;
			PictureAlignments _previousAlignment = this.pictureAlignment;
			this.animationState = AnimationStates.SHRINKING;
			this.animTimer.Start();
			this.OnShrink(new DynamicPictureBoxEventArgs(_previousState,_previousAlignment));
		}
		/// <summary>
		/// Public method to immediately stop the timer
		/// </summary>
		public void StartStop()
		{
			AnimationStates _previousState = this.animationState;
			PictureAlignments _previousAlignment = this.pictureAlignment;
			// Raises Stop even when the control was already stopped.
			this.animationState = AnimationStates.STOPPED;
			this.animTimer.Stop();
			this.OnStop(new DynamicPictureBoxEventArgs(_previousState,_previousAlignment));
		}
		#endregion
		#region Delegates & Events
		public event StateChangeDelegate Grow;
		protected void OnGrow(DynamicPictureBoxEventArgs e)
		{
			if (this.Grow != null)
			{
				this.Grow(this, e);
			}
		}

		public event StateChangeDelegate Shrink;
		protected void OnShrink(DynamicPictureBoxEventArgs e)
		{
			if (this.Shrink != null)
			{
				this.Shrink(this, e);
			}
		}

		public event StateChangeDelegate Stop;
		protected void OnStop(DynamicPictureBoxEventArgs e)
		{
			if (this.Stop != null)
			{
				this.Stop(this, e);
			}
		}
		#endregion

		#region Animation
		// This event is called when the animation timer triggers
		protected void TimerEventProcessor(Object source, EventArgs myEventArgs)
		{
			// Step per tick as a share of 100: with a 25 ms interval and 0.2 s duration, 100 × (25
			// / 1000 / 0.2) = 12.5, truncated to 12, so a full grow from 0 takes 9 ticks (108,
			// clamped to 100).
			int _step = (int)(100.0 * ((double)this.AnimationInterval / 1000 / this.TimeToFinishAnimation));
			// In the STOPPED state the step is left unchanged, but the end checks below still run.
			if (this.animationState == AnimationStates.GROWING)
			{
				this.currentStep += _step;
			}
			else if (this.animationState == AnimationStates.SHRINKING)
			{
				this.currentStep -= _step;
			}

			// Stop the timer when maximum size is reached
			if (this.currentStep >= 100)
			{
				// Clamping to 100 also catches overshoot; after it the step is no longer 0 or
				// less, so Stop is raised only once per tick.
				AnimationStates _previousState = this.animationState;
				PictureAlignments _previousAlignment = this.pictureAlignment;
				this.currentStep = 100;
				this.animationState = AnimationStates.STOPPED;
				this.animTimer.Stop();
				this.OnStop(new DynamicPictureBoxEventArgs(_previousState,_previousAlignment));
			}

			// Stop the timer when minimum size is reached
			if (this.currentStep <= 0)
			{
				AnimationStates _previousState = this.animationState;
				PictureAlignments _previousAlignment = this.pictureAlignment;
				this.currentStep = 0;
				this.animationState = AnimationStates.STOPPED;
				this.animTimer.Stop();
				this.OnStop(new DynamicPictureBoxEventArgs(_previousState,_previousAlignment));
			}

			// Call the OnPaint event
			this.Invalidate();
		}
		private void DrawStep(int step, Graphics g)
		{
			// Linear interpolation between the two percentages: with 80 and 100 at step 50, the
			// image is drawn at 80 + 20 × 0.5 = 90 percent.
			float _stepPercentage = (float)(this.PercentageInitial + (this.PercentageFinal - this.PercentageInitial) * ((double)step/100));
			
			if ( this.image != null )
			{
				int _widthDisplacement = 0;
				int _heightDisplacement = 0;

				// The enum value modulo 3 picks the horizontal placement: 0 keeps the left edge, 1
				// centres and 2 aligns right. For example, a control 100 wide with an 80-wide
				// image at 90 percent gives a 72-wide image centred at (100 − 72) / 2 = 14.
				if ( (int)this.PictureAlignment % 3 == 1 )
				{
					_widthDisplacement = (int)( ( this.Width - this.image.Width * ( _stepPercentage / 100 ) ) / 2f );
				}
				else if ( (int)this.PictureAlignment % 3 == 2 )
				{
					_widthDisplacement = (int)( this.Width - this.image.Width * ( _stepPercentage / 100 ));
				}

				// The enum value divided by 3 picks the vertical placement in the same way: 0 top,
				// 1 centre, 2 bottom.
				if ( (int)this.PictureAlignment / 3 == 1 )
				{
					_heightDisplacement = (int)( ( this.Height - this.image.Height * ( _stepPercentage / 100f ) ) / 2f );
				}
				else if ( (int)this.PictureAlignment / 3 == 2 )
				{
					_heightDisplacement = (int)( this.Height - this.image.Height * ( _stepPercentage / 100f ));
				}

				if (!this.Enabled)
				{
					// A new grey copy is built on every paint while disabled and disposed right
					// after drawing; the cast requires the image to be a Bitmap.
					Image grayscale = MakeGrayscale((Bitmap)image);
					g.DrawImage(grayscale,_widthDisplacement,_heightDisplacement,image.Width * (_stepPercentage/100), image.Height * (_stepPercentage/100));
					grayscale.Dispose();
				}
				else
					g.DrawImage( this.image, _widthDisplacement, _heightDisplacement, this.image.Width * ( _stepPercentage / 100f ), this.image.Height * ( _stepPercentage / 100f ) );

			}
		}

		public static Bitmap MakeGrayscale(Bitmap original)
		{
			// The copy has the original's pixel size, and the caller owns and must dispose it.
			Bitmap grayscale = new Bitmap(original.Width, original.Height);

			Graphics g = Graphics.FromImage(grayscale);
		
			//create the grayscale ColorMatrix
			ColorMatrix colorMatrix = new ColorMatrix(
				new float[][] 
				{
					new float[] {.3f, .3f, .3f, 0, 0},
					new float[] {.59f, .59f, .59f, 0, 0},
					new float[] {.11f, .11f, .11f, 0, 0},
					new float[] {0, 0, 0, 1, 0, 0},
					new float[] {0, 0, 0, 0, 0, 0}
				});
			
			//create some image attributes
			ImageAttributes attributes = new ImageAttributes();
			// With this matrix each output colour channel gets the same weighted sum of the input
			// red, green and blue, so all three channels come out equal and the pixel is grey.
			attributes.SetColorMatrix(colorMatrix);

			// Drawing through the attributes applies the colour matrix to every pixel of the copy.
			g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
				0, 0, original.Width, original.Height,
				GraphicsUnit.Pixel, attributes);

			g.Dispose();
			attributes.Dispose();

			return grayscale;

		}
		#endregion

		#region Event Handlers
		protected override void OnPaint(PaintEventArgs pe)
		{
			Graphics g = pe.Graphics;
			// Drawing depends only on currentStep, so anything that changes it must call
			// Invalidate to be seen.
			this.DrawStep(this.currentStep,g);
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			base.OnPaintBackground(pevent);
		}

		protected override void OnMouseUp(MouseEventArgs mevent)
		{
			base.OnMouseUp (mevent);
			// Reset the tool tip text
			string _tmp = this.ToolTipText;
			// Clearing and then restoring the same text re-registers the control with the ToolTip
			// after each mouse release.
			this.toolTip.SetToolTip(this,"");
			this.toolTip.SetToolTip(this,_tmp);
		}

		protected override void OnClick(EventArgs e)
		{
			MouseEventArgs _me = e as MouseEventArgs;
			// Clicks that are not mouse clicks pass through, and so do left clicks; with
			// AllowRightClick set, any other mouse button passes too.
			if ( _me == null || _me.Button == MouseButtons.Left || this.allowRightClick )
			{
				base.OnClick (e);
			}
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			// Applies the same button filter as OnClick to the MouseClick event.
			if ( e.Button == MouseButtons.Left || this.allowRightClick )
			{
				base.OnMouseClick (e);
			}
		}
		#endregion

	}

	/// <summary>
	/// Event argument used to indicate a change of animation state (grow, stop, shrink)
	/// </summary>
	public class DynamicPictureBoxEventArgs : EventArgs
	{
		public AnimationStates PreviousState;
		public PictureAlignments PreviousAlignment;
		/// <summary>
		/// Leaves both fields at their enum defaults.
		/// </summary>
		public DynamicPictureBoxEventArgs() {}
		public DynamicPictureBoxEventArgs(AnimationStates PreviousState)
		{
			this.PreviousState = PreviousState;
		}
		public DynamicPictureBoxEventArgs(AnimationStates PreviousState, PictureAlignments PreviousAlignment)
		{
			this.PreviousState = PreviousState;
			this.PreviousAlignment = PreviousAlignment;
		}
	}
}
