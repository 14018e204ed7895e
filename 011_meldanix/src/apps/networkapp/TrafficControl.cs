/*
 * Shows a two-row traffic indicator that briefly lights an incoming or outgoing image each time
 * UpdateTraffic is called. The constructor builds the layout, keeps a callback delegate and loads
 * four images, so both rows start on their inactive image. UpdateTraffic can be called from any
 * thread. Off the UI thread it queues itself onto the control's thread; on that thread it swaps in
 * the active image, sleeps, then swaps the inactive image back.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using meldanix.views.custom.controls;
using meldanix.models.properties;

namespace meldanix.apps.networkapp
{
	/// <summary>
	/// Summary description for TrafficControl.
	/// </summary>
	public class TrafficControl : System.Windows.Forms.UserControl
	{
		#region Vars
		//Vars
		private	Image					imgActiveIncomingTraffic=null;
		private	Image					imgActiveOutgoingTraffic=null;
		private	Image					imgInactiveIncomingTraffic=null;
		private	Image					imgInactiveOutgoingTraffic=null;
		/// <summary>
		/// Flash length in milliseconds; Thread.Sleep holds the UI thread this long per flash, so
		/// ten queued flashes take about half a second.
		/// </summary>
		private int					wait=50;

		private	string					activeIncoming = meldanix.dictionaries.Default.Images.netxp_animation_activeIncoming_gif;
		private	string					activeOutgoing = meldanix.dictionaries.Default.Images.netxp_animation_activeOutgoing_gif;
		private	string					inactiveIncoming = meldanix.dictionaries.Default.Images.netxp_animation_inactiveIncoming_gif;
		private	string					inactiveOutgoing = meldanix.dictionaries.Default.Images.netxp_animation_inactiveOutgoing_gif;
		#endregion

		private delegate void UpdateTrafficCallback(bool bIncoming);
		private UpdateTrafficCallback		trafficCallback;

		public TrafficControl()
		{
			InitializeComponent();
			// Created once so every cross-thread call reuses the same delegate.
			trafficCallback = new UpdateTrafficCallback(this.UpdateTraffic);
			// Must follow InitializeComponent, because it assigns images to inTraffic and
			// outTraffic, which that method creates.
			this.InitTraffic();
		}

		public	void	UpdateTraffic(bool bIncoming)
		{
			if (this.InvokeRequired == true)
			{
				// BeginInvoke returns at once; later the UI thread re-enters this method with
				// InvokeRequired false and runs the flash.
				this.BeginInvoke(trafficCallback, new object[] { bIncoming });
			}
			else
			{
				if(bIncoming){this.FlashIncomingTraffic();}
				else{this.FlashOutgoingTraffic();}
			}
		}
		private	void	InitTraffic()
		{
			this.imgActiveIncomingTraffic = ImageManager.GetImage(this.activeIncoming);
			this.imgActiveOutgoingTraffic = ImageManager.GetImage(this.activeOutgoing);
			this.imgInactiveIncomingTraffic = ImageManager.GetImage(this.inactiveIncoming);
			this.imgInactiveOutgoingTraffic = ImageManager.GetImage(this.inactiveOutgoing);

			this.inTraffic.Image = imgInactiveIncomingTraffic;
			this.outTraffic.Image = imgInactiveOutgoingTraffic;
		}
		private	void	FlashIncomingTraffic()
		{
			this.inTraffic.Image = imgActiveIncomingTraffic;
			// Refresh repaints at once; without it the sleep would block before the active image
			// is drawn, and the flash would never show.
			this.inTraffic.Refresh();
			Thread.Sleep(this.wait);
			this.inTraffic.Image = imgInactiveIncomingTraffic;
			this.inTraffic.Refresh();
		}
		//alter to light up the outgoing
		private	void	FlashOutgoingTraffic()
		{
			outTraffic.Image = imgActiveOutgoingTraffic;
			outTraffic.Refresh();
			Thread.Sleep(this.wait);
			outTraffic.Image = imgInactiveOutgoingTraffic;
			outTraffic.Refresh();
		}

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)	components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion Dispose

		#region Component Designer generated code
	    private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			this.doubleBufferedTableLayoutPanel2 = new meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel(this.components);
			this.outTraffic = new meldanix.views.custom.controls.DynamicPictureBox();
			this.inTraffic = new meldanix.views.custom.controls.DynamicPictureBox();
			this.doubleBufferedTableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// doubleBufferedTableLayoutPanel2
			// 
			this.doubleBufferedTableLayoutPanel2.ColumnCount = 1;
			this.doubleBufferedTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.outTraffic, 0, 1);
			this.doubleBufferedTableLayoutPanel2.Controls.Add(this.inTraffic, 0, 0);
			this.doubleBufferedTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferedTableLayoutPanel2.Name = "doubleBufferedTableLayoutPanel2";
			this.doubleBufferedTableLayoutPanel2.RowCount = 2;
			this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.doubleBufferedTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.doubleBufferedTableLayoutPanel2.Size = new System.Drawing.Size(100, 20);
			this.doubleBufferedTableLayoutPanel2.TabIndex = 0;
			// 
			// outTraffic
			// 
			this.outTraffic.AnimationInterval = 25;
			this.outTraffic.BackColor = System.Drawing.Color.Transparent;
			this.outTraffic.Dock = System.Windows.Forms.DockStyle.Fill;
			this.outTraffic.Image = null;
			this.outTraffic.Location = new System.Drawing.Point(3, 13);
			this.outTraffic.Name = "outTraffic";
			this.outTraffic.PercentageFinal = 100;
			this.outTraffic.PercentageInitial = 100;
			this.outTraffic.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
			this.outTraffic.Size = new System.Drawing.Size(94, 4);
			this.outTraffic.TabIndex = 1;
			this.outTraffic.Text = "< download";
			this.outTraffic.TimeToFinishAnimation = .2;
			this.outTraffic.ToolTipText = "";
			// 
			// inTraffic
			// 
			this.inTraffic.AnimationInterval = 25;
			this.inTraffic.BackColor = System.Drawing.Color.Transparent;
			this.inTraffic.Dock = System.Windows.Forms.DockStyle.Fill;
			this.inTraffic.Image = null;
			this.inTraffic.Location = new System.Drawing.Point(3, 3);
			this.inTraffic.Name = "inTraffic";
			this.inTraffic.PercentageFinal = 100;
			this.inTraffic.PercentageInitial = 100;
			this.inTraffic.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.MIDDLE_CENTER;
			this.inTraffic.Size = new System.Drawing.Size(94, 4);
			this.inTraffic.TabIndex = 0;
			this.inTraffic.Text = "upload >";
			this.inTraffic.TimeToFinishAnimation = .2;
			this.inTraffic.ToolTipText = "";
			// 
			// TrafficControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.doubleBufferedTableLayoutPanel2);
			this.Name = "TrafficControl";
			this.Size = new System.Drawing.Size(100, 20);
			this.doubleBufferedTableLayoutPanel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private meldanix.views.custom.controls.DoubleBufferedTableLayoutPanel doubleBufferedTableLayoutPanel2;
		private meldanix.views.custom.controls.DynamicPictureBox inTraffic;
		private meldanix.views.custom.controls.DynamicPictureBox outTraffic;
	}
}
