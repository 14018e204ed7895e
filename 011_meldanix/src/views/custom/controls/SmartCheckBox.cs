/*
 * Check box that switches to an oversized drawing, with a 25-pixel box and its own text placement,
 * when the main page style is touch. Its font can be set only through SmartFont. Value,
 * IsStateIndeterminate and ReadOnly map onto Checked, CheckState and AutoCheck. Oversized and Text
 * call Invalidate so that OnPaint runs again with the new state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using meldanix.models.properties;
using meldanix.views.custom.utilities;

namespace meldanix.views.custom.controls
{
    internal class SmartCheckBox : CheckBox
    {
        private bool oversized = false;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                // Always throws; the SmartFont setter writes base.Font instead.
                throw new ApplicationException(meldanix.apps.diskutilityapp.bs.eqs());
            }
        }

        [Browsable(true)]
        [Category("Appearance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(false)]
        public SmartFont SmartFont
        {
            get { return smartFont; }
            set 
            { 
                smartFont = value;
                base.Font = smartFont.Font;
            }
        }

        public bool Oversized
        {
            get { return oversized; }
            // Invalidate repaints at once, so switching between custom and standard drawing shows
            // immediately.
            set { oversized = value; Invalidate(); }
        }

        /// <summary>The checked state.</summary>
        public bool Value
        {
            get { return Checked; }
            set { Checked = value; }
        }

        /// <summary>Shows the box as neither checked nor unchecked.</summary>
        public bool IsStateIndeterminate
        {
            get { return CheckState == CheckState.Indeterminate; }
            // Clearing the flag falls back on Checked, which WinForms reports as true for
            // Indeterminate. So setting this to false on an indeterminate box gives Checked, not
            // Unchecked.
            set { CheckState = value ? CheckState.Indeterminate : (Checked ? CheckState.Checked : CheckState.Unchecked); }
        }

        /// <summary>A read-only box does not change when clicked.</summary>
        public bool ReadOnly
        {
            get { return !AutoCheck; }
            set { AutoCheck = !value; }
        }

        /// <summary>
        /// Mnemonic underlines in the text are always drawn, not only after Alt is pressed.
        /// </summary>
        protected override bool ShowKeyboardCues { get { return true; } }

        private int checkBoxSideLength = 25;
        private int textLeftPadding = 10;
        
        private SizeF textSize = new SizeF(0, 0);
        private SmartFont smartFont = new SmartFont();

        

        public SmartCheckBox()
        {
            // UserPaint sends all drawing through OnPaint, and double buffering keeps those
            // repaints from flickering.
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | 
                ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer,
             true);

            // Adds textLeftPadding to the right padding only, so a right padding of 0 becomes 10.
            Padding = new Padding(Padding.Left, Padding.Top, Padding.Right + textLeftPadding, Padding.Bottom);

            // If reading the setting fails, the failure is ignored and the box keeps its standard
            // drawing.
            try
            {
                if (meldanix.models.properties.AppSetting.MAIN_PAGE_STYLE.EnumValue<PageStyle>() == PageStyle.touch)
                {
                    Oversized = true;
                }
            }
            catch { }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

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

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics graphics = pevent.Graphics;

            // The box is centred vertically: with Height 35 it sits at y = (35 - 25) / 2 = 5. The
            // text starts at x = 25 + 10 = 35. Checked is also true for Indeterminate, so that
            // state draws as a tick.
            if (oversized)
            {
                // Only the background comes from the base class; the box and the text are drawn
                // here.
                base.OnPaintBackground(pevent);

                // draw checkbox mark
                ControlPaint.DrawCheckBox(graphics, 
                    new Rectangle(0, (this.Height - checkBoxSideLength)/2, checkBoxSideLength, checkBoxSideLength), 
                    this.Checked ? ButtonState.Checked : ButtonState.Normal);

                // measure text
                textSize = graphics.MeasureString(this.Text, this.Font);

                // draw text
                graphics.DrawString(this.Text, this.Font, new SolidBrush(ForeColor), new Point(
                    checkBoxSideLength + textLeftPadding, 
                    (this.Height - Font.Height) / 2
                ));
            }
            else
            {
                // In standard mode all drawing is left to CheckBox.
                base.OnPaint(pevent);
            }
        }
    }
}
