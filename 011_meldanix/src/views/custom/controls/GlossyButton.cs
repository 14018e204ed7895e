/*
 * Paints a rounded button from layered translucent gradients instead of the stock Button look.
 * Mouse, key and focus overrides set a few private flags and call Invalidate. OnPaint then draws
 * the background, the border and text, the focus cue and the disabled overlay, in that order,
 * reading those flags through isHovered and isPressed. The new BackColor property keeps the fill
 * colour in its own field while the base BackColor stays transparent. A ToolTip component owned by
 * the button holds the tooltip text.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace meldanix.views.custom.controls {
	/// <summary>
	/// A button drawn with a rounded, glossy appearance.
	/// </summary>	
	internal class GlossyButton : Button {

		#region Fields
		/// <summary>
		/// Set by OnMouseEnter and cleared by OnMouseLeave; the upper and lower highlight layers
		/// are drawn only while it is true, and isPressed uses it to gate mouse presses.
		/// </summary>
		private Boolean isHovered = false;
		private Boolean isFocused = false;
		private Boolean isFocusedByKey = false;
		/// <summary>
		/// True from a Space key down until the matching Space key up, a click or loss of focus.
		/// </summary>
		private Boolean isKeyDown = false;
		/// <summary>
		/// True from a left mouse down until any mouse up, a click or loss of focus.
		/// </summary>
		private Boolean isMouseDown = false;
		#endregion

		#region Properties

		/// <summary>
		/// The color of the button background.
		/// </summary>
		[DefaultValue(typeof(Color), "Black")]
		public new virtual Color BackColor {
			// Works on the field used for painting, not on the base property, which the
			// constructor keeps transparent.
			get { return this.backColor; }
			set { this.backColor = value; }
		}

		/// <summary>
		/// The border color of the control.
		/// </summary>
		[Description("The border color of the control.")]
		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Gray")]
		public Color BorderColor {
			get { return this.borderColor; }
			set { this.borderColor = value; }
		}

		/// <summary>
		/// The glow color of the control.
		/// </summary>
		[DefaultValue(typeof(Color), "255,141,189,255")]
		[Category("Appearance")]
		[Description("The glow color of the control.")]
		public Color GlowColor {
			get { return this.glowColor; }
			set { this.glowColor = value; }
		}

		/// <summary>
		/// The pressed color of the control.
		/// </summary>
		[Category("Appearance")]
		[Description("The pressed color of the control.")]
		[DefaultValue(typeof(Color), "255,141,157,63")]
		public Color PressedColor {
			get { return this.pressedColor; }
			set { this.pressedColor = value; }
		}
		
		/// <summary>
		/// The border width of the button.
		/// </summary>
		[Description("The border width of the button.")]
		[DefaultValue(typeof(Int32), "8")]
		[Category("Appearance")]
		public Int32 BorderWidth {
			get { return this.borderWidth; }
			set { this.borderWidth = value; }
		}

		/// <summary>
		/// Determines if the mouse pointer is over button.
		/// </summary>
		public Boolean IsHovered {
			// Assigning this does not repaint the button; the new value shows at the next paint.
			get { return this.isHovered; }
			set { this.isHovered = value; }
		}

		private Boolean isPressed {
			get {
				// A held Space key counts on its own, but a held mouse button counts only while
				// isHovered is also true.
				return (this.isKeyDown || (this.isMouseDown && this.isHovered));
			}
		}

		// declaring variable
		private Color backColor = Color.Black;
		private Color borderColor = Color.Gray;
		/// <summary>
		/// FromArgb with three components gives full alpha; the paint code replaces that alpha with
		/// its own factors.
		/// </summary>
		private Color glowColor = Color.FromArgb(141, 189, 255);
		private Color pressedColor = Color.FromArgb(141, 157, 63);
		/// <summary>
		/// Used both as the inset of the filled shape on every side and as its corner radius; for
		/// example, 8 on a 100x40 control fills an 84x24 rounded rectangle at (8,8).
		/// </summary>
		private Int32 borderWidth = 8;
		/// <summary>
		/// Created with the button; ToolTipText reads and writes its text through this component
		/// rather than through a field.
		/// </summary>
		private ToolTip toolTip = new ToolTip();
		#endregion

		#region Constructor
		public GlossyButton() {
			// Only the base colour becomes transparent, so the area outside the rounded shape
			// shows the parent, while painting uses the backColor field.
			base.BackColor = Color.Transparent;
			// UserPaint hands all drawing to OnPaint, ResizeRedraw repaints on every resize
			// because all geometry comes from ClientRectangle, and double buffering keeps the
			// layered fills from flickering.
			this.SetStyle(ControlStyles.UserPaint |
				ControlStyles.ResizeRedraw |
				ControlStyles.SupportsTransparentBackColor |
				ControlStyles.AllPaintingInWmPaint |
				ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.Opaque, false);

			// ShowAlways lets the tooltip appear even when the owning form is not active.
			toolTip.ShowAlways = true;
		}
		#endregion

		#region Events

		/// <summary>
		/// Determines if the control is resized.
		/// </summary>
		/// <param name="e">EventArgs.</param>
		protected override void OnSizeChanged(EventArgs e) {
			base.OnSizeChanged(e);
		}

		/// <summary>
		/// OnClick event.
		/// </summary>
		/// <param name="e">EventArgs.</param>
		protected override void OnClick(EventArgs e) {
			// Both press flags are cleared before Click is raised, so isPressed is false while
			// handlers run.
			this.isKeyDown = this.isMouseDown = false;

			base.OnClick(e);
		}

		/// <summary>
		/// OnEnter event.
		/// </summary>
		/// <param name="e">EventArgs.</param>
		protected override void OnEnter(EventArgs e) {
			this.isFocused = this.isFocusedByKey = true;

			base.OnEnter(e);
		}

		/// <summary>
		/// OnLeave event.
		/// </summary>
		/// <param name="e">EventArgs.</param>
		protected override void OnLeave(EventArgs e) {
			// Runs the base first, then drops every press and focus flag and repaints, so a button
			// left while held is not drawn pressed.
			base.OnLeave(e);

			this.isFocused = this.isFocusedByKey = this.isKeyDown = this.isMouseDown = false;
			this.Invalidate();
		}

		/// <summary>
		/// OnKeyDown event.
		/// </summary>
		/// <param name="kevent">KeyEventArgs.</param>
		protected override void OnKeyDown(KeyEventArgs kevent) {
			// Only Space marks the button pressed; other keys go straight to the base.
			if (kevent.KeyCode == Keys.Space) {
				this.isKeyDown = true;
				this.Invalidate();
			}

			base.OnKeyDown(kevent);
		}

		/// <summary>
		/// OnKeyUp event.
		/// </summary>
		/// <param name="kevent">KeyEventArgs.</param>
		protected override void OnKeyUp(KeyEventArgs kevent) {
			// A Space release counts only if a Space press was recorded here.
			if (this.isKeyDown && kevent.KeyCode == Keys.Space) {
				this.isKeyDown = false;
				this.Invalidate();
			}

			base.OnKeyUp(kevent);
		}

		/// <summary>
		/// OnMouseDown event.
		/// </summary>
		/// <param name="e">MouseEventArgs.</param>
		protected override void OnMouseDown(MouseEventArgs e) {
			// Only the left button starts a press, and a second down while one is already recorded
			// is ignored.
			if (!this.isMouseDown && e.Button == MouseButtons.Left) {
				this.isMouseDown = true;
				this.isFocusedByKey = false;
				this.Invalidate();
			}

			base.OnMouseDown(e);
		}

		/// <summary>
		/// Gets or sets the text associated with this control.
		/// </summary>
		/// <returns>The text associated with this control.</returns>
		public string ToolTipText {
			get {
				return toolTip.GetToolTip(this);
			}
			set {
				toolTip.SetToolTip(this, value);
			}
		}

		/// <summary>
		/// OnMouseUp event.
		/// </summary>
		/// <param name="e">MouseEventArgs.</param>
		protected override void OnMouseUp(MouseEventArgs e) {
			// A recorded press ends on the release of any button.
			if (this.isMouseDown) {
				this.isMouseDown = false;
				this.Invalidate();
			}

			base.OnMouseUp(e);

			// Fix bug ToolTip didn't show
			string text = this.ToolTipText;
			// The text is read first because this clear would lose it; it is then set again, so it
			// is registered anew after every mouse release.
			toolTip.SetToolTip(this, "");
			toolTip.SetToolTip(this, text);
		}

		protected override void OnMouseMove(MouseEventArgs mevent) {
			base.OnMouseMove(mevent);
		}

		/// <summary>
		/// Is hover event.
		/// </summary>
		/// <param name="e">EventArgs.</param>
		protected override void OnMouseEnter(EventArgs e) {
			// Every hover change repaints, since the highlight layers depend on isHovered.
			this.isHovered = true;
			this.Invalidate();

			base.OnMouseEnter(e);
		}

		/// <summary>
		/// IsLeave event.
		/// </summary>
		/// <param name="e">EventArgs.</param>
		protected override void OnMouseLeave(EventArgs e) {
			this.isHovered = false;
			this.Invalidate();

			base.OnMouseLeave(e);
		}

		/// <summary>
		/// OnPaint event.
		/// </summary>
		/// <param name="pevent">PaintEventArgs.</param>
		protected override void OnPaint(PaintEventArgs pevent) {
			// Later layers draw over earlier ones, so the disabled overlay, drawn last, covers the
			// text and border.
			this.DrawButtonBackground(pevent);
			this.DrawButtonForeground(pevent);
			this.DrawFocus(pevent);
			this.DrawDisabled(pevent);
		}

		#endregion

		#region Background

		private void DrawButtonBackground(PaintEventArgs pevent) {
			pevent.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			// Draw outer border and inner background.
			Rectangle rectangle = this.ClientRectangle;
			// Shrinks by borderWidth on each side: a 100x40 client with width 8 gives 84x24 at
			// (8,8).
			rectangle.Inflate(-this.borderWidth, -this.borderWidth);

			// The same path is the clip for every gradient layer below, so glows that overshoot
			// are cut to the rounded shape.
			GraphicsPath backgroundPath = RoundRectanglePath(rectangle, this.borderWidth);
			pevent.Graphics.FillPath(new SolidBrush(this.BackColor), backgroundPath);

			// Scales the highlight offsets to the smaller side; for 84x24, coef is 24 / 5.0 = 4.8.
			float coef = Math.Min(rectangle.Width, rectangle.Height) / 5.0f;

			// determine appropriate lighting colors
			Int32 upperLightFactor = (this.isPressed ? 60 : 120);
			Int32 upperDarkFactor = (this.isPressed ? 100 : 50);
			Color upperLightColor = (this.isPressed ? this.pressedColor : this.glowColor);

			Int32 lowerLightFactor = (this.isPressed ? 60 : 90);
			Int32 lowerDarkFactor = (this.isPressed ? 100 : 25);
			Color lowerLightColor = (this.isPressed ? this.pressedColor : this.backColor);

			// draw upper lighting
			if (this.isHovered) {
				// Each layer sets the clip again with Replace, so no layer inherits a clip from
				// another.
				pevent.Graphics.SetClip(backgroundPath, CombineMode.Replace);
				GraphicsPath upperLightPath = new GraphicsPath();
				// The ellipse is twice the rectangle's height and centred on the middle of its top
				// edge; sweeping 15 to 165 degrees traces the lower rim, which reaches the
				// rectangle's bottom at 90 degrees.
				upperLightPath.AddArc(
					rectangle.X,
					rectangle.Y - rectangle.Height,
					rectangle.Width,
					rectangle.Height * 2,
					15.0f,
					150.0f
					);

				upperLightPath.AddLine(
					rectangle.X + rectangle.Width,
					rectangle.Y + coef,
					rectangle.X + rectangle.Width,
					rectangle.Y);

				// The top half, 180 to 360 degrees, of the ellipse inscribed in the rectangle.
				upperLightPath.AddArc(
					rectangle.X,
					rectangle.Y,
					rectangle.Width,
					rectangle.Height,
					180.0f,
					180.0f
					);

				upperLightPath.AddLine(
					rectangle.X,
					rectangle.Y + coef,
					rectangle.X,
					rectangle.Y - rectangle.Height
					);
				upperLightPath.CloseFigure();

				// The brush fades from the centre colour to transparent at the path edge;
				// FocusScales of 0.8 holds the centre colour over the inner 80 percent before it
				// fades.
				pevent.Graphics.FillPath(new PathGradientBrush(upperLightPath) {
					CenterColor = Color.FromArgb(upperLightFactor, upperLightColor),
					CenterPoint = new PointF(
						rectangle.X + rectangle.Width / 2.0f,
						rectangle.X + rectangle.Width / 2.0f),
					SurroundColors = new Color[] { Color.Transparent },
					FocusScales = new PointF(0.8f, 0.8f)
				},
					upperLightPath);
				upperLightPath.Dispose();

				// draw upper dark glow
				pevent.Graphics.SetClip(backgroundPath, CombineMode.Replace);
				GraphicsPath upperDarkPath = new GraphicsPath();
				// This ellipse ends half a height above the rectangle's top, so the whole first
				// arc lies outside the clip.
				upperDarkPath.AddArc(
					rectangle.X,
					rectangle.Y - rectangle.Height * 2.5f,
					rectangle.Width,
					rectangle.Height * 2,
					-10.0f,
					200.0f
					);

				upperDarkPath.AddArc(
					rectangle.X,
					rectangle.Y - rectangle.Height,
					rectangle.Width,
					rectangle.Height * 2,
					10.0f,
					160.0f
					);

				upperDarkPath.AddLine(
					rectangle.X + rectangle.Width,
					rectangle.Y + coef,
					rectangle.X,
					rectangle.Y + coef);

				upperDarkPath.CloseFigure();
				pevent.Graphics.FillPath(
					new PathGradientBrush(upperDarkPath) {
						CenterColor = Color.FromArgb(upperLightFactor, upperLightColor),
						CenterPoint = new PointF(
							rectangle.X + rectangle.Width / 2.0f,
							rectangle.X + rectangle.Width / 2.0f),
						SurroundColors = new Color[] { Color.Transparent },
						FocusScales = new PointF(0.7f, 0.4f)
					},
					upperDarkPath
				);
				upperDarkPath.Dispose();
			}

			// draw bottom dark glow

			pevent.Graphics.SetClip(backgroundPath, CombineMode.Replace);
			// Drawn whether or not the pointer hovers, with upperDarkFactor as alpha: 50 normally,
			// 100 when pressed.
			GraphicsPath lightPath = GlossyButton.CreateBottomRadialPath(rectangle);

			// The centre lies above the rectangle at Y - 1.2 heights + coef; for 84x24 at (8,8)
			// that is 8 - 28.8 + 4.8 = -16.
			pevent.Graphics.FillPath(new PathGradientBrush(lightPath) {
				CenterColor = Color.FromArgb(upperDarkFactor, upperLightColor),
				CenterPoint = new PointF(
					(float)(rectangle.X + rectangle.Width / 2.0),
					(float)(rectangle.Y - rectangle.Height * 1.2 + coef)),
				SurroundColors = new Color[] { Color.Transparent }
			},
				lightPath);
			lightPath.Dispose();

			pevent.Graphics.SetClip(backgroundPath, CombineMode.Replace);
			// A second pass over an identical path, using lowerDarkFactor with lowerLightColor and
			// centred higher at Y - 1.9 heights + coef, which is -32.8 in the same example.
			GraphicsPath darkPath = GlossyButton.CreateBottomRadialPath(rectangle);

			pevent.Graphics.FillPath(new PathGradientBrush(darkPath) {
				CenterColor = Color.FromArgb(lowerDarkFactor, lowerLightColor),
				CenterPoint = new PointF(
					(float)(rectangle.X + rectangle.Width / 2.0),
					(float)(rectangle.Y - rectangle.Height * 1.9f + coef)),
				SurroundColors = new Color[] { Color.Transparent }
			},
				darkPath);
			darkPath.Dispose();

			// draw bottom lighting
			if (this.isHovered) {
				// The lower light appears only when the button is both hovered and pressed, so a
				// Space press without hover gets none.
				if (this.isPressed) {
					pevent.Graphics.SetClip(backgroundPath, CombineMode.Replace);
					GraphicsPath lowerLightPath = new GraphicsPath();
					lowerLightPath.AddArc(
						rectangle.X,
						rectangle.Y,
						rectangle.Width,
						rectangle.Height,
						0.0f,
						180.0f
					);

					// The ellipse lies below the rectangle, and its arc from 195 to 345 degrees
					// passes through the top point, which touches the rectangle's bottom edge.
					lowerLightPath.AddArc(
						rectangle.X,
						rectangle.Y + rectangle.Height,
						rectangle.Width,
						rectangle.Height * 2,
						195.0f,
						150.0f
					);

					lowerLightPath.AddLine(
						rectangle.X + rectangle.Width,
						rectangle.Y + rectangle.Height / 2 - coef,
						rectangle.X,
						rectangle.Y + rectangle.Height / 2 - coef);

					lowerLightPath.CloseFigure();

					pevent.Graphics.FillPath(new PathGradientBrush(lowerLightPath) {
						CenterColor = Color.FromArgb(lowerLightFactor, lowerLightColor),
						CenterPoint = new PointF(
							rectangle.X + rectangle.Width / 2.0f,
							rectangle.Y + rectangle.Height - coef / 2 - 10.0f),
						SurroundColors = new Color[] { Color.Transparent },
						FocusScales = new PointF(0.7f, 0.3f)
					},
						lowerLightPath);
					lowerLightPath.Dispose();
				}
			}

			// The clip is reset so the border, text and overlay drawn next are not cut to the
			// inner shape.
			pevent.Graphics.ResetClip();
		}

		/// <summary>
		/// Builds a closed outline clockwise from the top edge, each corner a quarter arc in a
		/// square of side 2 * radius; AddArc links to the previous end point with a straight
		/// segment, so each side joins its corners.
		/// </summary>
		private static GraphicsPath RoundRectanglePath(Rectangle rectangle, Int32 radius) {
			GraphicsPath roundedRect = new GraphicsPath();
			roundedRect.AddLine(rectangle.X + radius, rectangle.Y, rectangle.X + rectangle.Width - Convert.ToInt32(radius * 1.5), rectangle.Y);
			roundedRect.AddArc(new RectangleF(rectangle.X + rectangle.Width - radius * 2, rectangle.Y, radius * 2, radius * 2), 270, 90);
			roundedRect.AddLine(rectangle.X + rectangle.Width, rectangle.Y + radius, rectangle.X + rectangle.Width, rectangle.Y + rectangle.Height - radius);
			roundedRect.AddArc(new RectangleF(rectangle.X + rectangle.Width - radius * 2, rectangle.Y + rectangle.Height - radius * 2, radius * 2, radius * 2), 0, 90);
			roundedRect.AddLine(rectangle.X + rectangle.Width - Convert.ToInt32(radius * 1.5), rectangle.Y + rectangle.Height, rectangle.X + radius, rectangle.Y + rectangle.Height);
			roundedRect.AddArc(new RectangleF(rectangle.X, rectangle.Y + rectangle.Height - radius * 2, radius * 2, radius * 2), 90, 90);
			roundedRect.AddLine(rectangle.X, rectangle.Y + rectangle.Height - radius, rectangle.X, rectangle.Y + radius);
			roundedRect.AddArc(new RectangleF(rectangle.X, rectangle.Y, radius * 2, radius * 2), 180, 90);
			roundedRect.CloseFigure();

			return roundedRect;
		}

		/// <summary>
		/// All three arcs lie on one ellipse centred on the rectangle's top-left corner, with
		/// semi-axes twice its width and height; for 84x24 at (8,8) its bounds are (-160, -40, 336,
		/// 96).
		/// </summary>
		private static GraphicsPath CreateBottomRadialPath(Rectangle rectangle) {
			GraphicsPath path = new GraphicsPath();
			path.AddArc(
				rectangle.X - rectangle.Width * 2,
				rectangle.Y - rectangle.Height * 2,
				rectangle.Width * 4,
				rectangle.Height * 4, 70.0f, 40.0f
			);

			// Runs back from 110 to -30 degrees, and the next arc continues from -30 to 10 on the
			// same outline.
			path.AddArc(
				rectangle.X - rectangle.Width * 2,
				rectangle.Y - rectangle.Height * 2,
				rectangle.Width * 4,
				rectangle.Height * 4,
				110.0f,
				-140.0f
			);

			path.AddArc(
				rectangle.X - rectangle.Width * 2,
				rectangle.Y - rectangle.Height * 2,
				rectangle.Width * 4,
				rectangle.Height * 4,
				-30.0f,
				40.0f
			);

			path.CloseFigure();

			return path;
		}
		#endregion

		#region Foreground

		private void DrawButtonForeground(PaintEventArgs pevent) {
			pevent.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			// Draw inner button border.
			using (Pen borderPen = new Pen(this.borderColor, 2.0f)) {
				// Uses the full ClientRectangle with radius borderWidth + 1, so the outline
				// surrounds the inset fill.
				GraphicsPath borderPath = GlossyButton.RoundRectanglePath(this.ClientRectangle, this.borderWidth + 1);
				pevent.Graphics.DrawPath(borderPen, borderPath);
			}

			// Draw text of the control.
			TextFormatFlags controlFlags = TextFormatFlags.LeftAndRightPadding | TextFormatFlags.NoClipping | TextFormatFlags.WordEllipsis;
			controlFlags |= TextFormatFlags.NoPadding | TextFormatFlags.Default | TextFormatFlags.WordBreak | TextFormatFlags.SingleLine;

			// Only RightToLeft.Yes aligns the text right; any other value, including Inherit,
			// aligns it left.
			if (this.RightToLeft == RightToLeft.Yes) {
				controlFlags |= (TextFormatFlags.Right | TextFormatFlags.RightToLeft);
			} else {
				controlFlags |= TextFormatFlags.Left;
			}

			if (this.Enabled) {
				TextFormatFlags textFormatFlagControl = TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter;
				// The text spans the whole client area, centred vertically, with this class's
				// BackColor value as its background.
				TextRenderer.DrawText(
					pevent.Graphics,
					this.Text,
					this.Font,
					this.ClientRectangle,
					this.ForeColor,
					this.BackColor,
					textFormatFlagControl | controlFlags
				);
			} else {
				// Disabled text uses a fixed grey instead of ForeColor and has no EndEllipsis
				// flag.
				TextRenderer.DrawText(
					pevent.Graphics,
					this.Text,
					this.Font,
					this.ClientRectangle,
					Color.FromArgb(168, 168, 168),
					TextFormatFlags.VerticalCenter | controlFlags
				);
			}
		}

		#endregion

		#region Focus

		private void DrawFocus(PaintEventArgs pevent) {
			// Drawn only while the control has focus and ShowFocusCues is true.
			if (this.Focused && this.ShowFocusCues) {
				Rectangle rectangle = this.ClientRectangle;
				// Inset 4 pixels more than the fill; for 100x40 with borderWidth 8 that gives
				// 76x16 at (12,12).
				rectangle.Inflate(-this.borderWidth - 4, -this.borderWidth - 4);
				ControlPaint.DrawFocusRectangle(pevent.Graphics, rectangle);
			}

		}

		#endregion

		#region Disabled

		private void DrawDisabled(PaintEventArgs pevent) {
			if (!this.Enabled) {
				// Paints BackColor at alpha 225 over the full rounded outline, mostly hiding the
				// layers drawn before it.
				var brush = new SolidBrush(Color.FromArgb(225, this.BackColor));
				pevent.Graphics.FillPath(brush, RoundRectanglePath(this.ClientRectangle, this.borderWidth));
			}
		}
		#endregion

		#region Unsupported Properties
		
		/// <summary>
		/// Unsupported
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new FlatButtonAppearance FlatAppearance {
			// The attributes keep these members out of the property grid, IntelliSense and
			// designer-generated code.
			get { return base.FlatAppearance; }
		}

		/// <summary>
		/// Unsupported
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
		public new FlatStyle FlatStyle {
			get {
				return base.FlatStyle;
			}
			set {
				base.FlatStyle = value;
			}
		}

		/// <summary>
		/// Unsupported
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public new Boolean UseVisualStyleBackColor {
			get { return base.UseVisualStyleBackColor; }
			set { base.UseVisualStyleBackColor = value; }
		}
		#endregion

		#region Inner Type : TransparentControl

		/// <summary>
		/// The TransparentControl class.
		/// Encapsulates a Control with a transparent background.
		/// </summary>
		private class TransparentControl : Control {

			/// <summary>
			/// OnPaintBackground event.
			/// </summary>
			/// <param name="pevent">PaintEventArgs.</param>
			protected override void OnPaintBackground(PaintEventArgs pevent) {
				// Suppress background drawing
			}

			/// <summary>
			/// OnPaint event.
			/// </summary>
			/// <param name="e">PaintEventArgs.</param>
			protected override void OnPaint(PaintEventArgs e) {
			}

		}
		#endregion
	}
}
