using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using meldanix.models.scriptlet;
using meldanix.models.properties;
using meldanix.controllers;

namespace meldanix.views.pages.systemhealth
{
	/// <summary>
	/// Summary description for SystemHealthPage.
	/// </summary>
	internal class SystemHealthPage : meldanix.views.custom.controls.carecenter.ActionItemDisplayPage
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// All content comes from the base page, given the system health category and the small
		/// action item style.
		/// </summary>
		public SystemHealthPage() : base( Category.HealthActionItem, DisplayStyle.SmallActionItem )
		{
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base class is always disposed, whether or not disposing is true.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// SystemHealthPage
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "SystemHealthPage";
			this.Size = new System.Drawing.Size(800, 585);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
