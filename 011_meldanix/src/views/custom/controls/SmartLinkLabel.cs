/*
 * A link label that takes its colors and underline mode from application settings, can grow its
 * height to fit wrapped text, and can ask its parent to lay out again after it resizes. The font,
 * layout, resize and text change overrides all call resize(), which adjusts the size and arms
 * layoutTimer; the timer's tick handler then lays out the parent. The title and dialog style
 * setters swap whole color sets, and settings that fail to load are ignored. Mouse overrides pass
 * right-button clicks on only when AllowRightClick is set, refresh the tooltip and report hover
 * text to MainController's simulator.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using meldanix.controllers;
using meldanix.models.properties;
using meldanix.views.custom.utilities;
using meldanix.views.custom.utilities.DialogStyle;

namespace meldanix.views.custom.controls
{
    public class SmartLinkLabel : LinkLabel, IDialogStyleSupported, IPrettyEnable
    {
        private static log4net.ILog LOG = log4net.LogManager.GetLogger(typeof(SmartLabel));

        private Boolean allowRightClick;
        private Boolean autoSizeVertical;
        private Boolean postResizeParentLayout;
        private Boolean renderAntialiased;
        private Boolean titleStyle;
        private Boolean dialogStyle;
        /// <summary>
        /// Delays the parent layout by 50 ms; it is created in InitializeComponent, which the
        /// constructor calls first.
        /// </summary>
        private Timer layoutTimer;
        private System.ComponentModel.IContainer components;

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        DefaultValue(false),
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        EditorBrowsable(EditorBrowsableState.Always)
        ]
        public Boolean AllowRightClick
        {
            set { allowRightClick = value; }
            get { return allowRightClick; }
        }

        [
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        DefaultValue(false),
        Category("Layout"),
        RefreshProperties(RefreshProperties.All),
        EditorBrowsable(EditorBrowsableState.Always)
        ]
        public Boolean AutoSizeVertical
        {
            // The new value takes effect at once, because the setter recomputes the size straight
            // away.
            set { autoSizeVertical = value; resize(); }
            get { return autoSizeVertical; }
        }

        private SmartLinkLabelBehavior smartLinkLabelBehavior = SmartLinkLabelBehavior.HoverUnderline;
        [
        EditorBrowsable(EditorBrowsableState.Always),
        Category("Appearance"),
        RefreshProperties(RefreshProperties.All),
        DefaultValue(SmartLinkLabelBehavior.HoverUnderline),
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public SmartLinkLabelBehavior SmartLinkLabelBehavior
        {
            // The setter maps the value onto the base LinkBehavior straight away.
            set { smartLinkLabelBehavior = value; updateBehavior(); }
            get { return smartLinkLabelBehavior; }
        }

        [
        EditorBrowsable(EditorBrowsableState.Always),
        Category("Layout"),
        RefreshProperties(RefreshProperties.All),
        DefaultValue(false),
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)
        ]
        public Boolean PostResizeParentLayout
        {
            // Turning this on arms the parent layout timer at once through resize().
            set { postResizeParentLayout = value; resize(); }
            get { return postResizeParentLayout; }
        }

        [
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Category("Appearance"),
        DefaultValue(false),
        RefreshProperties(RefreshProperties.All),
        EditorBrowsable(EditorBrowsableState.Always)
        ]
        public Boolean Antialiased
        {
            set { renderAntialiased = value; }
            get { return renderAntialiased; }
        }

        private ToolTip toolTip = new ToolTip();
        [
        Category("Appearance"),
        Browsable(true),
        EditorBrowsable(EditorBrowsableState.Always),
        DefaultValue(""),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        RefreshProperties(RefreshProperties.All)
        ]
        public String ToolTipText
        {
            // The text lives in the ToolTip component, keyed by this control, not in a field.
            set { toolTip.SetToolTip(this, value); }
            get { return toolTip.GetToolTip(this); }
        }

        [
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        RefreshProperties(RefreshProperties.All),
        Category("Appearance"),
        DefaultValue(false),
        EditorBrowsable(EditorBrowsableState.Always)
        ]
        public Boolean TitleStyle
        {
            set
            {
                // Assigning the current value again does nothing, so colors are not reapplied.
                // Turning the style off restores only LinkColor, and ForeColor keeps the title
                // color. A settings failure is swallowed and the current colors stay.
                if (titleStyle != value)
                {
                    titleStyle = value;
                    if (titleStyle)
                    {
                        try
                        {
                            LinkColor = AppSetting.COLOR_FORECOLOR_LINK_TITLE.ColorValue;
                            ForeColor = AppSetting.COLOR_FORECOLOR_LINK_TITLE.ColorValue;
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            LinkColor = AppSetting.COLOR_FORECOLOR_LINK.ColorValue;
                        }
                        catch { }
                    }
                }
            }
            get { return titleStyle; }
        }


        private Boolean applyDialogStyle = true;
        [
        Category("Appearance"),
        EditorBrowsable(EditorBrowsableState.Always),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        RefreshProperties(RefreshProperties.All),
        Browsable(true),
        DefaultValue(false)
        ]
        public Boolean DialogStyle
        {
            set
            {
                // This works only on a real change. Turning the style off resets all four colors
                // to the normal, non-dialog settings.
                if (dialogStyle != value)
                {
                    dialogStyle = value;
                    if (dialogStyle)
                    {
                        try
                        {
                            LinkColor = AppSetting.COLOR_FORECOLOR_LINK_DIALOG.ColorValue;
                            ForeColor = AppSetting.COLOR_FORECOLOR_TEXT_DIALOG.ColorValue;
                            DisabledLinkColor = AppSetting.COLOR_FORECOLOR_LINK_DISABLED_DIALOG.ColorValue;
                            ActiveLinkColor = AppSetting.COLOR_FORECOLOR_LINK_ACTIVE_DIALOG.ColorValue;
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            LinkColor = AppSetting.COLOR_FORECOLOR_LINK.ColorValue;
                            ForeColor = AppSetting.COLOR_FORECOLOR_TEXT.ColorValue;
                            DisabledLinkColor = AppSetting.COLOR_FORECOLOR_LINK_DISABLED.ColorValue;
                            ActiveLinkColor = AppSetting.COLOR_FORECOLOR_LINK_ACTIVE.ColorValue;
                        }
                        catch { }
                    }
                }
            }
            get { return dialogStyle; }
        }

        /// <summary>
        /// This is fixed to true and has no setter.
        /// </summary>
        public Boolean ApplyDialogStyleToChildren
        {
            get { return true; }
        }

        public Boolean ApplyDialogStyle
        {
            set { this.applyDialogStyle = value; }
            get { return this.applyDialogStyle; }
        }

        public SmartLinkLabel()
        {
            InitializeComponent();

            // The label is painted by the control itself, double buffered, and may have a
            // transparent BackColor.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // ShowAlways shows the tip even when the owning form is not the active window.
            toolTip.ShowAlways = true;

            UseCompatibleTextRendering = false;

            //Set from application settings
            try
            {
                // If any setting throws, the rest of the block is skipped, so the base default
                // colors stay and the underline override is not applied.
                LinkColor = AppSetting.COLOR_FORECOLOR_LINK.ColorValue;
                ForeColor = AppSetting.COLOR_FORECOLOR_TEXT.ColorValue;
                DisabledLinkColor = AppSetting.COLOR_FORECOLOR_LINK_DISABLED.ColorValue;
                ActiveLinkColor = AppSetting.COLOR_FORECOLOR_LINK_ACTIVE.ColorValue;

                //Font Settings
                if (AppSetting.FONT_LINK_ALWAYS_UNDERLINE.BoolValue == true)
                {
                    // Going through the property also calls updateBehavior. The call after the try
                    // block covers the case where this line never runs.
                    SmartLinkLabelBehavior = SmartLinkLabelBehavior.AlwaysUnderline;
                }
            }
            catch { }
            updateBehavior();
        }

        private void updateBehavior()
        {
            // Any value outside the three known members falls back to HoverUnderline.
            switch (smartLinkLabelBehavior)
            {
                case SmartLinkLabelBehavior.AlwaysUnderline:
                    LinkBehavior = LinkBehavior.AlwaysUnderline;
                    break;
                case SmartLinkLabelBehavior.HoverUnderline:
                    LinkBehavior = LinkBehavior.HoverUnderline;
                    break;
                case SmartLinkLabelBehavior.NeverUnderline:
                    LinkBehavior = LinkBehavior.NeverUnderline;
                    break;
                default:
                    LinkBehavior = LinkBehavior.HoverUnderline;
                    break;
            }
        }

        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public override Font Font
        {
            get { return base.Font; }
            // All font changes must go through SmartFont, so direct assignment is refused and the
            // property is hidden from the designer.
            set { throw new System.ApplicationException("Font property cannot be modified directly."); }
        }

        private SmartFont smartFont = new SmartFont();
        [
        Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        RefreshProperties(RefreshProperties.All),
        Category("Appearance"),
        EditorBrowsable(EditorBrowsableState.Always),
        DefaultValue(false)
        ]
        public SmartFont SmartFont
        {
            // Assigning base.Font raises OnFontChanged, so the label is resized for the new font.
            set { smartFont = value; base.Font = smartFont.Font; }
            get { return smartFont; }
        }

        /// <summary>
        /// Each override resizes before the base handler runs, so the handlers and the layout see
        /// the updated size.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            resize();
            base.OnFontChanged(e);
        }

        protected override void OnResize(EventArgs e)
        {
            resize();
            base.OnResize(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            resize();
            base.OnTextChanged(e);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            resize();
            base.OnLayout(levent);
        }

        /// <summary>
        /// This is called from every layout-related override and from two property setters, so it
        /// must stay cheap and must not lay out the parent directly.
        /// </summary>
        private void resize()
        {
            if (autoSizeVertical)
            {
                // The width stays fixed and the height is unbounded, so the preferred height is
                // the wrapped height. For example, text that wraps to three lines at the current
                // width yields the height of three lines.
                int height = GetPreferredSize(new Size(Width, Int32.MaxValue)).Height;
                if (Width == 0)
                {
                    // A zero width would wrap every word, so the width becomes the unwrapped
                    // single-line text width, measured without padding.
                    Width = (int)TextRenderer.MeasureText(Text, Font, new Size(Int32.MaxValue, Int32.MaxValue), TextFormatFlags.NoPadding).Width;
                }
                Height = height;
            }

            if (postResizeParentLayout)
            {
                // Setting Enabled while the timer is already running does not restart it, so
                // several resizes within 50 ms lead to one parent layout. The delay also keeps the
                // parent's layout out of this control's own layout pass.
                layoutTimer.Enabled = true;
            }
        }

        private Boolean prettyEnabled = true;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool PrettyEnabled
        {
            get
            {
                return prettyEnabled;
            }
            set
            {
                // internalEnabled follows the same value, which decides whether
                // OnParentEnabledChanged syncs the individual links.
                if (prettyEnabled != value)
                {
                    prettyEnabled = value;
                    internalEnabled = value;
                    Enabled = prettyEnabled;
                }
            }
        }

        private Boolean performingParentLayout = false;
        private void PerformParentLayout(object sender, EventArgs e)
        {
            // The timer is stopped first so that each arming produces one parent layout. If that
            // layout resizes this label, resize() arms the timer again.
            layoutTimer.Enabled = false;
            if (Parent != null)
            {
                Parent.PerformLayout();
            }
            performingParentLayout = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // With antialiasing off, the Graphics settings are left as the caller supplied them.
            if (renderAntialiased)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            }

            base.OnPaint(e);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);

            //Update tooltip text. This is needed when tool tip text changes
            //because SmartLinkLabel is always visible.
            string toolTipText = this.ToolTipText;
            // Clearing the tip and then setting it again makes the ToolTip pick up text that
            // changed while it was attached.
            this.toolTip.SetToolTip(this, "");
            this.toolTip.SetToolTip(this, toolTipText);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Switching Active off and back on hides a tip that is still showing, while keeping
            // the tooltip working for the next hover.
            toolTip.Active = false;
            toolTip.Active = true;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseHover(EventArgs e)
        {
            // Only the label's text is passed, with a fixed point of (0, 0).
            MainController.Instance.Simulator.setHoverInfo(this.Text, new Point(0, 0));
            base.OnMouseHover(e);
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            // Right-button and other non-left clicks reach LinkClicked handlers only when
            // AllowRightClick is true.
            if (e.Button == MouseButtons.Left || AllowRightClick)
            {
                base.OnLinkClicked(e);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            // Clicks that do not carry MouseEventArgs, such as keyboard activation, always pass
            // through.
            MouseEventArgs linkEvent = e as MouseEventArgs;
            if (linkEvent == null || (linkEvent.Button == MouseButtons.Left || AllowRightClick))
            {
                base.OnClick(e);
            }
        }

        protected override void OnParentEnabledChanged(EventArgs e)
        {
            base.OnParentEnabledChanged(e);
            // While PrettyEnabled is false, the links keep their own states. Otherwise each link
            // follows the control's Enabled, which tracks its parent.
            if (internalEnabled)
            {
                foreach (LinkLabel.Link mylink in this.Links)
                {
                    mylink.Enabled = this.Enabled;
                }
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // layoutTimer
            // 
            this.layoutTimer.Interval = 50;
            this.layoutTimer.Tick += new System.EventHandler(this.PerformParentLayout);
            // 
            // SmartLinkLabel
            // 
            this.ResumeLayout(false);

        }

        /// <summary>
        /// This starts as true and changes only through PrettyEnabled.
        /// </summary>
        private Boolean internalEnabled = true;
    }
}
