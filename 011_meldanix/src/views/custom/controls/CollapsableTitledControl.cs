/*
 * Provides a titled panel whose body can be collapsed and expanded by clicking the header, with
 * the height change animated. A header panel holding the title label sits above a body panel
 * inside a one-column table, and the body's height alone decides whether the control counts as
 * collapsed. A header click builds an AnimationUtility from the stored body height. Each progress
 * callback sets the body height and resizes the table, and completion resets the state and raises
 * AnimationStateChanged. The hosted body control's height plus a 4-pixel margin is kept as the
 * height to expand to.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using meldanix.views.custom.utilities;
using meldanix.models.properties;

namespace meldanix.views.custom.controls
{
	public class CollapsableTitledControl : UserControl
	{
		// The event to notify about the change in animation states.
		public event EventHandler<AnimationChangedEventArgs> AnimationStateChanged;

		// Small enum of the different animation states.
		public enum AnimationStates { 
            GROWING = 1, 
            SHRINKING = -1, 
            STOPPED = 0 
        }

		/// <summary>
		/// Carries the state before and after a transition: STOPPED to GROWING or SHRINKING when a
		/// header click starts an animation, and back to STOPPED when an animation finishes.
		/// </summary>
		public class AnimationChangedEventArgs : EventArgs
		{
			public readonly AnimationStates PreviousState;
			public readonly AnimationStates CurrentState;

			public AnimationChangedEventArgs( 
				AnimationStates PreviousState, 
				AnimationStates CurrentState
			){
				this.PreviousState = PreviousState;
				this.CurrentState  = CurrentState;
			}
		}

        //////////////////////////////////////////////////////////////
        /* Important Field Definitions */
        //////////////////////////////////////////////////////////////

        //--- [ Animation ] ---
        private AnimationStates animationState;

        /// <summary>
        /// The amount of time in seconds, the expanding and shrinking animation 
        /// will be done in.
        /// </summary>
        private double timeToFinishAnimation = 0.1;

        /// <summary>
        /// Raises AnimationStateChanged only when a handler is attached; a subclass override that
        /// skips the base call suppresses the event.
        /// </summary>
        protected virtual void OnAnimationStateChanged(AnimationChangedEventArgs e){
            if(AnimationStateChanged != null){
                AnimationStateChanged(this, e);
            }
        }

        /// <summary>
        /// Read-only from outside; it is changed only by StartGrow, StartShrink, StartStop and the
        /// animation-finished handler.
        /// </summary>
        public AnimationStates AnimationState {
            get { return animationState; }
        }

        public Double TimeToFinishAnimation {
            get { return timeToFinishAnimation; }
            set { timeToFinishAnimation = value; }
        }


        //--- [ Control ] ---
        private Boolean isCollapsed = false;
        /// <summary>
        /// Body height to expand to and the start height for a shrink, written through the
        /// InitialHeight property.
        /// </summary>
        private int initialHeight;
        private int borderWidth = 10;
        private Color headerBackColor;
        private Color headerForeColor;
        private Color arrowBackColor;
        private Color arrowSolidColor;
        private Color bodyBackColor;
        private Color bodyForeColor;
        private Color bodyInsetColor;
        private int headerArrowCircleDiameter = 14;
        private bool highlight = false;

        /// <summary>
        /// This defines if the body is collapsed or expanded.
        /// The control counts as collapsed while the body has no height.
        /// </summary>
        /// <remarks>
        /// This property gives a read/write access to the collapsed mode.
        /// </remarks>
        public Boolean IsCollapsed
        {
            // Derived from the body panel's height rather than the isCollapsed field, so a body
            // brought to zero by the shrink animation also reads as collapsed.
            get { return windowPanel.Height == 0; }
            set
            {
                // Compares against the body's real height, so setting the current value again
                // does nothing.
                if (IsCollapsed != value)
                {
                    // The switch is immediate: no animation runs and no AnimationStateChanged is
                    // raised.
                    isCollapsed = value;
                    if (isCollapsed)
                    {
                        windowPanel.Height = 0;
                    }
                    else
                    {
                        windowPanel.Height = initialHeight;
                    }

                    nudgeTable();
                }
            }
        }

        /// <summary>
        /// Handles the fixing of the original height. The original height 
        /// is never set to a value smaller than one.
        /// </summary>
        private int InitialHeight
        {
            get { return initialHeight; }
            set
            {
                initialHeight = value;
                // Example: setting BodyControl to null passes 0, which is raised to 1 here.
                if (initialHeight < 1)
                {
                    initialHeight = 1;
                }

                // While collapsed the new height is only stored, and the next expansion or grow
                // animation uses it.
                if (!IsCollapsed)
                {
                    windowPanel.Height = initialHeight;
                }

                nudgeTable();
            }
        }

        /// <summary>Raised the first time the body is opened, so its content can be made then.</summary>
        public delegate void FirstContentPanelExpansion(object source, EventArgs e);
        /// <summary>
        /// Raised from the header click that first expands the body. Setting IsCollapsed to false
        /// does not raise it.
        /// </summary>
        public event FirstContentPanelExpansion OnFirstContentPanelExpansion;
        /// <summary>
        /// Set on the first header-click expansion and never cleared, so the first-expansion event
        /// fires at most once per control.
        /// </summary>
        private bool contentPanelExpanded;

        /// <summary>The panel that holds the body's content.</summary>
        public Control ContentPanel
        {
            // Returns the body panel itself, not the hosted control; controls added here directly
            // are not watched for height changes the way BodyControl is.
            get { return windowPanel; }
        }

        public String Title
        {
            get { return titleLabel.Text; }
            set { titleLabel.Text = value; }
        }

        public String TitleTip
        {
            get { return titleLabel.ToolTipText; }
            set { titleLabel.ToolTipText = value; }
        }

        /// <summary>
        /// The control hosted in the body. Setting a new control replaces 
        /// the one in place.
        /// </summary>
        public Control BodyControl
        {
            get
            {
                // Treats the first child of the body panel as the hosted control; the setter
                // leaves only one child there.
                if (windowPanel.Controls.Count > 0)
                {
                    return windowPanel.Controls[0];
                }
                return null;
            }
            set
            {
                // Clearing removes the old control, which changes its parent and fires its
                // ParentChanged handler, dropping the subscriptions made below.
                windowPanel.Controls.Clear();
                if (value != null)
                {
                    windowPanel.Controls.Add(value);
                    value.BackColor = bodyBackColor;
                    // Inset by 2 pixels and narrowed by 4, so the 1-pixel border drawn by
                    // windowPanel_Paint stays visible around it.
                    value.Location = new System.Drawing.Point(2, 2);
                    value.Width = windowPanel.Width - 4;
                    value.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                    // Subscribed only after Add, so the parent change caused by Add itself does
                    // not immediately detach these handlers.
                    value.ParentChanged += new EventHandler(BodyControl_ParentChanged);
                    value.Resize += new EventHandler(BodyControl_Resize);

                    // The 4 adds a 2-pixel margin above and below; a 100-pixel control makes the
                    // body expand to 104.
                    this.InitialHeight = value.Height + 4;
                }
                else
                {
                    this.InitialHeight = 0;
                }
            }
        }
        private void BodyControl_ParentChanged(object sender, EventArgs e)
        {
            if (sender is Control)
            {
                Control control = sender as Control;
                // Any later move to another parent, including removal by the BodyControl setter,
                // detaches both handlers so a replaced control no longer drives this control's
                // height.
                control.ParentChanged -= new EventHandler(BodyControl_ParentChanged);
                control.Resize -= new EventHandler(BodyControl_Resize);
            }
        }
        private void BodyControl_Resize(object sender, System.EventArgs e)
        {
            if (sender is Control)
            {
                Control control = sender as Control;
                // Keeps the expand height in step with the hosted control; when expanded, the body
                // resizes at once through InitialHeight.
                this.InitialHeight = control.Height + 4;
                nudgeTable();
            }
        }

        public bool Highlight
        {
            get { return highlight; }
            set
            {
                if (highlight != value)
                {
                    highlight = value;
                    // The stored header colours are swapped here and then applied as in the
                    // constructor.
                    if(highlight)
                    {
                        headerBackColor = AppSetting.COLOR_CPANEL_HEADER_BACKCOLOR_HIGHLIGHT.ColorValue;
                        headerForeColor = AppSetting.COLOR_CPANEL_HEADER_FORECOLOR_HIGHLIGHT.ColorValue;
                    }
                    else
                    {
                        headerBackColor = AppSetting.COLOR_CPANEL_HEADER_BACKCOLOR.ColorValue;
                        headerForeColor = AppSetting.COLOR_CPANEL_HEADER_FORECOLOR.ColorValue;
                    }
                    windowPanel.BackColor = headerBackColor;
                    titleLabel.ForeColor = headerForeColor;
                    headerPanel.Invalidate();
                }
            }
        }


        //--- [ Misc ] ---
        /// <summary>
        /// This variable holds the interval in which the animation will 
        /// result to perform a new tiny animation step.
        /// </summary>
        private int animationInterval = 10;

        /// <summary>
        /// This variable holds the distance in pixels the bar will result
        /// to shrink or grow within the given animation interval.
        /// </summary>
        private int animationStep = 2000;

        //--- [ Scrolled container ] ---
        /// <summary>
        /// Holds the ScrollableControl CollapsableControl resides on, if any.
        /// We need to remember this so that we can restore the scrollable 
        /// behavior of the container.
        /// </summary>
        private ScrollableControl scrollingParent = null;

        /// <summary>
        /// Represents what animation object will be used to drive the animation.
        /// </summary>
        private AnimationUtility aUtil;

        public int AnimationInterval
        {
            get { return animationInterval; }
            set
            {
                // Zero or negative intervals are ignored and the previous value is kept.
                if (value > 0)
                {
                    animationInterval = value;
                }
            }
        }

        public int AnimationStep
        {
            get { return animationStep; }
            set
            {
                // Zero or negative steps are ignored, so the step handed to the animation stays
                // positive.
                if (value > 0)
                {
                    animationStep = value;
                }
            }
        }

        private void headerPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Disable the scroll behavior of our scrolling parent container, if 
        /// one exists, so that we don't see any jerkyness in the UI during 
        /// animation.  We need to find the ScrollableControl our user control 
        /// resides on.  It may not be our immediate container.
        /// </summary>
        private void disableScrollingParents()
        {
            // Walks up from the immediate parent and stops at the first ScrollableControl with
            // AutoScroll on, or once one is already remembered; containers with AutoScroll off are
            // passed over.
            for ( Control parent = this.Parent; 
                  parent != null && scrollingParent == null; parent = parent.Parent 
            ) {
                ScrollableControl panel = parent as ScrollableControl;
                if (panel != null && panel.AutoScroll == true)
                {
                    panel.AutoScroll = false;
                    scrollingParent = panel;
                }
            }
        }

        /// <summary>
        /// Restore scrolling (if disabled).
        /// </summary>
        private void restoreScrollingParents()
        {
            // AutoScroll is turned back on only for the container turned off above; clearing the
            // field lets the next disable search again.
            if (scrollingParent != null)
            {
                scrollingParent.AutoScroll = true;
            }
            scrollingParent = null;
        }

        public void StartGrow()
        {
            // Builds a new animation from 0 to the stored body height with the current interval
            // and step, replacing the previous aUtil reference.
            aUtil = AnimationUtility.StepBasedAnimationUtility(
                0, 
                initialHeight, 
                animationInterval, 
                animationStep
            );
            aUtil.AnimationProgress += new AnimationUtility.AnimationProgressEvent(aUtil_AnimationProgress);
            aUtil.AnimationFinished += new AnimationUtility.AnimationFinishedEvent(aUtil_AnimationFinished);
            aUtil.Start();
            // Raises no AnimationStateChanged itself; headerPanel_Click raises the STOPPED to
            // GROWING change after this returns.
            animationState = AnimationStates.GROWING;
        }

        public void StartShrink()
        {
            // Shrinks from the stored height, not the body's current height, and ends at 0, so
            // IsCollapsed reads true afterwards.
            aUtil = AnimationUtility.StepBasedAnimationUtility(
                initialHeight,
                0,
                animationInterval,
                animationStep
            );
            aUtil.AnimationProgress += new AnimationUtility.AnimationProgressEvent(aUtil_AnimationProgress);
            aUtil.AnimationFinished += new AnimationUtility.AnimationFinishedEvent(aUtil_AnimationFinished);
            aUtil.Start();
            animationState = AnimationStates.SHRINKING;
        }

        public void StartStop()
        {
            // Only detaches this control's handlers from the current aUtil and marks the state
            // STOPPED, raising no event. A grow or shrink must have been started before, since
            // aUtil is otherwise null.
            aUtil.AnimationProgress -= new AnimationUtility.AnimationProgressEvent(aUtil_AnimationProgress);
            aUtil.AnimationFinished -= new AnimationUtility.AnimationFinishedEvent(aUtil_AnimationFinished);
            animationState = AnimationStates.STOPPED;
        }

        private void titleLabel_Click(object sender, EventArgs e)
        {
            // The label fills the header, so its clicks are forwarded to the header handler to
            // toggle the body.
            this.headerPanel_Click(null, System.EventArgs.Empty);
        }

        //--- [ Main Window ] ---
        /// <summary>
        /// This function moves the bodyPanel to the right position according
        /// to the current bodyPanel and headerPanel size.
        /// </summary>
        private void nudgeTable()
        {
            // Example: a 20-pixel header and a 123-pixel body give a 143-pixel table; with the
            // body at 0 only the header remains.
            bodyPanel.Height = windowPanel.Height + headerPanel.Height;
        }

        private void aUtil_AnimationProgress(object sender, double value)
        {
            // Fractional progress values are truncated toward zero.
            windowPanel.Height = (int)value;
            nudgeTable();
        }

        private void aUtil_AnimationFinished(object sender)
        {
            // The previous state is captured before the reset so handlers learn which animation
            // just ended.
            AnimationStates previousAnimationState = animationState;
            animationState = AnimationStates.STOPPED;

            // Notify that the animation state has changed.
            OnAnimationStateChanged(
                new AnimationChangedEventArgs(previousAnimationState, AnimationStates.STOPPED)
            );
        }

        private void headerPanel_Click(object sender, EventArgs e)
        {
            // Clicks while an animation runs are ignored, so a running grow or shrink cannot be
            // reversed midway.
            if (animationState == AnimationStates.STOPPED)
            {
                if (IsCollapsed)
                {
                    if (!contentPanelExpanded)
                    {
                        contentPanelExpanded = true;
                        // Handlers run before StartGrow, so a body control they set updates the
                        // stored height that the grow then animates to.
                        if (OnFirstContentPanelExpansion != null) OnFirstContentPanelExpansion(this, EventArgs.Empty);
                    }
                    // Start the grow animation.
                    StartGrow();
                    OnAnimationStateChanged(new AnimationChangedEventArgs(AnimationStates.STOPPED, AnimationStates.GROWING));
                }
                else
                {
                    // Start the shrink animation.
                    StartShrink();
                    OnAnimationStateChanged(new AnimationChangedEventArgs(AnimationStates.STOPPED, AnimationStates.SHRINKING));
                }
            }
        }

        private void headerPanel_Resize(object sender, EventArgs e)
        {
            headerPanel.Invalidate();
        }

        private void windowPanel_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            // Draws a 1-pixel inset border; for a 517-wide panel the rectangle spans x 1 to 515,
            // one pixel in from each edge.
            g.DrawRectangle(new System.Drawing.Pen(bodyInsetColor), 1, 1, windowPanel.Width - 3, windowPanel.Height -3);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that the double-buffered panels were constructed with.
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public CollapsableTitledControl()
        {
            InitializeComponent();

            // If reading any setting throws, the colours not yet read keep their default values
            // and construction continues.
            try
            {
                // Touch page style makes the header 15 pixels taller than the designer's 20.
                if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
                {
                    headerPanel.Height += 15;
                }

                this.headerBackColor = AppSetting.COLOR_CPANEL_HEADER_BACKCOLOR.ColorValue;
                this.headerForeColor = AppSetting.COLOR_CPANEL_HEADER_FORECOLOR.ColorValue;
                this.arrowBackColor = AppSetting.COLOR_CPANEL_ARROW_BACKCOLOR.ColorValue;
                this.arrowSolidColor = AppSetting.COLOR_CPANEL_ARROW_FORECOLOR.ColorValue;
                this.bodyBackColor = AppSetting.COLOR_CPANEL_BODY_BACKCOLOR.ColorValue;
                this.bodyForeColor = AppSetting.COLOR_CPANEL_BODY_FORECOLOR.ColorValue;
                this.bodyInsetColor = AppSetting.COLOR_CPANEL_BODY_INSETCOLOR.ColorValue;
            }
            catch
            {

            }

            // The body panel takes the header back colour, as Highlight does later.
            windowPanel.BackColor = headerBackColor;
            windowPanel.ForeColor = bodyForeColor;

            titleLabel.BackColor  = System.Drawing.Color.Transparent;
            titleLabel.ForeColor  = headerForeColor;
            titleLabel.Click     += new EventHandler(titleLabel_Click);
            titleLabel.SmartFont  = new SmartFont(SmartFontSize.Normal);

            // Sizes the table to header plus designer body height before the control is first
            // shown.
            nudgeTable();
        }

        //--- [ Designer ] ---
        private System.ComponentModel.IContainer components = null;
        private DoubleBufferedTableLayoutPanel bodyPanel;
        private DoubleBufferedPanel windowPanel;
        private DoubleBufferedPanel headerPanel;
        private SmartLabel titleLabel;

        /// <summary>
        /// Builds a one-column table whose auto-sized first row holds the header and whose
        /// percent-sized second row holds the body, with layout suspended while the children are
        /// set up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bodyPanel = new DoubleBufferedTableLayoutPanel(this.components);
            this.windowPanel = new DoubleBufferedPanel(this.components);
            this.headerPanel = new DoubleBufferedPanel(this.components);
            this.titleLabel = new SmartLabel();
            this.bodyPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // bodyPanel
            // 
            this.bodyPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.bodyPanel.AutoSize = true;
            this.bodyPanel.ColumnCount = 1;
            this.bodyPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.bodyPanel.Controls.Add(this.windowPanel, 0, 1);
            this.bodyPanel.Controls.Add(this.headerPanel, 0, 0);
            this.bodyPanel.Location = new System.Drawing.Point(0, 0);
            this.bodyPanel.Margin = new Padding(0);
            this.bodyPanel.Name = "bodyPanel";
            this.bodyPanel.RowCount = 2;
            this.bodyPanel.RowStyles.Add(new RowStyle());
            this.bodyPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.bodyPanel.Size = new System.Drawing.Size(517, 235);
            this.bodyPanel.TabIndex = 2;
            // 
            // windowPanel
            // 
            this.windowPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.windowPanel.Location = new System.Drawing.Point(0, 20);
            this.windowPanel.Margin = new Padding(0);
            this.windowPanel.Name = "windowPanel";
            this.windowPanel.Size = new System.Drawing.Size(517, 123);
            this.windowPanel.TabIndex = 1;
            this.windowPanel.Paint += new PaintEventHandler(this.windowPanel_Paint);
            // 
            // headerPanel
            // 
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Cursor = Cursors.Hand;
            this.headerPanel.Dock = DockStyle.Fill;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Margin = new Padding(0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(517, 20);
            this.headerPanel.TabIndex = 0;
            this.headerPanel.Paint += new PaintEventHandler(this.headerPanel_Paint);
            this.headerPanel.Click += new EventHandler(this.headerPanel_Click);
            this.headerPanel.Resize += new EventHandler(this.headerPanel_Resize);
            // 
            // titleLabel
            // 
            this.titleLabel.ApplyDialogStyle = true;
            this.titleLabel.AutoEllipsis = true;
            this.titleLabel.Dock = DockStyle.Fill;
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Margin = new Padding(0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new Padding(10, 3, 30, 0);
            this.titleLabel.Size = new System.Drawing.Size(517, 20);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.TabStop = true;
            this.titleLabel.Text = "Title";
            // 
            // CollapsableTitledControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.Controls.Add(this.bodyPanel);
            this.Name = "CollapsableTitledControl";
            this.Size = new System.Drawing.Size(517, 235);
            this.bodyPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
