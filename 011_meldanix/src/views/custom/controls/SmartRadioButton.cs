/*
 * Radio button that, when Oversized is set, draws itself instead of leaving it to the base
 * control: a 25-pixel radio glyph at the left edge, centred vertically, then the text after a
 * 10-pixel gap. The constructor turns on user painting and double buffering, which sends drawing
 * through OnPaint. It also turns the oversized mode on by itself when the main page style setting
 * reads touch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using meldanix.models.properties;

namespace meldanix.views.custom.controls
{
    /// <summary>
    /// Radio button that is drawn oversized for the touch page style.
    /// </summary>
    internal class SmartRadioButton : RadioButton
    {
        #region Members

        private bool oversized;
        /// <summary>
        /// Side length of the drawn glyph in oversized mode; together with textLeftPadding it puts
        /// the start of the text at x = 25 + 10 = 35.
        /// </summary>
        private int checkBoxSideLength = 25;
        private int textLeftPadding = 10;
        private SizeF textSize = new SizeF();

        #endregion Members

        #region Properties

        public bool Oversized
        {
            get { return oversized; }
            set { oversized = value; }
        }

        /// <summary>Set when the choice is neither made nor refused; it is only kept.</summary>
        public bool IsStateIndeterminate { get; set; }

        /// <summary>A read-only button does not change when clicked.</summary>
        public bool ReadOnly
        {
            // Stored as the inverse of AutoCheck: with AutoCheck off, a click no longer changes
            // Checked.
            get { return !AutoCheck; }
            set { AutoCheck = !value; }
        }

        #endregion Properties

        #region Constructors

        public SmartRadioButton()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Takes the font of a new SmartLabel, so the radio text uses the same font as a
            // SmartLabel.
            Font = new SmartLabel().Font;

            Padding = new System.Windows.Forms.Padding(
                Padding.Left,
                Padding.Top,
                Padding.Right + textLeftPadding, 
                Padding.Bottom);

            // Any failure while reading or converting the page style setting is swallowed, which
            // leaves Oversized false and the standard painting in use.
            try
            {
                if (AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
                    Oversized = true;
            }
            catch { }
        }
        #endregion Constructors

        #region Overrides

        public override System.Drawing.Size MinimumSize
        {
            get
            {
                return base.MinimumSize;
            }
            set
            {
                base.MinimumSize = value;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            using (Graphics g = this.CreateGraphics())
            {
                // Keeps the measured text size for the current font; it is measured again only
                // when the text changes, not when Font changes.
                textSize = g.MeasureString(this.Text, this.Font);
            }
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;

            if (oversized)
            {
                base.OnPaintBackground(pevent);

                // Centres the glyph vertically: a control 41 pixels high puts its top at (41 - 25)
                // / 2 = 8.
                ControlPaint.DrawRadioButton(g, new Rectangle(0, (this.Height - checkBoxSideLength) / 2, checkBoxSideLength, checkBoxSideLength), this.Checked ? ButtonState.Checked : ButtonState.Normal);

                // The text is centred on the font height rather than on textSize, and starts right
                // after the glyph and the gap.
                g.DrawString(
                    this.Text,
                    this.Font,
                    new SolidBrush(this.ForeColor),
                    new Point(
                            checkBoxSideLength + textLeftPadding,
                            (this.Height - this.Font.Height) / 2)
                    );
            }
            else
            {
                base.OnPaint(pevent);
            }
        }

        #endregion Overrides

    }
}
