/*
 * A 72 by 72 control that shows a network device image with a status mark merged on top. The base
 * image path is kept, so each update merges the new mark onto the original image instead of onto
 * the last merged result. ReceiveNetworkImageUpdates may be called from any thread: off the UI
 * thread it hands itself to Invoke through a stored delegate, which blocks the caller until the
 * image is replaced and repainted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using meldanix.controllers;
using meldanix.views.custom;
using meldanix.views.custom.controls;

namespace meldanix.apps.networkapp
{    
	/// <summary>
    /// Control that shows a network device image with a status mark.
	/// </summary>
	public class TopographyControl : System.Windows.Forms.UserControl
	{
        private delegate void UpdateNetworkImage(
            string checkMark);

		private DoubleBufferedPanel doubleBufferedPanel1;
		private DynamicPictureBox networkDeviceImage;
		private string cacheImageName;
		private string networkDeviceName;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// Set in CommonConstructor to ReceiveNetworkImageUpdates, so the marshalled call reenters
        /// the same method on the UI thread.
        /// </summary>
        private UpdateNetworkImage UpdateNetworkImageCallback;

        public TopographyControl()
        {
            // This call is required by the Windows.Forms Designer.
            CommonConstructor();
        }

        public TopographyControl(
			String networkImage,
			String checkImage,
			string text,
			string properties
			)
		{
            // This call is required by the Windows.Forms Designer.
            CommonConstructor();
            networkDeviceName = text;
			// Kept so later status updates merge onto this base image.
			cacheImageName = networkImage;
			// The merge size of 72 matches the control and picture box size set in
			// InitializeComponent.
			networkDeviceImage.Image =
				ImageHelper.MergeImage(
					networkImage,
					checkImage,
					72
					);
		}

        private void CommonConstructor()
        {
            InitializeComponent();

            UpdateNetworkImageCallback = ReceiveNetworkImageUpdates;
        }

        public void ReceiveNetworkImageUpdates(string checkMark)
        {
            if (InvokeRequired)
                Invoke(UpdateNetworkImageCallback, new object[] { checkMark });
            else
            {
                // Reached only after the thread check above, so it should hold whenever this
                // branch runs.
                MainController.Instance.AssertIsMainUIThread();
                this.networkDeviceImage.Image =
                    ImageHelper.MergeImage(
                        cacheImageName,
                        checkMark,
                        72);

                // Repaints at once rather than waiting for the next paint cycle.
                networkDeviceImage.Refresh();
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.doubleBufferedPanel1 = new DoubleBufferedPanel(components);
			this.networkDeviceImage = new DynamicPictureBox();
			this.doubleBufferedPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// doubleBufferedPanel1
			// 
			this.doubleBufferedPanel1.Controls.Add(this.networkDeviceImage);
			this.doubleBufferedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.doubleBufferedPanel1.Location = new System.Drawing.Point(0, 0);
			this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
			this.doubleBufferedPanel1.Size = new System.Drawing.Size(72, 72);
			this.doubleBufferedPanel1.TabIndex = 0;
			// 
			// networkDeviceImage
			// 
			this.networkDeviceImage.AnimationInterval = 25;
			this.networkDeviceImage.BackColor = System.Drawing.Color.Transparent;
			this.networkDeviceImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.networkDeviceImage.Image = null;
			this.networkDeviceImage.Location = new System.Drawing.Point(0, 0);
			this.networkDeviceImage.Name = "networkDeviceImage";
			this.networkDeviceImage.PercentageFinal = 100;
			this.networkDeviceImage.PercentageInitial = 100;
			this.networkDeviceImage.PictureAlignment = meldanix.views.custom.controls.PictureAlignments.TOP_LEFT;
			this.networkDeviceImage.Size = new System.Drawing.Size(72, 72);
			this.networkDeviceImage.TabIndex = 1;
			this.networkDeviceImage.Text = "";
			this.networkDeviceImage.TimeToFinishAnimation = 0.2;
			this.networkDeviceImage.ToolTipText = "";
			// 
			// TopographyControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.doubleBufferedPanel1);
			this.Name = "TopographyControl";
			this.Size = new System.Drawing.Size(72, 72);
			this.doubleBufferedPanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion



	}
}
