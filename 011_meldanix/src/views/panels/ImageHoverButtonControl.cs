/*
 * A button-like control that swaps its background between an active and an inactive image while
 * the pointer or focus is on its embedded link label, which fills the control and holds its text,
 * tooltip and link color. Label events drive the swaps and raise this control's Click, but only
 * while PrettyEnabled is true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using meldanix.views.custom.controls;

namespace meldanix.views.panels
{
	public class ImageHoverButtonControl : UserControl, IPrettyEnable
	{
		private Image activeImage;
		private Image inactiveImage;
		private System.ComponentModel.IContainer components;
		private meldanix.views.custom.controls.SmartLinkLabel smartLinkLabel;

		public override string Text{
			get{ return smartLinkLabel.Text;}
			set{ smartLinkLabel.Text = value;}
		}

		public string ToolTipText{
			get{ return smartLinkLabel.ToolTipText; }
			set{ smartLinkLabel.ToolTipText = value;}
		}

		public Color LinkColor{
			get{ return smartLinkLabel.LinkColor; }
			set{ smartLinkLabel.LinkColor = value;}
		}


		public ImageHoverButtonControl (Image activeImage, Image inactiveImage)
		{
			InitializeComponent ();
			this.activeImage = activeImage;
			this.inactiveImage = inactiveImage;

			BackgroundImage = inactiveImage;
			BackgroundImageLayout = ImageLayout.None;
			// The label is docked to fill the control, so it receives the mouse and focus events;
			// they are handled here instead of this control's own events.
			smartLinkLabel.MouseEnter += new EventHandler(OnMouseEnter);
			smartLinkLabel.MouseLeave += new EventHandler(OnMouseLeave);
			smartLinkLabel.Enter += new EventHandler(OnEnter);
			smartLinkLabel.Leave += new EventHandler(OnLeave);
			smartLinkLabel.Click += new EventHandler(OnClick);
			// ImageLayout.None draws the background unscaled from the top-left corner, and this
			// 50-pixel left padding shifts the text right of that corner.
			smartLinkLabel.Padding = new Padding(50, 0, 0, 0);
		}

		protected void OnMouseEnter(object sender, EventArgs e)
		{
			if(PrettyEnabled){
				BackgroundImage = activeImage;
			}
		}

		protected void OnMouseLeave(object sender, EventArgs e)
		{
			if(PrettyEnabled){
				BackgroundImage = inactiveImage;
			}
		}

		protected void OnEnter(object sender, EventArgs e)
		{
			if(PrettyEnabled){
				BackgroundImage = activeImage;
			}
		}

		protected void OnLeave(object sender, EventArgs e)
		{
			if(PrettyEnabled){
				BackgroundImage = inactiveImage;
			}
		}

		protected void OnClick(object sender, EventArgs e)
		{
			if(PrettyEnabled){
				// This raises this control's own Click for its subscribers. Clicks are dropped
				// while PrettyEnabled is false.
				OnClick(e);
			}
		}

		public void ShowActiveImage()
		{
			BackgroundImage = activeImage;
		}

		public void ShowInactiveImage()
		{
			BackgroundImage = inactiveImage;
		}

		public bool PrettyEnabled{
			get{
				return smartLinkLabel.PrettyEnabled;
			}
			set{
				if(smartLinkLabel.PrettyEnabled != value){
					smartLinkLabel.PrettyEnabled = value;
					// Disabling resets the inactive image, so a highlight left by hover or focus
					// does not stay.
					if(!value){
						BackgroundImage = inactiveImage;
					}
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			// 
			// smartLinkLabel
			// 
			this.smartLinkLabel = new meldanix.views.custom.controls.SmartLinkLabel();
			this.SuspendLayout();
			this.smartLinkLabel.ApplyDialogStyle = true;
			this.smartLinkLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.smartLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.smartLinkLabel.Location = new System.Drawing.Point(0, 0);
			this.smartLinkLabel.Name = "smartLinkLabel";
			this.smartLinkLabel.Size = new System.Drawing.Size(150, 150);
			this.smartLinkLabel.TabIndex = 0;
			this.smartLinkLabel.TabStop = true;
			this.smartLinkLabel.Text = "smartLinkLabel";
			this.smartLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ImageHoverButtonControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.smartLinkLabel);
			this.Name = "ImageHoverButtonControl";
			this.ResumeLayout(false);
		}
	}
}
