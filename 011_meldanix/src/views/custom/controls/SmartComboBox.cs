using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace meldanix.views.custom.controls
{
	/// <summary>
	/// ComboBox whose items are SmartItem images, drawn by the control itself.
	/// </summary>
	public class SmartComboBox : System.Windows.Forms.ComboBox
	{
		public delegate void UpdateSelection(SmartItem si);

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Each call subscribes the DrawItem and SelectedIndexChanged handlers again, so a second
		/// call would run them twice.
		/// </summary>
		public void CommonConstructor()
        {
            this.InitializeComponent();
            //PHASE II - Define the DropDownStyle and DrawMode
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            // Owner drawing with DropDownList makes DrawItemHandler responsible for everything
            // shown in the list.
            this.DrawMode = DrawMode.OwnerDrawVariable;
            this.DrawItem += new DrawItemEventHandler(DrawItemHandler);
        }

		public SmartComboBox()
		{
			this.CommonConstructor();
		}

		public event SmartComboBox.UpdateSelection NotifySelectEvent;

		private void SmartComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (base.SelectedIndex >= base.Items.Count && base.Items.Count > 0)
			{
				throw new System.ApplicationException((string)meldanix.apps.diskutilityapp.bs.bpd());
			}

			//publish/notify the interested parties about the selection change of the comboBox
			if (this.SelectedIndex < this.Items.Count && this.SelectedIndex >= 0 && this.Items.Count > 0)
			{
				// The cast throws if an item is not a SmartItem.
				SmartItem si = (SmartItem)Items[SelectedIndex];

				//check whether subscribers/delegates have been added
				if (this.NotifySelectEvent != null)
					this.NotifySelectEvent(si);
			}
		}

		private void DrawItemHandler(Object sender, DrawItemEventArgs e)
        {
			if (e.Index < 0)			// Added to be able to work with Windows XP's standard theme.
				return;					// For more information, visit: http://support.microsoft.com/?id=811694
            if (e.Index >= this.Items.Count && this.Items.Count > 0)
                throw new System.ApplicationException((string)meldanix.apps.diskutilityapp.bs.bpc());
            
			// Items that are not SmartItem are left blank.
			object obj = this.Items[e.Index];
			if (obj is SmartItem)
			{
				SmartItem si = (SmartItem)obj;
				// The image is stretched to the item bounds.
				e.Graphics.DrawImage(si.img, e.Bounds);
			}
		}

		protected override void OnPaint(PaintEventArgs pe)
        {
			//PHASE IX - Paint the selected image
			object obj = this.SelectedItem;
			if (obj is SmartItem)
			{
				SmartItem si = (SmartItem)obj;
				// The image is stretched to the clip rectangle of this paint pass.
				pe.Graphics.DrawImage(si.img, pe.ClipRectangle);
			}
		}

		protected override void Dispose(bool disposing)
		{
			//PHASE XII - Do cleanup
			if(disposing && components != null)
			{
				components.Dispose();
			}

            base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.SelectedIndexChanged += new System.EventHandler(this.SmartComboBox_SelectedIndexChanged);
			this.ResumeLayout(false);
		}
	}
}
