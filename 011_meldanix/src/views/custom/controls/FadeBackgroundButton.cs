/*
 * Draws a Windows Forms button whose background fades between two colors as the mouse enters or
 * leaves it and as it gains or loses focus. Mouse, key and focus overrides set the hover, focus
 * and press flags, then call goOpaque or goTransparent. Each of those stops the running
 * AnimationUtility and starts a new one from currentOpacity. Its progress values are stored in
 * currentOpacity and trigger a repaint. OnPaint then picks either the pressed color or a
 * horizontal gradient built from the faded color, and finally covers the control if it is
 * disabled.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using meldanix.views.custom.utilities;

#endregion

namespace meldanix.views.custom.controls
{
    public class FadeBackgroundButton : Button
    {
        #region [ PRIVATE INSTANCE VARS ]          //:::::::::::::::::::::::::::::::::::::::::::::::::

        /// <summary>
        /// The defaults are white with alpha 1 (nearly invisible) at the start of the fade and
        /// alpha 240 at the end; the pressed back color is white with alpha 159.
        /// </summary>
        private Color startBackColor = Color.FromArgb(1, 255, 255, 255);
        private Color endBackColor = Color.FromArgb(240, 255, 255, 255);
        private Color startForeColor = Color.FromArgb(255, 255, 255, 255);
        private Color endForeColor = Color.FromArgb(255, 0, 0, 0);
        private Color pressedBackColor = Color.FromArgb(159, 255, 255, 255);
        private Color pressedForeColor = Color.FromArgb(255, 0, 0, 0);

        /// <summary>
        /// The flags below are set and cleared only by the event overrides; painting reads them
        /// through isPressed.
        /// </summary>
        private bool isHovered;
        private bool isFocused;
        private bool isFocusedByKey;
        private bool isKeyDown;
        private bool isMouseDown;
        /// <summary>
        /// Holds the one animation that may be running; goOpaque and goTransparent stop it before
        /// replacing it, so two fades never drive currentOpacity at once.
        /// </summary>
        private AnimationUtility currentAnimation;
        /// <summary>
        /// The fade position: 0.0 is the value goTransparent animates toward and 1.0 is the value
        /// goOpaque animates toward. It starts at 0.0, so the first paint uses the transparent end.
        /// </summary>
        private double currentOpacity;
        private Button buttonImp;
        /// <summary>
        /// One ToolTip per button; ShowAlways lets the tip appear even when the owning form is not
        /// active.
        /// </summary>
        private ToolTip toolTip = new ToolTip();
        

        #endregion [ #PRIVATE INSTANCE VARS ] ========================================================

        /// <summary>
        /// Initializes a new instance of the <see cref="FadeBackgroundButton"/> class.
        /// </summary>
        public FadeBackgroundButton()
        {
            // Assigned through base because the BackColor property redeclared below has no setter;
            // Transparent is accepted only because SupportsTransparentBackColor is also turned on.
            base.BackColor = Color.Transparent;
            // UserPaint hands all drawing to OnPaint, and double buffering keeps the frequent
            // Invalidate calls from the animation from flickering.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.Opaque, false);
            toolTip.ShowAlways = true;
        }

        #region [ #PUBLIC PROPERTIES ]             //:::::::::::::::::::::::::::::::::::::::::::::::::

        [DefaultValue(typeof(Color), "Black")]
        public Color StartBackColor
        {
            get
            {
                return startBackColor;
            }
            set
            {
                startBackColor = value;
            }
        }

        [DefaultValue(typeof(Color), "Black")]
        public Color EndBackColor
        {
            get
            {
                return endBackColor;
            }
            set
            {
                endBackColor = value;
            }
        }

        [DefaultValue(typeof(Color), "Black")]
        public Color StartForeColor
        {
            get
            {
                return startForeColor;
            }
            set
            {
                startForeColor = value;
            }
        }

        [DefaultValue(typeof(Color), "Black")]
        public Color EndForeColor
        {
            get
            {
                return endForeColor;
            }
            set
            {
                endForeColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the pressed back color.
        /// </summary>
        /// <value>The pressed back color.</value>
        [DefaultValue(typeof(Color), "255,141,157,63")]
        [Category("Appearance")]
        [Description("The pressed color of the control.")]
        public Color PressedBackColor
        {
            get
            {
                return this.pressedBackColor;
            }
            set
            {
                this.pressedBackColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the pressed fore color.
        /// </summary>
        /// <value>The pressed fore color.</value>
        [DefaultValue(typeof(Color), "255,141,157,63")]
        [Category("Appearance")]
        [Description("The pressed color of the control.")]
        public Color PressedForeColor
        {
            get
            {
                return pressedForeColor;
            }
            set
            {
                this.pressedForeColor = value;
            }
        }

        /// <summary>
        /// The mouse counts as pressing only while the pointer is still over the button. Example:
        /// press left, drag off, and isHovered becomes false, so the gradient is drawn instead of
        /// PressedBackColor until the pointer returns.
        /// </summary>
        private bool isPressed
        {
            get
            {
                return this.isKeyDown || (this.isMouseDown && this.isHovered);
            }
        }

        /// <summary>
        /// Raises the Size Changed event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnSizeChanged(EventArgs e)
        {
            // No extra work here; the ResizeRedraw style already repaints the button after a
            // resize.
            base.OnSizeChanged(e);
        }

        /// <summary>
        /// Raises the click event
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnClick(EventArgs e)
        {
            // Clears both press sources so the next paint after a click shows the unpressed
            // gradient.
            this.isKeyDown = this.isMouseDown = false;

            base.OnClick(e);
        }

        /// <summary>
        /// Raises the Got Focus event
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnEnter(EventArgs e)
        {
            // Both focus flags are set on every entry, including entry by mouse; OnMouseDown
            // clears isFocusedByKey afterwards.
            this.isFocused = this.isFocusedByKey = true;

            // Fading in on focus means a button reached by Tab stays lit without the mouse over
            // it.
            this.goOpaque();
            
            base.OnEnter(e);
        }

        /// <summary>
        /// Raises the Lost Focus event
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnLeave(EventArgs e)
        {
            // Every flag is cleared before goTransparent runs, because goTransparent returns early
            // while isFocused is still true.
            this.isFocused = this.isFocusedByKey = this.isKeyDown = this.isMouseDown = false;

            this.goTransparent();

            base.OnLeave(e);
        }

        /// <summary>
        /// Raises the KeyDown event
        /// </summary>
        /// <param name="kevent">KeyEventArgs</param>
        protected override void OnKeyDown(KeyEventArgs kevent)
        {
            // Only Space marks a keyboard press; other keys pass straight to the base handler.
            if(kevent.KeyCode == Keys.Space)
            {
                this.isKeyDown = true;
                this.Invalidate();
            }
            base.OnKeyDown(kevent);
        }

        /// <summary>
        /// Raises the KeyUp event
        /// </summary>
        /// <param name="kevent">KeyEventArgs</param>
        protected override void OnKeyUp(KeyEventArgs kevent)
        {
            // Requires isKeyDown so a Space release whose press was not seen here causes no
            // repaint.
            if(this.isKeyDown && kevent.KeyCode == Keys.Space)
            {
                this.isKeyDown = false;
                this.Invalidate();
            }
            base.OnKeyUp(kevent);
        }

        /// <summary>
        /// Raises the MouseDown event
        /// </summary>
        /// <param name="mevent">MouseEventArgs</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Ignores repeated down events while already down and any button other than the left
            // one.
            if(!this.isMouseDown && e.Button == MouseButtons.Left)
            {
                this.isMouseDown = true;
                this.isFocusedByKey = false; //disable keyboard indication
                this.Invalidate();
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Gets/sets the Tooltip
        /// </summary>
        public String ToolTipText
        {
            get
            {
                // GetToolTip returns an empty string when no text has been set.
                return toolTip.GetToolTip(this);
            }
            set
            {
                toolTip.SetToolTip(this,value);
            }
        }

        /// <summary>
        /// Raises the MouseUp event
        /// </summary>
        /// <param name="mevent">MouseEventArgs</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if(this.isMouseDown)
            {
                this.isMouseDown = false;
                this.Invalidate();
            }
            base.OnMouseUp(e);
            // Reads the current text, sets it to empty and then sets it back, so the text is
            // unchanged after a mouse release.
            string s = this.ToolTipText;
            toolTip.SetToolTip(this, "");
            toolTip.SetToolTip(this, s);
        }

        /// <summary>
        /// Raises the MouseMove event
        /// </summary>
        /// <param name="mevent">MouseEventArgs</param>
        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            base.OnMouseMove(mevent);
        }

        /// <summary>
        /// Raises the MouseEnter event
        /// </summary>
        /// <param name="mevent">EventArgs</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            this.isHovered = true;

            // Fades toward full opacity from wherever currentOpacity stands, so leaving and
            // re-entering mid-fade reverses without a jump.
            this.goOpaque();
            
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Invoked when the mouse leaves the control.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            this.isHovered = false;

            this.goTransparent();
            
            base.OnMouseLeave(e);
        }
        #endregion [ #PUBLIC PROPERTIES ] =============================================================

        #region [ #ANIMATION LOGIC ]               //:::::::::::::::::::::::::::::::::::::::::::::::::

        /// <summary>
        /// Gos to Transparent state.
        /// </summary>
        public void goTransparent()
        {
            // The running animation is stopped before the focus check, so a focused button that
            // loses the mouse freezes at its current opacity instead of continuing a fade.
            if(this.currentAnimation != null)
                this.currentAnimation.Stop();

            if(this.isFocused)
                return;

            // Animates from the present opacity down to 0.0 and routes each step to
            // currentAnimation_AnimationProgress.
            this.currentAnimation = AnimationUtility.TimeBasedAnimationUtility(this.currentOpacity, 0.0, 25, 0.5);
            this.currentAnimation.AnimationProgress += new AnimationUtility.AnimationProgressEvent(currentAnimation_AnimationProgress);
            this.currentAnimation.Start();
        }

        /// <summary>
        /// Gos to Opaque state.
        /// </summary>
        public void goOpaque()
        {
            if(this.currentAnimation != null)
                this.currentAnimation.Stop();

            // Unlike goTransparent this has no focus check, so it always starts a fade toward 1.0.
            this.currentAnimation = AnimationUtility.TimeBasedAnimationUtility(this.currentOpacity, 1.0, 25, 0.1);
            this.currentAnimation.AnimationProgress += new AnimationUtility.AnimationProgressEvent(currentAnimation_AnimationProgress);
            this.currentAnimation.Start();
        }

        /// <summary>
        /// Handles the AnimationProgress event of the currentAnimation control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="value">The value.</param>
        private void currentAnimation_AnimationProgress(object sender, double value)
        {
            // Each progress value becomes the new opacity and forces a repaint, which is how the
            // fade becomes visible.
            this.currentOpacity = value;
            this.Invalidate();
        }

        #endregion [ #ANIMATION LOGIC ] ==============================================================

        #region [ #DRAWING METHODS ]               //:::::::::::::::::::::::::::::::::::::::::::::::::

        /// <summary>
        /// Called when [paint].
        /// </summary>
        /// <param name="pevent">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Layers are painted in this order, so the disabled fill in DrawDisabled is drawn last
            // and covers the background.
            DrawButtonBackground(pevent);
            DrawButtonForeground(pevent);
            DrawFocus(pevent);
            DrawDisabled(pevent);
        }

        /// <summary>
        /// Draws the button background.
        /// </summary>
        /// <param name="pevent">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        private void DrawButtonBackground(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            Rectangle bounds = this.ClientRectangle;

            Color fillColor;
            Brush fillBrush;
            // A pressed button gets a flat PressedBackColor fill with no gradient and no
            // dependence on currentOpacity.
            if(this.isPressed)
            {
                fillColor = this.PressedBackColor;
                fillBrush = new SolidBrush(fillColor);
            }
            else
            {
                // StartBackColor, EndBackColor and currentOpacity are passed to
                // ColorFadeUtility.Combine; the result is the left-hand color of the gradient.
                fillColor = ColorFadeUtility.Combine(this.StartBackColor, this.EndBackColor, this.currentOpacity);
                // The horizontal gradient runs from fillColor at the left edge of the client area
                // to fully transparent at the right edge.
                fillBrush = new System.Drawing.Drawing2D.LinearGradientBrush(bounds, fillColor, Color.Transparent, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
            }

            g.FillRectangle(fillBrush, bounds);
        }

        /// <summary>
        /// Draws the button foreground.
        /// </summary>
        /// <param name="pevent">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        private void DrawButtonForeground(PaintEventArgs pevent)
        {
           
        }

        /// <summary>
        /// Draws the focus.
        /// </summary>
        /// <param name="pevent">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        private void DrawFocus(PaintEventArgs pevent)
        {
        }

        /// <summary>
        /// Draws the disabled.
        /// </summary>
        /// <param name="pevent">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        private void DrawDisabled(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            Rectangle bounds = this.ClientRectangle;

            // Only a disabled button gets this extra fill, using StartBackColor over whatever the
            // background step drew.
            if(!this.Enabled)
            {
                g.FillRectangle(new SolidBrush(startBackColor), bounds);
            }
        }
        #endregion [ #DRAWING METHODS ] ===============================================================

        #region [ #HIDE PROPERTIES ]               //:::::::::::::::::::::::::::::::::::::::::::::::::

        /// <summary>
        /// The attributes below keep these inherited properties out of the Properties window, out
        /// of IntelliSense and out of designer-generated code.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor
        {
            // Only a getter is declared, so code typed as FadeBackgroundButton cannot assign
            // BackColor; the color comes from the custom color properties.
            get { return base.BackColor; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color ForeColor
        {
            get { return base.ForeColor; }
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new FlatButtonAppearance FlatAppearance
        {
            get { return base.FlatAppearance; }
        }

        /// <summary>
        /// FlatStyle and UseVisualStyleBackColor stay settable in code and are only hidden from the
        /// designer.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        new public FlatStyle FlatStyle
        {
            get { return base.FlatStyle; }
            set { base.FlatStyle = value; }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        new public bool UseVisualStyleBackColor
        {
            get { return base.UseVisualStyleBackColor; }
            set { base.UseVisualStyleBackColor = value; }
        }


        #endregion [ #HIDE PROPERTIES ] ===============================================================

        #region TRANSPARENT CONTROL

        /// <summary>
        /// A nested control that paints neither its background nor its foreground, so anything
        /// behind it shows through.
        /// </summary>
        private class TransparentControl : Control
        {
            protected override void OnPaintBackground(PaintEventArgs pevent)
            {
                //Do nothing.
            }

            protected override void OnPaint(PaintEventArgs e)
            {
            }
        }
        #endregion
    }
}
