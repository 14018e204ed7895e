/*
 * Draws a horizontal carousel of icon images around a centered slot, with optional arrow images at
 * the left and right edges, and animates one-step slides between icons. A left press on an arrow
 * sets slidingAnimationDirection and starts the timer. Each tick advances slidingAnimationStep
 * from 0 past 100 and repaints, and when the round completes the selected index moves one place
 * with wrap-around. OnPaint lays out the slots again on every paint, from the selected icon's
 * width, and blends in the current step. A left press and release that neither hits an arrow nor
 * happens during a slide fires the centered icon's click event and briefly turns navigation off.
 * Icons must be added and DisplaySize set before the control paints, because drawing indexes the
 * icon list directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using meldanix.models.properties;
using System.Drawing.Text;
using log4net;
using meldanix.apps;
using meldanix.controllers;

namespace meldanix.views.custom.controls.iconslider
{
    /// <summary>
    /// State is split between the slide animation (direction, step, rounds, animated) and mouse
    /// tracking (button, arrow, hover and drag flags); the handlers read both, so a new input path
    /// has to keep them in step.
    /// </summary>
    internal class CyclicIconSliderControl : Control
    {
        #region members
        #region fields
        /// <summary>
        /// Used twice: as the pixel gap added per slot between icon centers, and through
        /// slidingAnimationInterval as the timer interval in milliseconds, so changing it alters
        /// both spacing and animation speed.
        /// </summary>
        const int horizontalGap = 20;
        #region private
        private ILog LOG;
        /// <summary>
        /// Icons in carousel order; selectedIconIndex and every drawn slot wrap around this list's
        /// count.
        /// </summary>
        private List<CyclicSlidingIcon> slidingIcons;
        /// <summary>
        /// Center x of each visible slot, left to right, rebuilt by setupXPositions on every paint.
        /// </summary>
        private List<Int32> xPositions;
        /// <summary>
        /// Cache filled by getBoundingBoxes from xPositions.
        /// </summary>
        private List<Rectangle> boundingBoxes;

        private Timer animationTimer;
        /// <summary>
        /// When set, each tick adds the step increment twice, which halves the length of a round.
        /// </summary>
        private bool doubleTime;
        /// <summary>
        /// Checked at the end of the last animation round; when set, the centered icon is clicked
        /// at that point and the flag is cleared.
        /// </summary>
        private bool fireClickedEvent;
        /// <summary>
        /// Rounds left in the current slide; startAnimation sets it to 1 and each finished round
        /// subtracts one.
        /// </summary>
        private int animationRounds;
        /// <summary>
        /// Set by an accepted left press and cleared when that press hits an arrow; OnMouseUp uses
        /// it to decide whether the release clicks the centered icon.
        /// </summary>
        private bool panelClicked;
        private int iconClickTolerance;

        // sliding animation
        private double slidingAnimationTime;
        /// <summary>
        /// Timer interval in milliseconds.
        /// </summary>
        private int slidingAnimationInterval;
        /// <summary>
        /// Progress of the current round on a 0 to 100 scale; ticks push it past 100, which ends
        /// the round.
        /// </summary>
        private int slidingAnimationStep;
        /// <summary>
        /// NONE outside a slide; a TO_RIGHT round ends by moving the selection to the next icon, a
        /// TO_LEFT round to the previous one.
        /// </summary>
        private SlidingAnimationDirections slidingAnimationDirection;
        /// <summary>
        /// X of the press that began a drag.
        /// </summary>
        private int lastXDraggingPosition;

        /// <summary>
        /// Index into slidingIcons of the icon drawn in the center slot.
        /// </summary>
        private int selectedIconIndex;
        /// <summary>
        /// Set by setTextIndex: the selected index, or its neighbor in the slide direction once a
        /// round is past halfway.
        /// </summary>
        private int selectedTextIndex;
        /// <summary>
        /// Number of slots drawn; slot i sits at offset i - displaySize / 2 from the center, so an
        /// odd count gives a middle slot with equal neighbors on each side.
        /// </summary>
        private int displaySize;

        /// <summary>
        /// Normal and hover images swap with the hover flags, and all four must be non-null for
        /// DrawArrows to draw any arrow.
        /// </summary>
        private Image leftArrowImageNormal;
        private Image leftArrowImageHover;
        private Image rightArrowImageNormal;
        private Image rightArrowImageHover;
        private Image backDropImage;

        /// <summary>
        /// True from startAnimation until the last round finishes; OnMouseDown and OnMouseUp ignore
        /// presses and releases while it holds.
        /// </summary>
        private bool animated;
        private bool isDragging;
        /// <summary>
        /// True between a left press and its release; hover detection is frozen meanwhile.
        /// </summary>
        private bool leftButtonDown;
        /// <summary>
        /// A pressed arrow is drawn 3 pixels lower.
        /// </summary>
        private bool isLeftArrowDown;
        private bool isRightArrowDown;

        private bool leftHover;
        private bool rightHover;

        /// <summary>
        /// Multiplier applied to the red, green, blue and alpha channels of each drawn icon.
        /// </summary>
        private float unselectedFactor;
        /// <summary>
        /// Exponent and weight used by getScalingFactor; see the worked values there.
        /// </summary>
        private double arcFactor;
        private double scaleFactor;

        private enum SlidingAnimationDirections { TO_RIGHT, TO_LEFT, NONE };
        #endregion
        #endregion
        #region properties
        /// <summary>
        /// Optional image stretched over the whole client area before the arrows and icons are
        /// drawn.
        /// </summary>
        public Image BackDropImage
        {
            set { backDropImage = value; }
            get { return backDropImage; }
        }

        public Image LeftArrowImageNormal
        {
            set { leftArrowImageNormal = value; }
        }

        public Image LeftArrowImageHover
        {
            set { leftArrowImageHover = value; }
        }

        public Image RightArrowImageNormal
        {
            set { rightArrowImageNormal = value; }
        }

        public Image RightArrowImageHover
        {
            set { rightArrowImageHover = value; }
        }

        /// <summary>
        /// Read on each paint, so a change takes effect at the next repaint.
        /// </summary>
        public int DisplaySize
        {
            set { displaySize = value; }
            get { return displaySize; }
        }

        /// <summary>
        /// Returns the control's own list, so changes made through it show up on the next paint.
        /// </summary>
        public List<CyclicSlidingIcon> SlidingIcons
        {
            get { return this.slidingIcons; }
        }
        #endregion
        #region methods
        /// <summary>
        /// The defaults give a 20 ms tick and a 0.2 s round, so each tick adds 10 to the step; see
        /// animationTimer_Tick.
        /// </summary>
        public CyclicIconSliderControl() : base()
        {
            this.LOG = LogManager.GetLogger(typeof(CyclicIconSliderControl));
            this.animationRounds = 1;
            this.iconClickTolerance = 8;
            this.slidingAnimationTime = 0.2;
            this.slidingAnimationInterval = horizontalGap;
            this.slidingAnimationDirection = SlidingAnimationDirections.NONE;
            this.unselectedFactor = 0.7f;
            this.arcFactor = 1.322;
            this.scaleFactor = 0.2;
            try
            {
                // User painting with double buffering avoids flicker from the repaint on every
                // tick and mouse move; SupportsTransparentBackColor must be set before BackColor
                // can be Color.Transparent.
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
                this.BackColor = Color.Transparent;

                try
                {
                    // The classic theme uses the dark arrows normally and the light ones on hover,
                    // and every other theme reverses this. A failure here is swallowed and may
                    // leave arrows null; DrawArrows then draws none, and each hit-test checks its
                    // own image.
                    this.leftArrowImageNormal = AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic ? ImageManager.GetImage(diskutilityapp.leftArrowDarkTheme) : ImageManager.GetImage(diskutilityapp.leftArrowLightTheme);
                    this.leftArrowImageHover = AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic ? ImageManager.GetImage(diskutilityapp.leftArrowLightTheme) : ImageManager.GetImage(diskutilityapp.leftArrowDarkTheme);
                    this.rightArrowImageNormal = AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic ? ImageManager.GetImage(diskutilityapp.rightArrowDarkTheme) : ImageManager.GetImage(diskutilityapp.rightArrowLightTheme);
                    this.rightArrowImageHover = AppSetting.PAGE_THEME.EnumValue<Theme>() == Theme.classic ? ImageManager.GetImage(diskutilityapp.rightArrowLightTheme) : ImageManager.GetImage(diskutilityapp.rightArrowDarkTheme);
                }
                catch { }

                this.slidingIcons = new List<CyclicSlidingIcon>();

                // The timer is created but not started; startAnimation starts it.
                this.animationTimer = new Timer();
                this.animationTimer.Interval = this.slidingAnimationInterval;
                this.animationTimer.Tick += new EventHandler(this.animationTimer_Tick);

                // disable navigation on startup
                MainController.Instance.OnEnableNavigation += delegate (Boolean enabled)
                {
                    // Copies the navigation flag into Enabled, so the control follows whatever
                    // OnEnableNavigation reports.
                    this.Enabled = enabled;
                };
                // Navigation starts off; the control's Enabled state then follows later
                // OnEnableNavigation reports.
                MainController.Instance.EnableNavigation(false);
            }
            catch (Exception)
            {
            }
        }

        public void AddSlidingIcon(CyclicSlidingIcon slidingIcon)
        {
            // Appends to the end of the carousel and leaves the selected index unchanged.
            this.slidingIcons.Add(slidingIcon);
        }

        //either select the first icon or refire the selected one
        public void ForceFireMaximizedIconEvent()
        {
            // Does nothing when the list is empty; otherwise it fires for the centered icon, which
            // is index 0 until a slide completes.
            if (this.slidingIcons.Count > 0)
            {
                this.slidingIcons[this.selectedIconIndex].FireMaximizedEvent();
            }
        }
        #region event handling
        #region animationTimer_Tick
        /// <summary>
        /// Each tick adds delta = (int)(100 * interval / 1000 / time) to the step. With 20 ms and
        /// 0.2 s that is (int)(100 * 0.02 / 0.2) = 10, so the step runs 10, 20, ... 110 and a round
        /// ends on the 11th tick, about 220 ms. The cast truncates, so an interval too short for
        /// the time, such as 1 ms at 0.2 s, gives delta 0 and the step never moves.
        /// </summary>
        void animationTimer_Tick(object sender, EventArgs e)
        {
            //progress
            int delta = (int)(100.0 * (Convert.ToDouble(this.slidingAnimationInterval) / 1000.0) / this.slidingAnimationTime);
            this.slidingAnimationStep = this.slidingAnimationStep + delta;

            // double time
            if (this.doubleTime)
            {
                this.slidingAnimationStep = this.slidingAnimationStep + delta;
            }

            // rounds completed?
            if (this.slidingAnimationStep > 100)
            {
                // stop timer
                this.animationTimer.Stop();
                // The timer is stopped first, so no tick runs while the selection moves and the
                // next round is decided.
                this.animationRounds = this.animationRounds - 1;

                // pump the selectedCircleIndex
                if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_LEFT)
                {
                    // TO_LEFT moves to the previous icon and wraps from 0 to the last; with 5
                    // icons, 0 becomes 4.
                    this.selectedIconIndex = this.selectedIconIndex - 1;
                    if (this.selectedIconIndex < 0)
                    {
                        this.selectedIconIndex = this.slidingIcons.Count - 1;
                    }
                }
                else if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_RIGHT)
                {
                    // TO_RIGHT moves to the next icon and wraps from the last back to 0.
                    this.selectedIconIndex = this.selectedIconIndex + 1;
                    if (this.selectedIconIndex > this.slidingIcons.Count - 1)
                    {
                        this.selectedIconIndex = 0;
                    }
                }

                // restart?
                if (this.animationRounds > 0)
                {
                    // reset step
                    this.slidingAnimationStep = 0;
                    // start timer
                    this.animationTimer.Start();
                }
                else
                {
                    // After the last round the step and direction return to rest, so DrawIcons
                    // shows the new selection without any offset.
                    this.slidingAnimationStep = 0;
                    this.slidingAnimationDirection = SlidingAnimationDirections.NONE;
                    // fire click event if necessary
                    if (this.fireClickedEvent)
                    {
                        this.ClickSelectedIcon();
                        this.fireClickedEvent = false;
                    }
                    // Cleared after any click, which lets OnMouseDown and OnMouseUp accept input
                    // again.
                    this.animated = false;
                }

                // Both branches above have reset the step to 0 by now, so here this copies
                // selectedIconIndex into selectedTextIndex.
                this.setTextIndex();
            }

            //redraw
            this.Invalidate();
        }
        #endregion
        #region OnPaint
        /// <summary>
        /// Stretches the backdrop to the full client size; OnPaint calls it only when the image is
        /// set.
        /// </summary>
        private void DrawBackDropImage(Graphics g)
        {
            g.DrawImage(this.backDropImage, 0, 0, this.Width, this.Height);
        }

        /// <summary>
        /// Both arrows are centered vertically using the left normal arrow's height, and a pressed
        /// arrow is drawn gap pixels lower. The left arrow is drawn at x 0; the right one sits
        /// flush with the right edge, placed by its own width.
        /// </summary>
        private void DrawArrows(Graphics g)
        {
            if (this.leftArrowImageNormal == null || this.leftArrowImageHover == null || this.rightArrowImageNormal == null || this.rightArrowImageHover == null)
            {
                return;
            }

            int gap = 3;
            int arrowHeightOffset = (this.Height - this.leftArrowImageNormal.Height) / 2;
            if (this.leftHover == true)
            {
                g.DrawImage(this.leftArrowImageHover, 0, arrowHeightOffset + (this.isLeftArrowDown == true ? gap : 0), this.leftArrowImageHover.Width, this.leftArrowImageHover.Height);
            }
            else
            {
                g.DrawImage(this.leftArrowImageNormal, 0, arrowHeightOffset + (this.isLeftArrowDown == true ? gap : 0), this.leftArrowImageNormal.Width, this.leftArrowImageNormal.Height);
            }

            if (this.rightHover == true)
            {
                g.DrawImage(this.rightArrowImageHover, this.Width - this.rightArrowImageHover.Width, arrowHeightOffset + (this.isRightArrowDown == true ? gap : 0), this.rightArrowImageHover.Width, this.rightArrowImageHover.Height);
            }
            else
            {
                g.DrawImage(this.rightArrowImageNormal, this.Width - this.rightArrowImageNormal.Width, arrowHeightOffset + (this.isRightArrowDown == true ? gap : 0), this.rightArrowImageNormal.Width, this.rightArrowImageNormal.Height);
            }
        }

        // returns a factor (circular segment), value range [0;1]
        private double getScalingFactor(double arcFactor, double scaleFactor, double offset)
        {
            double scalingFactor;

            // Computes 1 - scaleFactor * |offset|^arcFactor. With the defaults 0.2 and 1.322,
            // offset 0 gives 1.0, 1 gives 0.8, 2 gives 1 - 0.2 * 2.5 = 0.5 and 3 gives about 0.15.
            // Fractional offsets during a slide fall in between; 0.5 gives about 0.92.
            scalingFactor = 1.0 - (scaleFactor * Math.Pow(Math.Abs(offset), arcFactor));

            return scalingFactor;
        }

        /// <summary>
        /// Computes the center x of every slot, treating the selected icon's width as the largest.
        /// Slot offset k = i - displaySize / 2 starts at Width / 2 + 20k. For k &gt; 0 it then adds
        /// half the center width, the full scaled widths of slots 1 to k-1 and half the scaled
        /// width of slot k; k &lt; 0 is mirrored. With Width 400 and a 100 px center icon, k 1
        /// gives 220 + 50 + 40 = 310 and k 2 gives 240 + 50 + 80 + 25 = 395.
        /// </summary>
        private void setupXPositions()
        {
            this.xPositions = new List<Int32>(this.displaySize);
            int centerPointX = this.Width / 2;
            // get the selectedCircle picture width (this is assumed to be the largest one)
            int maxDiameter = this.slidingIcons[this.selectedIconIndex].Image.Width;
            int maxDiameterHeight = this.slidingIcons[this.selectedIconIndex].Image.Height;

            for (int i = 0; i < this.displaySize; i++)
            {
                int iconIndex = i - this.displaySize / 2;

                int xPos = centerPointX + CyclicIconSliderControl.horizontalGap * iconIndex;

                // shift aside
                if (iconIndex > 0)
                {
                    xPos = xPos + (maxDiameter / 2);
                    // Runs for j = k-1 down to 1, and not at all when k is 1.
                    for (int j = iconIndex - 1; j != 0; j--)
                    {
                        xPos = xPos + (int)(maxDiameter * this.getScalingFactor(this.arcFactor, this.scaleFactor, Math.Abs(j)));
                    }
                    xPos = xPos + (int)(maxDiameter * this.getScalingFactor(this.arcFactor, this.scaleFactor, Math.Abs(iconIndex)) / 2.0);
                }
                else if (iconIndex < 0)
                {
                    xPos = xPos - (maxDiameter / 2);
                    for (int j = iconIndex + 1; j != 0; j++)
                    {
                        xPos = xPos - (int)(maxDiameter * this.getScalingFactor(this.arcFactor, this.scaleFactor, Math.Abs(j)));
                    }
                    xPos = xPos - (int)(maxDiameter * this.getScalingFactor(this.arcFactor, this.scaleFactor, Math.Abs(iconIndex)) / 2.0);
                }

                this.xPositions.Add(xPos);

            }
        }

        /// <summary>
        /// Recomputes the slot positions, then draws each slot's icon, taken cyclically from the
        /// selected index. Each icon's size comes from getScalingFactor and its position from
        /// xPositions, with slidingAnimationStep blended in while a slide runs. The icon list is
        /// indexed directly, so at least one icon is needed.
        /// </summary>
        private void DrawIcons(Graphics g)
        {
            this.setupXPositions();

            for (int i = 0; i < this.displaySize; i++)
            {
                int iconIndex = i - this.displaySize / 2;

                // calculate the size of the icon based on its x position. At the end move it etc..
                int relativeDisplayIconIndex = this.getRelativeIndex(this.selectedIconIndex, iconIndex);
                // With 5 icons and selection 0, offset -2 draws icon 3.
                CyclicSlidingIcon drawIcon = this.slidingIcons[relativeDisplayIconIndex];

                // set up matrix for transparency and unselected icons
                float[][] matrixItems ={
                                  new float[] {unselectedFactor,0,0,0, 0},
                                  new float[] {0,unselectedFactor, 0,0, 0},
                                  new float[] {0, 0,unselectedFactor, 0, 0},
                                  new float[] {0, 0,0, unselectedFactor, 0},
                                  new float[] {0, 0, 0, 0, 1}};
                // The matrix scales red, green, blue and alpha by unselectedFactor. It is built
                // for every slot, the center one included, so each icon is drawn at 0.7 of its
                // colour and opacity.
                ColorMatrix colorMatrix = new ColorMatrix(matrixItems);

                ImageAttributes imageAtts = new ImageAttributes();
                imageAtts.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                // selectedFactor departs from 1 only for the slot whose offset equals displaySize
                // / 2, which is the rightmost slot when displaySize is odd. offsetFactor is the
                // round's progress as a fraction.
                double selectedFactor = 1.0;
                double offsetFactor = 0.0;
                if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_RIGHT)
                {
                    // scaling
                    if (iconIndex == this.displaySize / 2)
                    {
                        // At step 50 this is 0.5.
                        selectedFactor = 1.0 - Convert.ToDouble(this.slidingAnimationStep) / 100.0;
                    }

                    // moving
                    offsetFactor = Convert.ToDouble(this.slidingAnimationStep) / 100.0;
                }
                else if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_LEFT)
                {
                    // scaling
                    if (iconIndex == this.displaySize / 2)
                    {
                        selectedFactor = 1.0 - Convert.ToDouble(this.slidingAnimationStep) / 100.0;
                    }

                    // moving
                    if (this.slidingAnimationStep == 0)
                    {
                        // Gives the same 0.0 that the formula below would give for a zero step.
                        offsetFactor = 0.0;
                    }
                    else
                    {
                        offsetFactor = Convert.ToDouble(this.slidingAnimationStep) / 100.0;
                    }
                }

                // calculate final size
                double scalingFactor = this.getScalingFactor(this.arcFactor, this.scaleFactor, iconIndex + ((this.slidingAnimationDirection == SlidingAnimationDirections.TO_RIGHT) ? -offsetFactor : offsetFactor));

                // get current x position
                int xPosLeft = this.xPositions[i];
                // scalingFactor shifts each slot's offset by the progress fraction, subtracted for
                // TO_RIGHT and added for TO_LEFT; at step 50 of a TO_RIGHT slide, slot +1 is sized
                // as offset 0.5 (about 0.92) and slot -1 as 1.5 (about 0.66). Slots right of
                // center are drawn from xPosRight and slots left of center from xPosLeft.
                int xPosRight = this.xPositions[i];

                // add the x axis animation 
                if (iconIndex > 0)
                {
                    // These shifts move xPosLeft only; the half-width steps before and after
                    // cancel except for rounding.
                    if (this.slidingAnimationStep > 0)
                    {
                        xPosLeft = xPosLeft - Convert.ToInt32(drawIcon.Image.Width * selectedFactor / 2); // transform x to center coordinate

                        // move stuff onto the spiral
                        if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_RIGHT)
                        {
                            double offset;

                            if (iconIndex == this.displaySize / 2)
                            {
                                offset = Convert.ToInt32(Math.Pow(Math.Abs(iconIndex + 1), arcFactor));
                            }
                            else
                            {
                                // The shift is horizontalGap scaled by the neighbor slot's factor,
                                // applied in proportion to the step. For offset 1 the neighbor is
                                // 2, 20 * 0.5 = 10, so at step 50 the shift is 5.
                                offset = Convert.ToInt32(CyclicIconSliderControl.horizontalGap * this.getScalingFactor(this.arcFactor, this.scaleFactor, Math.Abs(iconIndex + 1)));
                            }

                            xPosLeft = xPosLeft + Convert.ToInt32((offset * this.slidingAnimationStep) / 100);
                        }
                        else if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_LEFT)
                        {
                            double offset;

                            if (iconIndex == this.displaySize / 2 + 1)
                            {
                                offset = Convert.ToInt32(Math.Pow(this.getScalingFactor(this.arcFactor, this.scaleFactor, Math.Abs(iconIndex - 1)), arcFactor));
                            }
                            else
                            {
                                offset = Convert.ToInt32(CyclicIconSliderControl.horizontalGap * this.getScalingFactor(this.arcFactor, this.scaleFactor, Math.Abs(iconIndex - 1)));
                            }

                            xPosLeft = xPosLeft - Convert.ToInt32((offset * this.slidingAnimationStep) / 100);
                        }

                        xPosLeft = xPosLeft + Convert.ToInt32((drawIcon.Image.Width * selectedFactor) / 2); // transform x back to left corner
                    }

                    // The drawn x for a right-side slot is xPosRight, the slot center plus half
                    // the scaled width.
                    xPosRight = xPosRight + Convert.ToInt32((drawIcon.Image.Width * scalingFactor) / 2); // transform x to center coordinate
                    xPosLeft = xPosLeft - Convert.ToInt32((drawIcon.Image.Width * scalingFactor) / 2); // transform x back to left corner
                }
                else if (iconIndex < 0)
                {
                    if (this.slidingAnimationStep > 0)
                    {
                        xPosRight = xPosRight + Convert.ToInt32((drawIcon.Image.Width * selectedFactor) / 2); // transform x to center coordinate

                        // move stuff onto the spiral
                        if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_RIGHT)
                        {
                            double offset;

                            if (iconIndex == -(this.displaySize / 2) - 1)
                            {
                                offset = Convert.ToInt32(Math.Pow(this.getScalingFactor(this.arcFactor, this.scaleFactor, Math.Abs(iconIndex + 1)), arcFactor));
                            }
                            else
                            {
                                offset = Convert.ToInt32(CyclicIconSliderControl.horizontalGap * this.getScalingFactor(this.arcFactor, this.scaleFactor, Math.Abs(iconIndex + 1)));
                            }

                            xPosRight = xPosRight - Convert.ToInt32((offset * this.slidingAnimationStep) / 100);
                        }
                        else if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_LEFT)
                        {
                            double offset;

                            if (iconIndex == -(this.displaySize / 2))
                            {
                                offset = Convert.ToInt32(Math.Pow(Math.Abs(iconIndex - 1), arcFactor));
                            }
                            else
                            {
                                offset = Convert.ToInt32(CyclicIconSliderControl.horizontalGap * this.getScalingFactor(this.arcFactor, this.scaleFactor, Math.Abs(iconIndex - 1)));
                            }

                            xPosRight = xPosRight + Convert.ToInt32((offset * this.slidingAnimationStep) / 100);
                        }

                        xPosRight = xPosRight - Convert.ToInt32((drawIcon.Image.Width * selectedFactor) / 2); // transform x back to left corner
                    }

                    // The drawn x for a left-side slot is xPosLeft, the slot center minus half the
                    // scaled width, which puts the image's center on the slot center.
                    xPosLeft = xPosLeft - Convert.ToInt32((drawIcon.Image.Width * scalingFactor) / 2); // transform x to center coordinate
                    xPosRight = xPosRight + Convert.ToInt32((drawIcon.Image.Width * scalingFactor) / 2); // transform x back to left corner
                }
                else if (iconIndex == 0)
                {
                    // At rest the center icon is drawn from xPosLeft, so it is centered on Width /
                    // 2.
                    xPosLeft = xPosLeft - Convert.ToInt32((drawIcon.Image.Width * scalingFactor) / 2); // transform x to center coordinate
                    xPosRight = xPosRight + Convert.ToInt32((drawIcon.Image.Width * scalingFactor) / 2); // transform x to center coordinate

                    // left
                    if (this.slidingAnimationStep > 0)
                    {
                        // save selected width
                        int maxDiameter = drawIcon.Image.Width;
                        // Here selectedFactor is 1 unless displaySize is 1, so only the horizontal
                        // shift applies: 20 * 0.8 = 16 px times the step fraction, for example 8
                        // px at step 50. Both directions subtract it.
                        if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_RIGHT)
                        {
                            xPosLeft = xPosLeft + Convert.ToInt32((maxDiameter * (1.0 - selectedFactor)) / 2);
                            xPosRight = xPosRight - Convert.ToInt32((maxDiameter * (1.0 - selectedFactor)) / 2);

                            double offset = CyclicIconSliderControl.horizontalGap * this.getScalingFactor(this.arcFactor, this.scaleFactor, Math.Abs(iconIndex + 1));

                            xPosLeft = xPosLeft - Convert.ToInt32((offset * this.slidingAnimationStep) / 100);
                            xPosRight = xPosRight - Convert.ToInt32((offset * this.slidingAnimationStep) / 100);
                        }
                        else if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_LEFT)
                        {
                            xPosLeft = xPosLeft - Convert.ToInt32((maxDiameter * (1.0 - selectedFactor)) / 2);
                            xPosRight = xPosRight + Convert.ToInt32((maxDiameter * (1.0 - selectedFactor)) / 2);

                            double offset = CyclicIconSliderControl.horizontalGap * this.getScalingFactor(this.arcFactor, this.scaleFactor, Math.Abs(iconIndex - 1));

                            xPosLeft = xPosLeft - Convert.ToInt32((offset * this.slidingAnimationStep) / 100);
                            xPosRight = xPosRight - Convert.ToInt32((offset * this.slidingAnimationStep) / 100);
                        }
                    }
                }

                // vertical offset
                int yPos = Convert.ToInt32((this.Height - drawIcon.Image.Height * scalingFactor) / 2);

                // draw left photo
                if (iconIndex < 0 || iconIndex == 0 && this.slidingAnimationStep == 0)
                {
                    // Drawn for left-side slots and for the center slot at rest. The destination
                    // size is the source size times scalingFactor, and yPos centers it vertically:
                    // a 100 px high icon at factor 0.8 in a 120 px control gets y = (120 - 80) / 2
                    // = 20.
                    g.DrawImage(drawIcon.Image, new System.Drawing.Rectangle(xPosLeft, yPos, Convert.ToInt32(Math.Abs(drawIcon.Image.Width * scalingFactor)), Convert.ToInt32(Math.Abs(drawIcon.Image.Height * scalingFactor))), 0, 0, drawIcon.Image.Width, drawIcon.Image.Height, GraphicsUnit.Pixel, imageAtts);
                }

                // draw right photo
                if (iconIndex > 0 || (iconIndex == 0 && this.slidingAnimationStep > 0))
                {
                    // Drawn for right-side slots and for the center slot while the step is above
                    // 0, so each slot is drawn once.
                    g.DrawImage(drawIcon.Image, new System.Drawing.Rectangle(xPosRight, yPos, Convert.ToInt32(Math.Abs(drawIcon.Image.Width * scalingFactor)), Convert.ToInt32(Math.Abs(drawIcon.Image.Height * scalingFactor))), 0, 0, drawIcon.Image.Width, drawIcon.Image.Height, GraphicsUnit.Pixel, imageAtts);
                }
                // Disposed per slot, because a new ImageAttributes is created on each pass.
                imageAtts.Dispose();
            }
        }

        /// <summary>
        /// Picks the icon whose text goes with the current frame. Past step 50 it is the neighbor
        /// the slide is heading to: the next icon for TO_RIGHT, the previous otherwise, both
        /// wrapping. Before that it is the selected icon.
        /// </summary>
        private void setTextIndex()
        {
            if (this.slidingAnimationStep > 50)
            {
                if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_RIGHT)
                {
                    if (this.selectedIconIndex + 1 == this.slidingIcons.Count)
                    {
                        this.selectedTextIndex = 0;
                    }
                    else
                    {
                        this.selectedTextIndex = this.selectedIconIndex + 1;
                    }
                }
                else
                {
                    if (this.selectedIconIndex - 1 < 0)
                    {
                        this.selectedTextIndex = this.slidingIcons.Count - 1;
                    }
                    else
                    {
                        this.selectedTextIndex = this.selectedIconIndex - 1;
                    }
                }
            }
            else
            {
                this.selectedTextIndex = this.selectedIconIndex;
            }
        }

        /// <summary>
        /// Paint order is backdrop, then arrows, then icons, so icons cover the arrows where they
        /// overlap.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.backDropImage != null)
            {
                this.DrawBackDropImage(e.Graphics);
            }
            this.DrawArrows(e.Graphics);
            this.DrawIcons(e.Graphics);
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // With SupportsTransparentBackColor and a transparent BackColor, the base call paints
            // the parent's background behind the control.
            base.OnPaintBackground(pevent);
        }
        #endregion
        #region OnMouseMove
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Hover is recomputed only while the left button is up, so an arrow's look stays fixed
            // during a press.
            if (this.leftButtonDown == false)
            {
                this.detectHover(e.Location);
            }

            // default implementation
            base.OnMouseMove(e);
        }

        private void detectHover(Point p)
        {
            // The hit zones exclude x 0 and x Width exactly. The left zone is as wide as the left
            // hover image and the right zone as wide as the right normal image. The control
            // repaints on every move, not only when the hover state changes.
            this.leftHover = this.leftArrowImageHover != null && p.X > 0 && p.X < this.leftArrowImageHover.Width;
            this.rightHover = this.rightArrowImageNormal != null && p.X > this.Width - this.rightArrowImageNormal.Width && p.X < this.Width;
            this.Invalidate();
        }
        #endregion
        #region OnMouseDown
        /// <summary>
        /// Moves the selection back one place and wraps 0 to the last index; the roll-backs after a
        /// release use it.
        /// </summary>
        private void decrementIndex()
        {
            if (this.selectedIconIndex - 1 < 0)
            {
                this.selectedIconIndex = this.slidingIcons.Count - 1;
            }
            else
            {
                this.selectedIconIndex = this.selectedIconIndex - 1;
            }
        }

        /// <summary>
        /// Moves the selection forward one place and wraps the last index to 0.
        /// </summary>
        private void incrementIndex()
        {
            if (this.selectedIconIndex + 1 >= this.slidingIcons.Count)
            {
                this.selectedIconIndex = 0;
            }
            else
            {
                this.selectedIconIndex = this.selectedIconIndex + 1;
            }
        }
        #region OnMouseDown
        /// <summary>
        /// Only left presses count, and only when no left press is already held and no slide is
        /// animating.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            if (this.leftButtonDown == false && this.animated == false)
            {
                this.leftButtonDown = true;
                this.panelClicked = true;
                bool arrowDown = false;

                // If a direction is still set, this press starts nothing new.
                if (this.slidingAnimationDirection != SlidingAnimationDirections.NONE)
                {
                    base.OnMouseDown(e);
                }
                else
                {
                    // left arrow clicked ?
                    if (this.leftArrowImageNormal != null && e.X > 0 && e.X < this.leftArrowImageNormal.Width)
                    {
                        // A press on the left arrow starts a TO_LEFT round from step 0, which ends
                        // with the previous icon centered.
                        this.isLeftArrowDown = true;
                        arrowDown = true;
                        this.isDragging = false;
                        this.slidingAnimationDirection = SlidingAnimationDirections.TO_LEFT;
                        this.slidingAnimationStep = 0;
                        this.startAnimation();
                    }
                    else if (this.rightArrowImageNormal != null && e.X > this.Width - this.rightArrowImageNormal.Width && e.X < this.Width)
                    {
                        // A press on the right arrow starts TO_RIGHT, which ends with the next
                        // icon centered.
                        this.isRightArrowDown = true;
                        arrowDown = true;
                        this.isDragging = false;
                        this.slidingAnimationDirection = SlidingAnimationDirections.TO_RIGHT;
                        this.slidingAnimationStep = 0;
                        this.startAnimation();
                    }
                    else
                    {
                        // Any other point begins a drag from this x with the step at 0.
                        this.isDragging = true;
                        this.lastXDraggingPosition = e.X;
                        this.slidingAnimationStep = 0;
                    }
                }

                if (arrowDown)
                {
                    // An arrow press is not a click, so panelClicked is dropped and the pressed
                    // arrow is repainted lowered by the gap.
                    this.panelClicked = false;
                    this.Invalidate();
                }
                base.OnMouseDown(e);
            }
        }

        /// <summary>
        /// Fires the centered icon's click event, then turns navigation off and queues a delegate
        /// on MainController that turns it on again.
        /// </summary>
        private void ClickSelectedIcon()
        {
            this.slidingIcons[this.selectedIconIndex].FireClickedEvent();
            // disable navigation for a while to make sure that there are no conflicts / concurrent actions
            MainController.Instance.EnableNavigation(false);
            MainController.Instance.QueueAsynchronousProcess(delegate { MainController.Instance.EnableNavigation(true); });
        }
        #endregion
        #endregion
        #region OnMouseLeave
        protected override void OnMouseLeave(EventArgs e)
        {
            // Repaints on leave; the hover flags are not changed here, so an arrow keeps its hover
            // look until the next move is detected.
            this.Invalidate();
            base.OnMouseLeave(e);
        }
        #endregion
        #region OnMouseUp
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The button flag is cleared before the animated check, so a release during a
                // slide still ends the press for OnMouseDown.
                this.leftButtonDown = false;
            }

            // ignore while animating or for other buttons
            if (this.animated || e.Button != MouseButtons.Left)
            {
                // During a slide the other flags stay as they are; a later release after the slide
                // resets them.
                base.OnMouseUp(e);
                return;
            }

            if (this.panelClicked)
            {
                // An arrow press that starts a slide clears panelClicked, so only the release of
                // any other accepted left press fires the selected icon.
                this.handleClick(e.Location);
            }
            else if (this.slidingAnimationStep != 0)
            {
                // A slide released before halfway rolls back: the direction flips, the index moves
                // one place the other way and the step becomes 100 minus itself. TO_LEFT at step
                // 30 becomes TO_RIGHT at step 70 with the index one lower; the round finishes from
                // 70 and its end increments the index, restoring the original selection.
                if (this.slidingAnimationStep < 50)
                {
                    // roll back to the previous icon
                    if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_LEFT)
                    {
                        this.slidingAnimationDirection = SlidingAnimationDirections.TO_RIGHT;
                        this.decrementIndex();
                    }
                    else
                    {
                        this.slidingAnimationDirection = SlidingAnimationDirections.TO_LEFT;
                        this.incrementIndex();
                    }

                    this.slidingAnimationStep = 100 - this.slidingAnimationStep;
                }

                // At step 50 or more the slide continues in its direction from the current step.
                this.startAnimation();
            }
            else
            {
                // A release with no progress leaves the slider at rest.
                this.slidingAnimationDirection = SlidingAnimationDirections.NONE;
            }

            // Resets the pressed-arrow and drag flags and repaints, so the arrows return to their
            // normal position.
            this.isLeftArrowDown = false;
            this.isRightArrowDown = false;
            this.isDragging = false;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Called from OnMouseUp when panelClicked is set. That path clicks the centered icon, then
        /// resets the press flags and repaints.
        /// </summary>
        private void handleClick(Point p)
        {
            // if the user did not select one of the arrows or the x-axis did not change
            if (this.panelClicked == true)
            {
                // calculate the current mapped icon index
                this.ClickSelectedIcon();
            }
            else if (this.slidingAnimationStep != 0)
            {
                if (this.slidingAnimationStep < 50)
                {
                    if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_RIGHT)
                    {
                        this.slidingAnimationDirection = SlidingAnimationDirections.TO_LEFT;
                        this.decrementIndex();
                    }
                    else
                    {
                        this.slidingAnimationDirection = SlidingAnimationDirections.TO_RIGHT;
                        this.incrementIndex();
                    }

                    this.slidingAnimationStep = 100 - this.slidingAnimationStep;

                    this.startAnimation();
                }
                else
                {
                    this.startAnimation();
                }
            }
            else
            {
                this.slidingAnimationDirection = SlidingAnimationDirections.NONE;
            }

            this.isLeftArrowDown = false;
            this.isRightArrowDown = false;
            this.isDragging = false;
            this.Invalidate();
        }
        #endregion
        #endregion
        #region OnEnabledChanged
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Repaints only when the control becomes enabled.
            if (this.Enabled)
            {
                this.Invalidate();
            }

            base.OnEnabledChanged(e);
        }
        #endregion
        #endregion
        #region private
        /// <summary>
        /// Builds one rectangle per slot, centered on its xPositions entry and vertically in the
        /// control, sized as the selected icon scaled by the slot's factor. The list is built only
        /// while the cache is null or empty and needs xPositions from an earlier paint; later calls
        /// return the same list.
        /// </summary>
        private List<Rectangle> getBoundingBoxes()
        {
            if (this.boundingBoxes == null || this.boundingBoxes.Count == 0)
            {
                this.boundingBoxes = new List<Rectangle>(this.xPositions.Count);

                for (int i = 0; i < this.xPositions.Count; i++)
                {
                    int iconIndex = i - this.displaySize / 2;

                    float scalingIndex = (float)this.getScalingFactor(this.arcFactor, this.scaleFactor, iconIndex);

                    Rectangle boundingBox = new Rectangle((int)(this.xPositions[i] - this.slidingIcons[this.selectedIconIndex].Image.Width * scalingIndex / 2f),
                                                                        (int)((this.Height - this.slidingIcons[this.selectedIconIndex].Image.Height * scalingIndex) / 2f),
                                                                        (int)(this.slidingIcons[this.selectedIconIndex].Image.Width * scalingIndex),
                                                                        (int)(this.slidingIcons[this.selectedIconIndex].Image.Height * scalingIndex));
                    this.boundingBoxes.Add(boundingBox);
                }
            }

            return this.boundingBoxes;
        }

        /// <summary>
        /// Wraps centerIndex + offset into range with a single add or subtract of the count, so the
        /// result is valid while |offset| does not exceed the count. With 5 icons, 4 + 2 = 6
        /// becomes 1 and 0 - 2 becomes 3.
        /// </summary>
        private int getRelativeIndex(int centerIndex, int offset)
        {
            int retIndex;

            retIndex = centerIndex + offset;
            if (retIndex >= this.slidingIcons.Count)
            {
                retIndex = retIndex - this.slidingIcons.Count;
            }
            else if (retIndex < 0)
            {
                retIndex = retIndex + this.slidingIcons.Count;
            }

            return retIndex;
        }

        /// <summary>
        /// Runs one round; the step and direction must be set before the call, because the tick
        /// uses them as they are.
        /// </summary>
        private void startAnimation()
        {
            this.animationRounds = 1;
            this.animated = true;
            this.animationTimer.Start();
        }
        #endregion
        #endregion
    }
}
