/*
 * Draws a row of icons with the selected one centred and larger, its neighbours shrunk and left
 * and right arrow images at the edges, and moves the selection when an arrow is clicked or the row
 * is dragged. Mouse handlers only set slidingAnimationDirection and slidingAnimationStep and start
 * the timer. Each tick advances the step, and once it passes 100 the selected index moves by one
 * and that icon's maximized event fires. OnPaint reads the same direction, step, index and scale
 * factors to place icons mid-slide. Releasing the mouse over the centred icon with no slide fires
 * its clicked event.
 */
using log4net;
using meldanix.apps.diskutilityapp;
using meldanix.models.properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace meldanix.views.custom.controls.iconslider
{
    using DateTime = System.DateTime;
    class IconSliderControl : Control
    {
        /// <summary>
        /// NONE means no slide is running. Mouse presses on the arrows or icons only start a new
        /// slide while the direction is NONE.
        /// </summary>
        private enum SlidingAnimationDirections { TO_RIGHT=0, TO_LEFT=1, NONE=2 }

        private ILog LOG = LogManager.GetLogger(typeof(IconSliderControl));

        private List<SlidingIcon> slidingIcons;

        // sliding animation properties
        private double slidingAnimationTime;
        /// <summary>
        /// Timer period in milliseconds. It is copied into the timer in the constructor, so
        /// changing it later does not alter the tick rate.
        /// </summary>
        private int slidingAnimationInterval;
        /// <summary>
        /// Progress of the current slide in percent. The timer ends the slide once it exceeds 100.
        /// Drag handling may start it part-way, for example at 50.
        /// </summary>
        private int slidingAnimationStep;
        private SlidingAnimationDirections slidingAnimationDirection;

        // arrow images
        private System.Drawing.Image leftArrowImage;
        private System.Drawing.Image disabledLeftArrowImage;
        private System.Drawing.Image rightArrowImage;
        private System.Drawing.Image disabledRightArrowImage;

        private System.Drawing.Image backDropImage;

        private bool isLeftArrowDown;
        private bool isRightArrowDown;

        /// <summary>
        /// Scale applied to non-selected icons, and during a slide the size the outgoing icon
        /// shrinks to. OnMouseMove rewrites it from the cursor height.
        /// </summary>
        private float unselectedFactor;
        /// <summary>
        /// Scale of the selected icon when no slide is running. It is also used to size the click
        /// target of the centred icon.
        /// </summary>
        private float selectedFactor;

        private int selectedIconIndex; // the selected icon index

        private Timer animationTimer;

        private bool isDragging;
        /// <summary>
        /// X position where dragging started or where the last slide was triggered. Each mouse move
        /// is measured from here, so small moves add up until they pass the threshold.
        /// </summary>
        private int lastXDraggingPosition;
        /// <summary>
        /// Total distance of moves that started a slide during this press. Any non-zero value stops
        /// the release from counting as a click on the icon.
        /// </summary>
        private int totalXDraggingAmount;

        /// <summary>
        /// Set on mouse down when the press lands within the centred icon's scaled half-width of
        /// the control's centre. It is read and cleared on mouse up.
        /// </summary>
        private bool selectedIconClicked;

        /// <summary>
        /// Time of the press or of the last slide trigger. It is the start of the span used to
        /// compute the drag speed.
        /// </summary>
        private DateTime timeOfLastCheck;
        private float draggingSpeed;
        /// <summary>
        /// Damping counter for the smoothed drag speed. It rises by 1/7 per move, wraps to 0 after
        /// reaching 9, and is reset to 1 on mouse up.
        /// </summary>
        private float animDraggingSpeedFactor;

        public System.Drawing.Image BackDropImage 
        {
            set { this.backDropImage = value; }
            get { return this.backDropImage; }
        }

        public System.Drawing.Image LeftArrowImage 
        {
            set { this.leftArrowImage = value; }
        }

        public System.Drawing.Image RightArrowImage 
        { 
            set { this.rightArrowImage = value; }
        }

        public System.Drawing.Image DisabledLeftArrowImage 
        {
            set { this.disabledLeftArrowImage = value; }
        }

        public System.Drawing.Image DisabledRightArrowImage 
        { 
            set { this.disabledRightArrowImage = value; }
        }

        /// <summary>
        /// Appending also selects the new icon. After several adds the last one is centred unless
        /// SelectMiddleIcon is called.
        /// </summary>
        public void AddSlidingIcon(SlidingIcon slidingIcon) 
        {
            slidingIcons.Add(slidingIcon);
            this.selectedIconIndex = this.slidingIcons.Count - 1;
        }

        /// <summary>
        /// The arrow images load here. Disabled arrow images and the backdrop come only from the
        /// property setters.
        /// </summary>
        public IconSliderControl() : base()
        {
            // Double-buffered user painting with a transparent back colour lets the backdrop and
            // the icons be drawn in OnPaint without flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.BackColor = System.Drawing.Color.Transparent;

            this.slidingAnimationTime = 0.15;
            this.slidingAnimationInterval = 20;
            this.slidingAnimationDirection = SlidingAnimationDirections.NONE;

            this.unselectedFactor = 0.25F;
            this.selectedFactor = 1F;
            this.animDraggingSpeedFactor = 1F;

            try
            {
                this.leftArrowImage = ImageManager.GetImage32(AppResources.LEFT_ICON_TPL);
                this.rightArrowImage = ImageManager.GetImage32(AppResources.RIGHT_ICON_TPL);
            }
            catch (System.IO.FileNotFoundException)
            {
            }

            this.slidingIcons = new List<SlidingIcon>();

            this.animationTimer = new Timer();
            this.animationTimer.Interval = this.slidingAnimationInterval;
            this.animationTimer.Tick += new EventHandler(animationTimer_Tick);
        }

        public void ForceFireMaximizedIconEvent()
        {
            // With no icons there is no valid index, so nothing fires.
            if (this.slidingIcons.Count > 0)
            {
                this.slidingIcons[this.selectedIconIndex].FireMaximizedEvent();
            }
        }

        /// <summary>
        /// Advances the running slide one step per tick and commits it when done. The step gain is
        /// 100 * (20 / 1000) / 0.15 = 13.33, truncated to 13. From 0 it passes 100 on the 8th tick
        /// (104), which is about 160 ms.
        /// </summary>
        private void animationTimer_Tick(object sender, EventArgs e)
        {
            // calculate the sliding animation step
            int dStep = (int)(100 * ((double)(this.slidingAnimationInterval) / 1000) / this.slidingAnimationTime);
            this.slidingAnimationStep += dStep;
            if (this.slidingAnimationStep > 100)
            {
                // animation is complete
                // stop the timer
                this.animationTimer.Stop();
                // set up actual position in case of any leftover fractions
                if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_LEFT)
                {
                    // if the selected index is not the min one, decrease it
                    this.selectedIconIndex = this.selectedIconIndex - 1;
                    if (this.selectedIconIndex < 0) { this.selectedIconIndex = 0; }
                }
                else if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_RIGHT)
                {
                    // if the selected index is not the max one, increase it
                    this.selectedIconIndex = this.selectedIconIndex + 1;
                    if (this.selectedIconIndex > this.slidingIcons.Count - 1)
                    {
                        this.selectedIconIndex = this.slidingIcons.Count - 1;
                    }
                }
                // Resetting the direction before firing the event lets new presses start a slide
                // again, and the next paint shows the new icon at full scale.
                this.slidingAnimationDirection = SlidingAnimationDirections.NONE;
                this.slidingAnimationStep = 0;

                this.slidingIcons[this.selectedIconIndex].FireMaximizedEvent();
            }
            // Repaints on every tick, including the last, so the interpolated frames and the
            // settled layout both appear.
            this.Invalidate();
        }

        private void DrawBackDropImage(System.Drawing.Graphics g)
        {
            g.DrawImage(this.backDropImage, 0, 0, this.Width, this.Height);
        }

        /// <summary>
        /// Both arrow images are needed to draw either one. The vertical centre comes from the left
        /// arrow's height and is used for both sides.
        /// </summary>
        private void DrawArrows(System.Drawing.Graphics g)
        {
            if (this.leftArrowImage == null || this.rightArrowImage == null)
            {
                return;
            }

            int DOWN_SHIFT = 3;

            int arrowY = (this.Height - this.leftArrowImage.Height) / 2;

            // At the first icon the left arrow swaps to its disabled image, if one was set. The
            // right arrow does the same at the last icon. A pressed arrow is drawn 3 px lower.
            if (this.selectedIconIndex == 0 && this.disabledLeftArrowImage != null)
            {
                g.DrawImage(this.disabledLeftArrowImage, 0, arrowY + (this.isLeftArrowDown ? DOWN_SHIFT : 0), disabledLeftArrowImage.Width, disabledLeftArrowImage.Height);
            }
            else 
            {
                g.DrawImage(this.leftArrowImage, 0, arrowY + (this.isLeftArrowDown ? DOWN_SHIFT : 0), leftArrowImage.Width, leftArrowImage.Height);
            }

            if (this.selectedIconIndex == this.slidingIcons.Count - 1 && this.disabledRightArrowImage != null)
            {               
                g.DrawImage(this.disabledRightArrowImage, this.Width - this.disabledRightArrowImage.Width, arrowY + (this.isRightArrowDown ? DOWN_SHIFT : 0), disabledRightArrowImage.Width, disabledRightArrowImage.Height);
            }
            else 
            {
                g.DrawImage(this.rightArrowImage, this.Width - this.rightArrowImage.Width, arrowY + (this.isRightArrowDown ? DOWN_SHIFT : 0), rightArrowImage.Width, rightArrowImage.Height);
            }
        }

        /// <summary>
        /// Lays icons out from the selected one outward with 5 px gaps. Neighbours are drawn at
        /// unselectedFactor and skipped unless they fit entirely between the arrows, but their
        /// width still advances the running position.
        /// </summary>
        private void DrawIcons(System.Drawing.Graphics g)
        {
            if (this.slidingIcons.Count == 0)
            {
                return;
            }

            int leftArrowWidth = this.leftArrowImage == null ? 0 : this.leftArrowImage.Width;
            int rightArrowWidth = this.rightArrowImage == null ? 0 : this.rightArrowImage.Width;
            int totalWidth = 0;
            for (int i = 0; i < this.slidingIcons.Count; i++) {
                totalWidth += (int)(this.slidingIcons[i].Image.Width * ((this.selectedIconIndex == i) ? 1 : this.unselectedFactor));
            }
            totalWidth += (this.slidingIcons.Count - 1) * 5;

            // Centring uses the unscaled image width, so the selected icon's left edge stays put
            // as the factors change and only its right side and height scale.
            int leftX = (this.Width - this.slidingIcons[this.selectedIconIndex].Image.Width) / 2;

            int plusX = 0;
            float multiFactor = this.selectedFactor;
            // During a slide the selected icon shrinks from selectedFactor towards
            // unselectedFactor, and the whole row shifts by one slot. With factors 1 and 0.25 at
            // step 50, it is drawn at 0.625. Sliding left moves it right by half of (5 + width *
            // 1).
            if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_LEFT)
            {
                multiFactor = (float)(this.selectedFactor - (this.selectedFactor - this.unselectedFactor) * (this.slidingAnimationStep / 100.0));
                int sw = (int)(5 + this.slidingIcons[this.selectedIconIndex].Image.Width * this.selectedFactor);
                plusX = (int)(sw * (this.slidingAnimationStep / 100.0));
            }
            else if (this.slidingAnimationDirection == SlidingAnimationDirections.TO_RIGHT)
            {
                // Sliding right shifts the row left by one slot, sized by the icon's unselected
                // width plus the 5 px gap.
                multiFactor = (float)(this.selectedFactor - (this.selectedFactor - this.unselectedFactor) * (this.slidingAnimationStep / 100.0));
                int sw = (int)(5 + this.slidingIcons[this.selectedIconIndex].Image.Width * this.unselectedFactor);
                plusX = -(int)(sw * (this.slidingAnimationStep / 100.0));
            }

            leftX += plusX;

            int topY = (int)((this.Height - this.slidingIcons[this.selectedIconIndex].Image.Height * multiFactor) / 2);
            g.DrawImage(this.slidingIcons[this.selectedIconIndex].Image, leftX, topY, this.slidingIcons[this.selectedIconIndex].Image.Width * multiFactor, this.slidingIcons[this.selectedIconIndex].Image.Height * multiFactor);

            float rightX = leftX + this.slidingIcons[this.selectedIconIndex].Image.Width * multiFactor + 5;
            for (int i = this.selectedIconIndex + 1; i < this.slidingIcons.Count; i++)
            {
                // The right neighbour that is becoming selected grows from unselectedFactor
                // towards selectedFactor in step with the shrinking centre icon. At step 50 with
                // factors 0.25 and 1 it is drawn at 0.625.
                if (i == (this.selectedIconIndex + 1) && this.slidingAnimationDirection == SlidingAnimationDirections.TO_RIGHT)
                {
                    float factor = (float)(this.unselectedFactor + (this.selectedFactor - this.unselectedFactor) * (this.slidingAnimationStep / 100.0));
                    if (rightX + this.slidingIcons[i].Image.Width * factor < (this.Width - rightArrowWidth))
                    {
                        float y = (this.Height - this.slidingIcons[i].Image.Height * factor) / 2;
                        g.DrawImage(this.slidingIcons[i].Image, rightX, y, this.slidingIcons[i].Image.Width * factor, this.slidingIcons[i].Image.Height * factor);
                    }
                    rightX += this.slidingIcons[i].Image.Width * factor + 5;
                } 
                else 
                {
                    if (rightX + this.slidingIcons[i].Image.Width * this.unselectedFactor < (this.Width - rightArrowWidth))
                    {
                        float y = (this.Height - this.slidingIcons[i].Image.Height * this.unselectedFactor) / 2;
                        g.DrawImage(this.slidingIcons[i].Image, rightX, y, this.slidingIcons[i].Image.Width * this.unselectedFactor, this.slidingIcons[i].Image.Height * this.unselectedFactor);
                    }
                    rightX += this.slidingIcons[i].Image.Width * this.unselectedFactor + 5;
                }
            }

            // Left-side icons are right-aligned to leftSideX and placed moving leftward. Each is
            // drawn only if its left edge stays right of the left arrow.
            float leftSideX = leftX - 5;
            for (int i = this.selectedIconIndex - 1; i > -1; i--)
            {
                // The left neighbour grows the same way when the slide goes left.
                if (i == (this.selectedIconIndex - 1) && this.slidingAnimationDirection == SlidingAnimationDirections.TO_LEFT)
                {
                    float factor = (float)(this.unselectedFactor + (this.selectedFactor - this.unselectedFactor) * (this.slidingAnimationStep / 100.0));
                    if (leftSideX - this.slidingIcons[i].Image.Width * factor > leftArrowWidth)
                    {
                        float y = (this.Height - this.slidingIcons[i].Image.Height * factor) / 2;
                        g.DrawImage(this.slidingIcons[i].Image, leftSideX - this.slidingIcons[i].Image.Width * factor, y, this.slidingIcons[i].Image.Width * factor, this.slidingIcons[i].Image.Height * factor);
                    }
                    leftSideX -= this.slidingIcons[i].Image.Width * factor + 5;
                }
                else
                {
                    if (leftSideX - this.slidingIcons[i].Image.Width * this.unselectedFactor > leftArrowWidth)
                    {
                        float y = (this.Height - this.slidingIcons[i].Image.Height * this.unselectedFactor) / 2;
                        g.DrawImage(this.slidingIcons[i].Image, leftSideX - this.slidingIcons[i].Image.Width * this.unselectedFactor, y, this.slidingIcons[i].Image.Width * this.unselectedFactor, this.slidingIcons[i].Image.Height * this.unselectedFactor);
                    }
                    leftSideX -= this.slidingIcons[i].Image.Width * this.unselectedFactor + 5;
                }
            }
        }

        /// <summary>
        /// The paint order sets the layering: the backdrop first, then the arrows, then the icons
        /// over them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // draw backdrop image
            if (this.backDropImage != null)
            {
                this.DrawBackDropImage(e.Graphics);
            }

            // draw arrows
            this.DrawArrows(e.Graphics);

            // draw icons
            this.DrawIcons(e.Graphics);
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Drag speed is computed in pixels per millisecond over the span since the last
            // trigger. It is smoothed by blending in part of the previous speed, divided by five
            // times the damping counter.
            if (this.isDragging)
            {
                int iMouseMove = e.X - this.lastXDraggingPosition;
                if (Math.Abs(iMouseMove) != 0)
                {
                    DateTime currentTime = DateTime.Now;
                    int milliSeconds = (int)DateTime.Now.Subtract(this.timeOfLastCheck).TotalMilliseconds;
                    float currSpeed = (float)iMouseMove / (float)milliSeconds;
                    float diffSpeed = 0F;

                    if (this.animDraggingSpeedFactor < 9)
                    {
                        this.animDraggingSpeedFactor = this.animDraggingSpeedFactor + 1F / 7;
                        diffSpeed = (this.draggingSpeed - currSpeed) / (this.animDraggingSpeedFactor * 5);
                    }
                    else
                    {
                        this.animDraggingSpeedFactor = 0;
                    }

                    this.draggingSpeed = currSpeed + diffSpeed;

                    // Moves of more than 10 px from the anchor start a slide that begins at |move|
                    // / 200 of the way. For example, a 40 px move starts at step 20, so a longer
                    // drag completes faster. A move right selects the icon on the left.
                    if (Math.Abs(iMouseMove) > 10)
                    { // if drag did not move far enough, do nothing
                        if (iMouseMove > 0)
                        {
                            // moved to right, so select left icon
                            if (this.selectedIconIndex > 0)
                            {
                                this.totalXDraggingAmount += iMouseMove;
                                this.lastXDraggingPosition = e.X;
                                this.timeOfLastCheck = currentTime;
                                this.slidingAnimationDirection = SlidingAnimationDirections.TO_LEFT;
                                this.slidingAnimationStep = (int)((float)(Math.Abs(iMouseMove) / 200.0) * 100);
                                this.animationTimer.Start();
                            }
                        }
                        else
                        {
                            // moved to left, so select right icon
                            if (this.selectedIconIndex < this.slidingIcons.Count - 1)
                            {
                                this.totalXDraggingAmount += Math.Abs(iMouseMove);
                                this.lastXDraggingPosition = e.X;
                                this.timeOfLastCheck = currentTime;
                                this.slidingAnimationDirection = SlidingAnimationDirections.TO_RIGHT;
                                this.slidingAnimationStep = (int)((float)(Math.Abs(iMouseMove) / 200.0) * 100);
                                this.animationTimer.Start();
                            }
                        }
                    }
                    else
                    {
                        // Smaller moves still slide when the cursor is within half an arrow width
                        // of the edge, starting at step 50. The right-edge case needs at least two
                        // icons beyond the selected one.
                        if (iMouseMove < 0 && this.leftArrowImage != null && e.X < (this.leftArrowImage.Width / 2))
                        {
                            if (selectedIconIndex > 0)
                            {
                                this.totalXDraggingAmount += Math.Abs(iMouseMove);
                                this.lastXDraggingPosition = e.X;
                                this.timeOfLastCheck = currentTime;

                                this.slidingAnimationDirection = SlidingAnimationDirections.TO_LEFT;
                                this.slidingAnimationStep = 50;
                                this.animationTimer.Start();
                            }
                        }
                        else if (iMouseMove > 0 && this.rightArrowImage != null && e.X > this.Width - this.rightArrowImage.Width / 2)
                        {
                            if (selectedIconIndex < this.slidingIcons.Count - 2)
                            {
                                this.totalXDraggingAmount += Math.Abs(iMouseMove);
                                this.lastXDraggingPosition = e.X;
                                this.timeOfLastCheck = currentTime;

                                this.slidingAnimationDirection = SlidingAnimationDirections.TO_RIGHT;
                                this.slidingAnimationStep = 50;
                                this.animationTimer.Start();
                            }
                        }
                    }
                }

            }
            else 
            {
                // When not dragging, the cursor height sets the icon scale. scale = (Y - 30) / 60,
                // clamped to 0..1. At Y = 60 that gives 0.5, so the unselected factor is 0.225 and
                // the selected factor is 0.875. Y ≤ 30 gives 0.1 and 0.75, and Y ≥ 90 gives 0.35
                // and 1.
                float mouseY = e.Y;
                float scale = (mouseY - 30) / 60;
                if (scale > 1) { scale = 1; }
                if (scale < 0) { scale = 0; }

                this.unselectedFactor = 0.1F + 0.25F * scale;
                this.selectedFactor = 0.75F + 0.25F * scale;

                this.Invalidate();
            }
        }
        /// <summary>
        /// Only one action starts per press, in this order: ignore the press while a slide runs,
        /// then check the left arrow zone (0 &lt; X &lt; arrow width), then the mirrored right
        /// zone, and otherwise start dragging.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            bool redrawNeeded = false;
            if (this.slidingAnimationDirection != SlidingAnimationDirections.NONE)
            {
                base.OnMouseDown(e);
            }
            else if (this.leftArrowImage != null && e.X > 0 && e.X < this.leftArrowImage.Width)
            {
                // left arrow was clicked
                if (this.selectedIconIndex > 0)
                {
                    this.isLeftArrowDown = true;
                    redrawNeeded = true;
                    this.slidingAnimationDirection = SlidingAnimationDirections.TO_LEFT;
                    this.slidingAnimationStep = 0;
                    this.animationTimer.Start();
                }
            }
            else if (this.rightArrowImage != null && e.X > this.Width - this.rightArrowImage.Width && e.X < this.Width)
            {
                // right arrow was clicked
                if (selectedIconIndex < this.slidingIcons.Count - 1)
                {
                    this.isRightArrowDown = true;
                    redrawNeeded = true;
                    this.slidingAnimationDirection = SlidingAnimationDirections.TO_RIGHT;
                    this.animationTimer.Start();
                }
            }
            else
            {
                // user is starting the dragging, get important information
                this.isDragging = true;
                this.lastXDraggingPosition = e.X;
                this.totalXDraggingAmount = 0;

                this.timeOfLastCheck = DateTime.Now;
            }

            // With no icons added, there is no selected icon to hit.
            SlidingIcon slidingIcon = this.slidingIcons.Count > 0 ? this.slidingIcons[this.selectedIconIndex] : null;
            // The half-width is Image.Width / 2 in integer division, then scaled. A 64 px icon at
            // 0.875 gives 28. On a 300 px control the hit range is 122 < X < 178. With no icons
            // the range is empty, so the flag cannot be set.
            int selectedIconHalfWidth = slidingIcon == null ? 0 : (int)(slidingIcon.Image.Width / 2 * this.selectedFactor);
            if (e.X > this.Width - this.Width / 2 - selectedIconHalfWidth &&
                e.X < this.Width - this.Width / 2 + selectedIconHalfWidth)
            {
                this.selectedIconClicked = true;
            }
            if (redrawNeeded)
            {
                this.Invalidate();
            }

            base.OnMouseDown(e);
        }
        /// <summary>
        /// Every release clears the pressed arrows and the drag state, so the arrows redraw
        /// unshifted and hovering rescales icons again.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.isLeftArrowDown = false;
            this.isRightArrowDown = false;

            this.isDragging = false;
            this.animDraggingSpeedFactor = 1;

            // This fires a click only when the press was over the centred icon and no slide was
            // triggered during it. The flag can only be set when icons exist, so the index is
            // valid.
            if (this.totalXDraggingAmount == 0 &&
                this.selectedIconClicked)
            {
                this.slidingIcons[this.selectedIconIndex].FireClickedEvent();
            }
            this.totalXDraggingAmount = 0;
            this.selectedIconClicked = false;

            this.Invalidate();
            base.OnMouseUp(e);
        }

        internal void SelectMiddleIcon()
        {
            // Count / 2 picks the exact middle for odd counts (5 gives 2) and the right of the two
            // middle icons for even counts (4 gives 2).
            this.selectedIconIndex = this.slidingIcons.Count / 2;
            this.Invalidate();
        }
    }
}
