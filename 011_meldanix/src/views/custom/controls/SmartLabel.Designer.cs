using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using log4net;
using meldanix.models.properties;
using meldanix.views.custom.utilities;
using meldanix.views.custom.utilities.DialogStyle;

namespace meldanix.views.custom.controls
{
    partial class SmartLabel
    {
        private bool allowRightClick = false;
        private bool autoSizeVertical = false;
        private bool useDynamicFontSize = false;
        private bool postResizeParentLayout = false;
        private bool renderAntialiased = false;
	    private bool titleStyle = false;
	    private bool dialogStyle = false;
        private System.Windows.Forms.Timer layoutTimer;
        private System.ComponentModel.IContainer components;
        private bool performingParentLayout = false;
        private ToolTip toolTip = new ToolTip();
        private bool applyDialogStyle = true;
        private SmartFont smartFont = new SmartFont();
        [Browsable(true)]        
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        public bool AllowRightClick
        {
            get
            {
                return allowRightClick;
            }
            set
            {
                allowRightClick = value;                
            }
        }
        
        [Browsable(true)]
        [Category("Layout")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        public bool AutoSizeVertical
        {
            get
            {
                return autoSizeVertical;
            }
            set
            {
                autoSizeVertical = value;
                this.resize();
            }
        }
        [Browsable(true)]
        [Category("Layout")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]          
        public bool UseDynamicFontSize
        {
            get
            {
                return useDynamicFontSize;
            }
            set
            {
                useDynamicFontSize = value;
                this.resize();
            }
        }       

        [Browsable(true)]
        [Category("Layout")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        public bool PostResizeParentLayout
        {
            get
            {
                return postResizeParentLayout;
            }
            set
            {
                postResizeParentLayout = value;
                this.resize();
            }
        }        
        [Browsable(true)]
        [Category("Appearance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        public bool Antialiased
        {
            get
            {
                return renderAntialiased;
            }
            set
            {
                renderAntialiased = value;
            }
        }
        [Browsable(true)]
        [Category("Appearance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        public string ToolTipText
        {
            get
            {
                return toolTip.GetToolTip(this);
            }
            set
            {
                toolTip.SetToolTip(this,value);
            }      	        
        }
        [Browsable(true)]
        [Category("Appearance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        public bool TitleStyle
        {
			get
			{
				return this.titleStyle;
            }
			set
			{
				if(titleStyle!=value)
				{                     
					titleStyle = value;
					if(titleStyle)
					{
                        try
                        {
                            ForeColor = AppSetting.COLOR_FORECOLOR_TEXT_TITLE.ColorValue;
                        }
                        catch{}
					}
					else
					{                        
                        try
                        {
                            ForeColor = AppSetting.COLOR_FORECOLOR_TEXT.ColorValue;
                        }
                        catch{}
                    }
				}
            }
        }
        [Browsable(true)]
        [Category("Appearance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [RefreshProperties(RefreshProperties.All)]
        public bool DialogStyle
        {
            get
            {
                return this.dialogStyle;
            }
            set
            {
                if(dialogStyle!=value)
                {                     
                    dialogStyle = value;
                    if(dialogStyle)
                    {
                        try
                        {
                            ForeColor = AppSetting.COLOR_FORECOLOR_TEXT_DIALOG.ColorValue;
                        }
                        catch{}
                    }
                    else
                    {                        
                        try
                        {
                            ForeColor = AppSetting.COLOR_FORECOLOR_TEXT.ColorValue;
                        }
                        catch{}
                    }
                }
            }
        }
        public bool ApplyDialogStyleToChildren
        {
            get
            {
                return true;
            }
        }
        public bool ApplyDialogStyle
        {
            get
            {
                return applyDialogStyle;
            }
            set
            {
                applyDialogStyle = value;
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                throw new System.ApplicationException(diskutilityapp.get("60"));
            }
        }
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("Appearance")]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SmartFont SmartFont
        {
            get
            {
                return this.smartFont;
            }
            set
            {
                this.smartFont = value;
                base.Font = this.smartFont.Font;
            }
        }        
        protected override void OnFontChanged(System.EventArgs e)
        {
            this.resize();
            base.OnFontChanged (e);
        }

	    protected override void OnResize(System.EventArgs e)
	    {
            this.resize();
		    base.OnResize (e);
	    }

        protected override void OnTextChanged(System.EventArgs e)
        {
            this.resize();
            base.OnTextChanged(e);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            this.resize();
            base.OnLayout(levent);
        }
        private void resize()
	    {
            if (this.useDynamicFontSize == true)
            {
                int availableHeight = this.Height;
                int availableWidth = this.Width;
                if (this.autoSizeVertical == true)
                {
                    int result = HillClimbRecursive(pcdutility.BITSET1);
                    this.applyFontSize(result);
                    int height = (int)TextRenderer.MeasureText(this.Text, this.Font, new Size(availableWidth, availableHeight), 
                        System.Windows.Forms.TextFormatFlags.Left | System.Windows.Forms.TextFormatFlags.Top).Height;
                    height = Math.Max(height, this.Height);
                    this.Height = height;
                }
                else
                {
                    int result = HillClimbRecursive(pcdutility.BITSET1);        
                    this.applyFontSize(result);
                }
            }
            if (this.postResizeParentLayout == true)
            {
                this.layoutTimer.Enabled = false;
                this.layoutTimer.Enabled = true;
            }
	    }
        private void applyFontSize(int result)
        {
            if (result <= 0) return;
            float size = (float)result / 10f;
            if (this.Font.Size != size)
                base.Font = new Font(this.smartFont.Font.FontFamily, size, this.smartFont.Font.Style);
        }
        private void PerformParentLayout(object sender, System.EventArgs e)
        {
            this.layoutTimer.Enabled = false;
            if (this.Parent!=null) this.Parent.PerformLayout();
            this.performingParentLayout = false;            
        }
        private int FontSizeComparer(float fontSize)
	    {          
            Size clientSize = this.Size;
		    clientSize.Width = Math.Max(clientSize.Width, 100);
            SizeF sizeF = TextRenderer.MeasureText(this.Text, this.Font, clientSize, TextFormatFlags.Left | TextFormatFlags.Top);
		    float deltaWidth = (float)(this.Size.Width) - sizeF.Width;
		    float deltaHeight = (float)(this.Size.Height) - sizeF.Height;
		    if (deltaWidth >= 0f && deltaHeight >= 0f)
		    {
			    return 1;
		    }
            if (!this.autoSizeVertical)
            {
                if (deltaWidth < 0f)
                {
                    return -1;
                }
                else
                {
                    if (this.smartFont.Font.Size > fontSize) return 1;
                    return 0;
                }
            }
            else
            {
                Font theFont = new Font(this.Font.FontFamily,0.1f,this.Font.Style);
                try
                {
                    sizeF = TextRenderer.MeasureText(this.Text, theFont, clientSize, 
			            TextFormatFlags.Left | TextFormatFlags.Top |
			            TextFormatFlags.WordBreak);
                }
                catch (System.ArgumentException)
                {
                    return 1;
                }
                deltaWidth = (float)(this.Size.Width) - sizeF.Width;
                if (deltaWidth >= 0f)
                {
                    sizeF = TextRenderer.MeasureText(this.Text, this.Font, clientSize, 
			            TextFormatFlags.Left | TextFormatFlags.Top |
			            TextFormatFlags.WordBreak);
                    deltaHeight = (float)(this.Size.Height) - sizeF.Height;
                    if (deltaHeight >= 0f)
                    {
                        return 1;
                    }
                    else
                    {
                        if (this.smartFont.Font.Size > fontSize) return 1;
                        return 0;
                    }
                }
                else
                {
                    return -1;
                }
            }
	    }
        private int HillClimbRecursive(int test)
	    {
		    int comparer = this.FontSizeComparer((float)test / 10f);
		    /* handle all cases of comparer 1 -1 0 */
		    if (test <= 0)
			    return 0;
		    else if (this.onebit(test)){
                if (comparer == -1) {
			        // next power of two
			        return HillClimbRecursive(test << 1);
                }
                else {
			        // inbetween power of two
			        return HillClimbRecursive((test >> 1) | (test >> 2));
                }
            }
		    else if ((test % 2) == 1) {
                // odd number - only make smaller
			    return test - 1;
            }
		    else if (comparer == 1) {
			    return HillClimbRecursive(test & ~(this.lsb(test)) | 
				    (this.lsb(test) >> 1));
            }
		    else {
			    return HillClimbRecursive(test | (this.lsb(test) >> 1));
            }
	    }
        private int lsb(int i)
	    {
		    // least significant 1 bit
		    if (i == 0) return 0;
		    int current = 1;
		    while ((i & current) == 0)
			    current <<= 1;
		    return current;
	    }
        private bool onebit(int i)
	    {
		    // single bit on
		    if (i == 0) return false;
		    return ((int)i & ((int)i - 1)) == 0 ? true : false;
	    }
		protected override void OnPaint(PaintEventArgs e)
		{
            if (this.renderAntialiased)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            }
			base.OnPaint(e);
        }
    	protected override void OnMouseUp(MouseEventArgs mevent)
		{
			base.OnMouseUp(mevent);
            String tooltip = this.ToolTipText;
            toolTip.SetToolTip(this,"");
            toolTip.SetToolTip(this,tooltip);
		}
        protected override void OnClick(EventArgs e)
        {
            MouseEventArgs margs = e as MouseEventArgs;
            if (margs != null)
            {
                if (margs.Button == MouseButtons.Left ||
                    allowRightClick)
                    base.OnClick(e);
                return;
            }
            base.OnClick(e);
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left ||
                allowRightClick)
                base.OnMouseClick(e);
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
            // SmartLabel
            // 
            this.ResumeLayout(false);

        }
    }
}
