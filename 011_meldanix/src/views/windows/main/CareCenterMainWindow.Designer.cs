using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using meldanix.models.properties;

namespace meldanix.views.windows.main
{
	public class CareCenterMainWindow : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public CareCenterMainWindow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			//
			//  Icon
			//
			Icon =  System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);

			// RTL Stuff
			this.RightToLeft = Localization.IsRTLLanguage ? RightToLeft.Yes : this.RightToLeft;
			this.RightToLeftLayout = Localization.IsRTLLanguage;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// CareCenterMainWindow
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(864, 624);
			this.Name = "CareCenterMainWindow";
			this.Text = "CareCenterMainWindow";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
