/*
 * Combo box that, in DropDownList mode, lays a label with placeholder text over itself while
 * nothing is selected. It also remembers the widest drop-down width it has been given. Init places
 * and shows the label, and the selection and resize handlers call it and then hide the label once
 * an item is selected. Clicking the label opens the list at the remembered width.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using meldanix.views.custom.utilities;

namespace meldanix.views.custom.controls
{
	public class SmartDropDownList : ComboBox
	{
        public string StatusText { get; set; }
        private int _droppedwidth;
        public int DroppedWidth
        {
            get { return _droppedwidth; }
            set
            {
                // Only larger values are kept, so the width never shrinks: setting 150 and then
                // 100 leaves 150.
                if (value > _droppedwidth)
                {
                    _droppedwidth = value;
                }
            }
        }
        private System.ComponentModel.IContainer components;
        private SmartLabel _statusLabel = new SmartLabel();

		public SmartDropDownList()
		{
            InitializeComponent();

            Init();

            // Records the starting DropDownWidth, because the backing field starts at 0.
            DroppedWidth = this.DropDownWidth;

            this.Controls.Add(_statusLabel);
            _statusLabel.Click += new EventHandler(_statusLabel_Click);

            
            this.SizeChanged += new EventHandler(SmartDropDownList_SizeChanged);

            this.SelectedIndexChanged += new EventHandler(SmartDropDownList_SelectedIndexChanged);
		}

        void _statusLabel_Click(object sender, EventArgs e)
        {
            // A click on the label opens the list and widens it to the stored width.
            this.DroppedDown = true;
            this.DropDownWidth = DroppedWidth;
        }

        void SmartDropDownList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.SelectedItem == null)
            {
                Init();
            }
            else
            {
                _statusLabel.Visible = false;
            }
        }

        void SmartDropDownList_SizeChanged(object sender, EventArgs e)
        {
            // Init always shows the label, so it is hidden again here when an item is selected.
            Init();
            if (this.SelectedItem != null)
            {
                _statusLabel.Visible = false;
            }
        }

		public void Init()
		{
            if (DropDownStyle == ComboBoxStyle.DropDownList)
            {
                _statusLabel.Visible = true;
                _statusLabel.ForeColor = System.Drawing.Color.FromKnownColor(KnownColor.ControlText);
                _statusLabel.AutoEllipsis = true;
                _statusLabel.Location = new Point(4, 4);
                // For example, a 120 x 24 control gets a 96 x 18 label at (4, 4), which stays
                // clear of the right 24 pixels.
                _statusLabel.Size = new Size(Width - 24, Height - 6);
                // When StatusText is null, a built-in text is used instead.
                if (StatusText != null)
                {
                    _statusLabel.Text = StatusText;
                }
                else
                {
                    _statusLabel.Text = meldanix.apps.diskutilityapp.bs.ese();
                }
                _statusLabel.BringToFront();
            }
            else
            {
                _statusLabel.Visible = false;
            }
		}

        private void SmartDropDownList_DropDown(object sender, EventArgs e)
        {
            this.DropDownWidth = DroppedWidth;    
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SmartDropDownList
            // 
            this.Resize += new System.EventHandler(this.SmartDropDownList_SizeChanged);
            this.SelectedIndexChanged += new System.EventHandler(this.SmartDropDownList_SelectedIndexChanged);
            this.DropDown += new System.EventHandler(this.SmartDropDownList_DropDown);
            this.ResumeLayout(false);

        }
	}
}
