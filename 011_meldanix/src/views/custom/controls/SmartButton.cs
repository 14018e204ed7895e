/*
 * Button whose flat look comes from application settings, with a tool tip the designer can edit
 * and a font that can be set only through SmartFont. The constructor applies the flat-style
 * settings and a small SmartFont. DialogStyle later switches between the stock Button look and
 * those same settings. A private ToolTip holds the tip text. PrettyEnabled and the dialog-style
 * properties serve the two interfaces the class implements.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using meldanix.models.properties;
using meldanix.views.custom.utilities;
using meldanix.views.custom.utilities.DialogStyle;

namespace meldanix.views.custom.controls
{
    internal class SmartButton : Button, IDialogStyleSupported, IPrettyEnable
    {
        private bool dialogStyle = false;
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [RefreshProperties(RefreshProperties.All)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public string ToolTipText
        {
            // No field backs this property: reading it returns whatever the private ToolTip
            // currently holds for this button.
            get { return toolTip.GetToolTip((Control)this); }
            set { toolTip.SetToolTip((Control)this, value); }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Font Font { get { return base.Font; } set { throw new ApplicationException(meldanix.apps.diskutilityapp.bs.eqs()); } }
        [Category("Appearance")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [RefreshProperties(RefreshProperties.All)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Browsable(true)]
        public SmartFont SmartFont
        {
            get { return smartFont; }
            // The value must not be null, because its Font is read at once and copied into
            // base.Font.
            set
            {
                smartFont = value;
                base.Font = smartFont.Font;
            }
        }
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            // After each mouse release the tip text is cleared and then set again, which registers
            // it with the ToolTip anew. The text is read first so the same value comes back.
            string tt = ToolTipText;
            toolTip.SetToolTip((Control)this, "");
            toolTip.SetToolTip((Control)this, tt);
        }
        /// <summary>
        /// Field initializers run before the constructor body, so the ToolTip and a default
        /// SmartFont already exist when the constructor sets SmartFont and ShowAlways.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
        private SmartFont smartFont = new SmartFont();
        private bool applyDialogStyle = true;
        public SmartButton()
        {
            // If reading a setting throws, the exception is swallowed. The button keeps the stock
            // look, plus any properties assigned before the failure.
            try
            {
                if (meldanix.models.properties.AppSetting.BUTTON_FLATSTYLE.BoolValue)
                {
                    this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                    this.FlatAppearance.BorderColor = meldanix.models.properties.AppSetting.BUTTON_FLATSTYLE_BORDERCOLOR.ColorValue;
                    this.FlatAppearance.MouseOverBackColor = meldanix.models.properties.AppSetting.BUTTON_FLATSTYLE_MOUSEOVERCOLOR.ColorValue;
                    this.FlatAppearance.MouseDownBackColor = meldanix.models.properties.AppSetting.BUTTON_FLATSTYLE_MOUSEDOWNCOLOR.ColorValue;
                    this.BackColor = meldanix.models.properties.AppSetting.BUTTON_FLATSTYLE_BACKCOLOR.ColorValue;
                }
            }
            catch { }

            SmartFont = new SmartFont(SmartFontSize.Small_2);

            // ShowAlways lets the tip appear even when the containing form is not active.
            toolTip.ShowAlways = true;
        }

        // IDialogStyleSupported

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [RefreshProperties(RefreshProperties.All)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [Browsable(true)]
        public bool DialogStyle
        {
            get { return dialogStyle; }
            set
            {
                // Only a real change does anything, so assigning the current value leaves any
                // custom appearance untouched.
                if (dialogStyle != value)
                {
                    dialogStyle = value;
                    if (dialogStyle)
                    {
                        try
                        {
                            // A fresh Button supplies the stock FlatStyle and colours, which
                            // undoes the settings-based flat look.
                            Button defaultButton = new Button();
                            this.FlatStyle = defaultButton.FlatStyle;
                            this.FlatAppearance.BorderColor = defaultButton.FlatAppearance.BorderColor;
                            this.FlatAppearance.MouseOverBackColor = defaultButton.FlatAppearance.MouseOverBackColor;
                            this.FlatAppearance.MouseDownBackColor = defaultButton.FlatAppearance.MouseDownBackColor;
                            this.BackColor = defaultButton.BackColor;
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            // Leaving dialog style re-applies the flat settings. When
                            // BUTTON_FLATSTYLE is false, the stock look set by the other branch
                            // stays.
                            if (meldanix.models.properties.AppSetting.BUTTON_FLATSTYLE.BoolValue)
                            {
                                this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                                this.FlatAppearance.BorderColor = meldanix.models.properties.AppSetting.BUTTON_FLATSTYLE_BORDERCOLOR.ColorValue;
                                this.FlatAppearance.MouseOverBackColor = meldanix.models.properties.AppSetting.BUTTON_FLATSTYLE_MOUSEOVERCOLOR.ColorValue;
                                this.FlatAppearance.MouseDownBackColor = meldanix.models.properties.AppSetting.BUTTON_FLATSTYLE_MOUSEDOWNCOLOR.ColorValue;
                                this.BackColor = meldanix.models.properties.AppSetting.BUTTON_FLATSTYLE_BACKCOLOR.ColorValue;
                            }
                        }
                        catch { }
                    }
                }
            }
        }
        public bool ApplyDialogStyleToChildren
        {
            // Always true, whatever ApplyDialogStyle holds.
            get { return true; }
        }
        public bool ApplyDialogStyle
        {
            get { return applyDialogStyle; }
            set { applyDialogStyle = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PrettyEnabled
        {
            // Passes straight through to Enabled, with no extra drawing.
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }
    }

}
